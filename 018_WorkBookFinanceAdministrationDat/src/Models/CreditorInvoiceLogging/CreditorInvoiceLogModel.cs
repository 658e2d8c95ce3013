/*
 * Maps VendInvLog as an audit trail. Each row records one column change on a named table for a
 * company voucher, with the old and new values as strings, the time, and the resource that made
 * it.
 */
using System;
using ServiceStack.DataAnnotations;
using System.Runtime.Serialization;

namespace WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoiceLogging
{

	[Alias("VendInvLog")]
	public class CreditorInvoiceLogModel
	{
		[PrimaryKey, AutoIncrement, Alias("RecordId")]
		public int Id { get; set; }
		[Alias("CompId")]
		public int CompanyId { get; set; }
		[Alias("VouchNo")]
		public string VoucherNumber { get; set; }
		public string TableName { get; set; }
		public string ColumnName { get; set; }
		public DateTime LogDate { get; set; }
		public int? ResourceId { get; set; }
		public string OldValue { get; set; }
		public string NewValue { get; set; }
		/// <summary>
		/// Both record references are nullable, so a log row may point at a detail record, an
		/// invoice record, or neither.
		/// </summary>
		[Alias("VendInvDtlRecId")]
		public int? CreditorInvoiceDetailReferenceId { get; set; }
		public int? CreditorInvoiceRecordId { get; set; }


		/// <summary>
		/// Accessor for the <see cref="Deleted"/>
		/// </summary>
		[IgnoreDataMember]
		public bool Deleted { get; set; }

	}
}
