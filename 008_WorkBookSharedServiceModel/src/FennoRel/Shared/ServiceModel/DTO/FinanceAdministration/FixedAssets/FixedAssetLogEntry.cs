/*
 * Flat record for one logged operation on a fixed asset: its debit, credit and amount, currency,
 * book value, resource, account and journal number. FixedAssetLogRequest returns a list of these.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
	[DatabaseTable(false)]
	public class FixedAssetLogEntry
	{
		public int CompanyId { get; set; }
		public DateTime Date { get; set; }
		/// <summary>
		/// Ties this id to the Id column of FixedAsset.
		/// </summary>
		[ForeignKeyInformation(typeof(FixedAsset), "Id")]
		public int FixedAssetId { get; set; }
		public string FixedAssetName { get; set; }
		public decimal Debit { get; set; }
		public decimal Credit { get; set; }
		public decimal Amount { get; set; }
		public int CurrencyId { get; set; }
		public string Operation { get; set; }
		/// <summary>
		/// Nullable, so an entry may carry no book value at all.
		/// </summary>
		public decimal? BookValue { get; set; }
		public int ResourceId { get; set; }
		public string AccountNumber { get; set; }
		public string AccountName { get; set; }
		public int JournalNumber { get; set; }
	}
}
