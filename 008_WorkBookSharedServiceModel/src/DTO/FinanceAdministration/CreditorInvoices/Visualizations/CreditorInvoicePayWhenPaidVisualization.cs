/*
 * Lists one creditor invoice for pay-when-paid handling, deriving its open balance from the total
 * and an amount computed from its details.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Visualizations
{
	[DatabaseTable(false)]
	public class CreditorInvoicePayWhenPaidVisualization
	{
		public int Id { get; set; }
		public string CreditorNumber { get; set; }
		public int? CreditorId { get; set; }
		public int InvoiceType { get; set; }
		public string VoucherNumber { get; set; }
		public string InvoiceNumber { get; set; }
		public DateTime? DueDate { get; set; }
		public int? CurrencyId { get; set; }

		/// <summary>
		/// A null total counts as 0. For example, a total of 1000 with 250 from details gives 750,
		/// and a null total with 250 gives -250.
		/// </summary>
		public decimal BalanceAmount => (TotalAmount ?? 0) - BalanceAmountFromDetails;

		/// <summary>
		/// This is not serialized, so callers must set it before reading BalanceAmount, and clients
		/// only see the derived balance.
		/// </summary>
		[IgnoreDataMember]
		public decimal BalanceAmountFromDetails { get; set; }

		public decimal? TotalAmount { get; set; }
		public string Comment { get; set; }
		public int CompanyId { get; set; }
		public int TransactionId { get; set; }
	}
}
