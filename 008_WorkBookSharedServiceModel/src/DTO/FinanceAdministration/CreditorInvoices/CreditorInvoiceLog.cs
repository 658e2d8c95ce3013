/*
 * Maps one row of the VendInvLog table. Each row records a change to a creditor invoice as the
 * table name, column name, old value and new value, all as strings. It also holds when the change
 * happened, the resource involved, the company and the voucher.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices
{
	[Alias("VendInvLog")]
	public class CreditorInvoiceLog
	{
		/// <summary>
		/// The key is auto-incremented and stored in the RecordId column.
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		[Alias("RecordId")]
		public int Id { get; set; }

		[Alias("CompId")]
		[ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
		public int CompanyId { get; set; }

		[Alias("VouchNo")]
		public string VoucherNumber { get; set; }

		public string TableName { get; set; }
		public string ColumnName { get; set; }
		public DateTime LogDate { get; set; }

		[ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		public int? ResourceId { get; set; }

		public string OldValue { get; set; }
		public string NewValue { get; set; }

		/// <summary>
		/// Stored in column VendInvDtlRecId, this optionally links the entry to one creditor
		/// invoice detail. It is null when no detail applies.
		/// </summary>
		[Alias("VendInvDtlRecId")]
		[ForeignKeyInformation(typeof(CreditorInvoiceDetail), nameof(CreditorInvoiceDetail.Id))]
		public int? ReferenceId { get; set; }

		/// <summary>
		/// [IgnoreDataMember] keeps this flag out of serializers that honour that attribute.
		/// </summary>
		[IgnoreDataMember]
		public bool Deleted { get; set; }
	}
}
