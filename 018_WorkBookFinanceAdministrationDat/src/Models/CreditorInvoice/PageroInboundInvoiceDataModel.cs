/*
 * Holds one row per inbound invoice synchronized from Pagero. Each row keeps the raw invoice
 * payload, whether a local invoice was created, any error, and whether the row is excluded from
 * retry.
 */
using System;
using WorkBook.Shared.DataAccess.Repository;
using ServiceStack.DataAnnotations;

namespace WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoice
{
	[Alias("PageroInboundInvoiceData")]
	public class PageroInboundInvoiceDataModel : IIdentifier
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		public int? CompanyId { get; set; }
		/// <summary>
		/// This is nullable, like CompanyId and IntegrationMode, so a row can exist before it is
		/// tied to a local invoice or company.
		/// </summary>
		public int? InvoiceId { get; set; }
		public string PageroInvoiceId { get; set; }
		public string PageroDocumentId { get; set; }
		public DateTime SynchronizationDate { get; set; }
		public bool IsCreated { get; set; }
		public string InvoicePageroData { get; set; }
		public string Error { get; set; }
		public bool ExcludeFromRetry { get; set; }
		public int? IntegrationMode { get; set; }
		public DateTime? DeletedOn { get; set; }
		public int? DeletedByResourceId { get; set; }
		public string DeletionReason { get; set; }
	}
}
