/*
 * Records errors returned for outbound invoices in PageroOutboundInvoiceErrorResponse, one row per
 * error, keyed by an auto-incremented Id.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Interfaces;

namespace WorkBook.FinanceAdministration.DataAccess.Models.DebtorInvoice
{
	[Alias("PageroOutboundInvoiceErrorResponse")]
	public class PageroOutboundInvoiceErrorResponse : IIdentifier
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		public int InvoiceId { get; set; }		
		public string PageroInvoiceId { get; set; }
		public string PageroError { get; set; }
		public DateTime Date { get; set; }
		/// <summary>
		/// Deleted is a plain column, so marking an error deleted keeps its row in the table.
		/// </summary>
		public bool Deleted { get; set; }
	}
}
