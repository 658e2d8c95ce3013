using ServiceStack.DataAnnotations;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.FinanceAdministration.DataAccess.Models.Debtor
{
	/// <summary>
	/// The data model for the Debtor Due Invoices
	/// </summary>
	[Alias("ArpDebtorDueInvList")]

	public class DebtorDueInvoiceReportingModel
	{
		#region Public Properties
		/// <summary>
		/// Stores the company id
		/// </summary>
		[Alias("CompId")]
		public int CompanyId { get; set; }

		/// <summary>
		/// Stores the account id
		/// </summary>
		[Alias("ArpAccId")]
		public int AccountId { get; set; }

		/// <summary>
		/// Stores the debtor account invoice id
		/// </summary>
		public int? InvId { get; set; }
		/// <summary>
		/// Stores the debtor account job id
		/// </summary>
		public int? JobId { get; set; }

		#endregion
		#region CTORS

		/// <summary>
		/// This model has no primary key and does not implement IIdentifier, so rows are read by
		/// their column values rather than fetched by id.
		/// </summary>
		public DebtorDueInvoiceReportingModel()
		{
		}

		#endregion
	}
}
