using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    /// <summary>
    /// Finance account metadata (of the account chart's LINQ to SQL FinanceAccount, dbo.FinAccount).
    /// </summary>
    [MetadataType(typeof(FinanceAccount.FinanceAccountMetadata))]
    public partial class FinanceAccount
    {
        /// <summary>
        /// The metadata type associated with <see cref="FinanceAccount"/>.
        /// </summary>
        public sealed class FinanceAccountMetadata
        {
            #region Constructors

            // This class should not be externally instantiated.  Hide the default constructor.
            private FinanceAccountMetadata()
            {
            }

            #endregion

            /// <summary>
            /// Validation.
            /// </summary>
            [Required(ErrorMessage = "Account name is required")]
            public string AccDesc { get; set; }
            /// <summary>
            /// Accepts null and strings of up to 20 characters; a 21-character value fails. An
            /// empty external account number is allowed, because only AccDesc is marked Required.
            /// </summary>
            [StringLength(20, ErrorMessage = "String length must be less than 20 character")]
            public string ExtAccNo { get; set; }
        }
    }
}
