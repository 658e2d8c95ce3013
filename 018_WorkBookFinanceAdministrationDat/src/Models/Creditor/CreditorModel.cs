/*
 * Maps a creditor account onto the ArpAccount table through ServiceStack OrmLite attributes. The
 * class alias names the table, each property alias names its column, and properties without an
 * alias use their own names as columns. Besides the account, company and invoicing fields, it also
 * holds the creditor's payment settings and bank details.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;

namespace WorkBook.FinanceAdministration.DataAccess.Models.Creditor
{
	[Alias("ArpAccount")]
	public class CreditorModel : IIdentifier
	{
		#region Public Properties

		[PrimaryKey, Alias("ArpAccId")]
		public int Id { get; set; }

		/// <summary>
		/// DebtorModel reads the same table without this column, so account type is available only
		/// through this model of the two.
		/// </summary>
		[Alias("ArpAccType")]
		public int AccountType { get; set; }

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

		[Alias("LCID")]
		public int? LanguageId { get; set; }

		public bool PrintStatement { get; set; }

		public bool IsInternal { get; set; }

		[Alias("PublicRegNo")]
		public string PublicRegistrationNumber { get; set; }

		/// <summary>
		/// The Key on the foreign key information names PaymentModeId as the referenced member of
		/// PaymentModeCreditorCompany. The value is nullable, so an account may have no payment
		/// mode set.
		/// </summary>
		[Alias("CrPayModeId"), ForeignKeyInformation(typeof(PaymentModeCreditorCompany), Key = "PaymentModeId")]
		public int? CreditorPaymentDefinitionId { get; set; }
		[Alias("CrPayMethodId"), ForeignKeyInformation(typeof(PayMethod))]
		public int? CreditorPaymentMethodId { get; set; }
		[Alias("CrPayCreditorNum")]
		public string CreditorPaymentNumber { get; set; }

		/// <summary>
		/// The four bank fields are plain strings with no format or length constraint in this
		/// model.
		/// </summary>
		[Alias("SwiftNo")]
		public string SwiftNumber { get; set; }

		[Alias("IbanNo")]
		public string IBANNumber { get; set; }

		[Alias("BankRegNo")]
		public string BankRegistrationNumber { get; set; }

		[Alias("BankAccNo")]
		public string BankAccountNumber { get; set; }

		#endregion

		#region CTORS

		public CreditorModel()
		{
		}

		#endregion
	}
}
