/*
 * Read shape for one consolidation journal posting in a single object. It pairs the operating side
 * (company, account, currency, journal number, voucher number and amount) with the consolidation
 * side (journal, posting, account, currency, amount and date).
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    public class ConsolidationJournalPostingVisualization
    {
        [PrimaryKey, AutoIncrement, Alias("ConsolidationJournalPostingId")]
        public int Id { get; set; }
        public int ConsolidationJournalId { get; set; }
        /// <summary>
        /// Aliased to OperatingPostId, the same column ConsolidationJournalPosting reads into its
        /// OperatingPostingId.
        /// </summary>
        [Alias("OperatingPostId")]
        public int OperatingPostingId { get; set; }
        public int OperatingCompanyId { get; set; }
        public int? OperatingAccountId { get; set; }
        public int? OperatingCurrencyId { get; set; }
        public int OperatingJournalNumber { get; set; }
        public string OperatingVoucherNumber { get; set; }
        public decimal? OperatingAmount { get; set; }
        public int? ConsolidationPostingJournalNumber { get; set; }
        public int? ConsolidationPostingId { get; set; }
        public int? ConsolidationAccountId { get; set; }
        public int ConsolidationCurrencyId { get; set; }
        public decimal? ConsolidationAmount { get; set; }
        /// <summary>
        /// Reads column PostDate, the same column that ConsolidationJournalPosting exposes as
        /// PostingDate.
        /// </summary>
        [Alias("PostDate")]
        public DateTime? ConsolidationPostingDate { get; set; }
    }
}
