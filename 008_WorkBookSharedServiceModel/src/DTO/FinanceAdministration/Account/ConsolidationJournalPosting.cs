/*
 * Maps rows that tie one operating posting, with its amount and account, to a consolidation
 * journal. Each row also holds the amount, currency and account the posting takes there, and the
 * consolidation posting it produced. The subclass reuses every mapped column and adds a voucher
 * number.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    public class ConsolidationJournalPosting
    {
        /// <summary>
        /// Stored in column ConsolidationJournalPostingId; the database assigns the value on
        /// insert.
        /// </summary>
        [PrimaryKey, AutoIncrement, Alias("ConsolidationJournalPostingId")]
        public int Id { get; set; }
        [Alias("OperatingPostId")]
        public int OperatingPostingId { get; set; }
        public decimal? OperatingAmount { get; set; }
        public int? OperatingAccountId { get; set; }
        public int ConsolidationJournalId { get; set; }
        public int ConsolidationCurrencyId { get; set; }
        public decimal? ConsolidationAmount { get; set; }
        public int? ConsolidationAccountId { get; set; }
        public int? ConsolidationPostingJournalNumber { get; set; }
        public int? ConsolidationPostingId { get; set; }
        [Alias("PostDate")]
        public DateTime? PostingDate { get; set; }
    }

    /// <summary>
    /// VoucherNumber has no Alias, so it binds to a column of exactly that name, next to all the
    /// inherited columns.
    /// </summary>
    public class ConsolidationJournalPostingVoucherNumberVisualization : ConsolidationJournalPosting
    {
        public string VoucherNumber { get; set; }
    }
}
