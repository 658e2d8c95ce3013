using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.FinanceAdministration.DataAccess.Models.FinanceAccount
{
    /// <summary>
    /// The finance account sub type data model.
    /// </summary>
    [Alias("FinanceAccountSubType")]
    public class FinanceAccountSubTypeState : IIdentifier
    {
        /// <summary>
        /// Gets or sets the identifier of finance account sub type.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the Company
        /// </summary>
        [ForeignKeyInformation(typeof(CompanyModel))]
        public int CompanyId { get; set; }

        /// <summary>
        /// Accessor for the <see cref="Name"/>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Field used to determine whether the finance account sub type is predefined or not.
        /// </summary>
        public bool IsPredefined { get; set; }

        /// <summary>
        /// Accessor for the parent account type id.
        /// </summary>
        public int ParentAccountType { get; set; }
        /// <summary>
        /// Accessor for the <see cref="EnumValue"/>
        /// </summary>
        public int? EnumValue { get; set; }

        /// <summary>
        /// Language of the row: sub-types are stored per company and per language (LCID), as the repository reads them.
        /// </summary>
        public int LCID { get; set; }
    }
}
