/*
 * Holds a consolidation amount keyed by journal, account, posting date, currency and posting
 * journal number; every field except the journal id is nullable, so a missing value stays null
 * rather than zero.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    public class ConsolidationJournalAggregationVisualization
    {
        public int ConsolidationJournalId { get; set; }
        public int? ConsolidationAccountId { get; set; }
        public DateTime? PostingDate { get; set; }
        public int? ConsolidationCurrencyId { get; set; }
        public decimal? ConsolidationAmount { get; set; }
        public int? ConsolidationPostingJournalNumber { get; set; }
    }
}
