/*
 * Holds the currency details of one posting, read from FinPostingCurrency: currency id, date,
 * rate, factor, amount and VAT reference amount.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
	/// <summary>
	/// Id maps to the PostId column, as FinancePosting.Id does, but carries no PrimaryKey attribute
	/// here.
	/// </summary>
	[Alias("FinPostingCurrency")]
	public class FinancePostingCurrency
	{
		/// <summary>Primary Key</summary>
		[Alias("PostId")]
		public int Id { get; set; }

		/// <summary>Id of currency</summary>
		public int CurrencyId { get; set; }

		/// <summary>Currency date</summary>
		public DateTime? CurrencyDate { get; set; }

		/// <summary>Currency rate</summary>
		public decimal? CurrencyRate { get; set; }

		/// <summary>Currency factor</summary>
		public decimal? CurrencyFactor { get; set; }

		/// <summary>Amount</summary>
		public decimal? Amount { get; set; }

		/// <summary>Amount</summary>
		[Alias("VatRefAmt")]
		public decimal? VATReferenceAmount { get; set; }
	}
}
