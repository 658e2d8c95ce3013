namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General
{
    /// <summary>
    /// One line of a journal entry's account balances (the entries' total, the current result and
    /// balance, the journal's total): the entry account, offset entry account and account amounts.
    /// Written from its one producer, 087's GeneralService (FinanceJournalEntryAccountBalanceRequest);
    /// no part of the first commit holds the class.
    /// </summary>
    public class FinanceJournalEntryAccountSumVisualization
    {
        public int Id { get; set; }

        public string Description { get; set; }

        public decimal? EntryAmount { get; set; }

        public decimal? OffsetEntryAmount { get; set; }

        public decimal? AccountAmount { get; set; }

        public decimal? VATAmount { get; set; }
    }
}
