using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// One line of an expense entry import (table ExpenseEntryImportDtl, as the application server's
	/// mapping of it names the table, its key and ActivityId's column AID). The members are the ones that
	/// the import handlers of 029 read, patch and join on.
	/// </summary>
	[Alias("ExpenseEntryImportDtl")]
	public class ExpenseEntryImportDetail
	{
		[Alias("ExpenseEntryImportDtlId")]
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }

		/// <summary>
		/// The import (header) the line belongs to.
		/// </summary>
		public int? ExpenseEntryImportId { get; set; }

		public int? ExpenseEntryTypeId { get; set; }

		public string ExpenseDescription { get; set; }

		public string Location { get; set; }

		public string CountryCode { get; set; }

		[Alias("AID")]
		public int? ActivityId { get; set; }

		public DateTime? ImportDate { get; set; }

		/// <summary>
		/// File name of the receipt in the company's voucher archive.
		/// </summary>
		public string ReceiptFile { get; set; }
	}
}
