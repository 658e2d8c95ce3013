/*
 * Stores application responses recorded against an invoice in the PageroApplicationResponse table,
 * one row per response, keyed by an auto-incremented Id.
 */
using System;
using WorkBook.Shared.DataAccess.Repository;
using ServiceStack.DataAnnotations;

namespace WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoice
{
	[Alias("PageroApplicationResponse")]
	public class PageroApplicationResponseModel : IIdentifier
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }

		public int InvoiceId { get; set; }
		public string PageroInvoiceId { get; set; }
		public DateTime CreateDate { get; set; }
		public int CreateResourceId { get; set; }

		public string ResponseCode { get; set; }
		public string StatusReasonCode { get; set; }
		public string StatusReason { get; set; }
		/// <summary>
		/// This flag is a separate column, so it is not derived from ResponseCode here.
		/// </summary>
		public bool ResponseSuccess { get; set; }
	}
}
