/*
 * Flattens a finance posting into a search result row. Besides references, voucher and amounts, it
 * carries the currency ISO code, the account number and description and the partner's name and
 * number.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
	public class FinanceSearchPostingVisualization
	{
		public int Id { get; set; }

		[ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
		public int CompanyId { get; set; }

		public int ReferenceType { get; set; }

		public int ReferenceId { get; set; }

		public int JournalNumber { get; set; }

		public string VoucherNumber { get; set; }

		public DateTime VoucherDate { get; set; }

		public string PostingText { get; set; }

		public string CurrencyIsoCode { get; set; }

		public decimal AmountCurrency { get; set; }

		public DateTime PostingDate { get; set; }

		/// <summary>
		/// FinanceAccountId is nullable here, unlike in FinancePosting, and FinancialPartnerId is
		/// nullable too, so a result row may lack either link.
		/// </summary>
		[ForeignKeyInformation(typeof(FinanceAccount), nameof(FinanceAccount.Id))]
		public int? FinanceAccountId { get; set; }

		public string FinanceAccountNumber { get; set; }

		public string FinanceAccountDescription { get; set; }

		[ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id))]
		public int? FinancialPartnerId { get; set; }

		public string FinancialPartnerName { get; set; }

		public string FinancialPartnerNumber { get; set; }

		public int? FinancialPartnerAccountType { get; set; }
	}
}
