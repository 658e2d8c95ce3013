namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.Visualization
{
    /// <summary>
    /// The account of a finance journal entry side, picked by its entry type (finance account, debtor, creditor or
    /// bank) and id, with the VAT defaults a journal entry takes from it: the finance account's activity VAT, the
    /// debtor's, creditor's or bank's accounts receivable / payable VAT. Written from its callers, 087's
    /// GeneralService (the journal entry account check and Get(FinanceJournalEntryAccountVisualizationRequest)) and
    /// the loaders of 086 that fill it; no part of the first commit holds the class.
    /// </summary>
    public class FinanceJournalEntryAccountVisualization
    {
        public int EntryType { get; set; }

        public int AccountId { get; set; }

        public int? ActivityVATId { get; set; }

        public int? AccountReceiveableOrPayableVATId { get; set; }
    }
}
