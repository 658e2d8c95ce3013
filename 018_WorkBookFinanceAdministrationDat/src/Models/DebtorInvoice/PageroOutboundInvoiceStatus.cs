/*
 * Logs outbound invoice processing statuses in PageroOutboundInvoiceStatus as timestamped rows,
 * each linked by both the local and the Pagero invoice id.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Models.DebtorInvoice
{
	[Alias("PageroOutboundInvoiceStatus")]
	public class PageroOutboundInvoiceStatus : IIdentifier
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		public int InvoiceId { get; set; }
		public string PageroInvoiceId { get; set; }
		public ProcessingStatus ProcessingStatus { get; set; }
		public DateTime Date { get; set; }
	}
}
