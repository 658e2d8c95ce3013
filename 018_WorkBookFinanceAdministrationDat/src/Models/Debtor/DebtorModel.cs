/*
 * Maps debtor accounts onto the same ArpAccount table that CreditorModel uses. It carries the
 * shared account, contact, company, blocking, language and invoicing fields, but has no account
 * type and none of the payment or bank columns.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.FinanceAdministration.DataAccess.Models.Debtor
{
	[Alias("ArpAccount")]
	public class DebtorModel : IIdentifier
	{
		#region Public Properties

		[PrimaryKey, Alias("ArpAccId")]
		public int Id { get; set; }

		[Alias("ArpAccNo")]
		public string AccountNumber { get; set; }

		[Alias("ArpAccName")]
		public string Name { get; set; }

        [Alias("AccContact")]
        public string AccountContact { get; set; }

        [Alias("CompId"), ForeignKeyInformation(typeof(CompanyModel))]
        public int CompanyId { get; set; }

        [Alias("IsBlocked")]
        public bool Blocked { get; set; }

        public string InvoicingEmail { get; set; }

        /// <summary>
        /// This maps the LCID column and is nullable, so an account may have no language set.
        /// </summary>
        [Alias("LCID")]
        public int? LanguageId { get; set; }

        public bool PrintStatement { get; set; }

        public bool IsInternal { get; set; }
		#endregion

		#region CTORS

		public DebtorModel()
		{
		}

		#endregion
	}
}
