namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// The kind of account a finance journal entry side posts to (FinanceJournalEntry.EntryType / OffsetEntryType), by
    /// the names 087's GeneralService compares. Account 0 and Bank 3 as FinanceJournalEntryType (Debit / Credit) and
    /// the client's journal entry screen use them; Debtor and Creditor take 1 and 2 in the order the callers list them
    /// (no file shows those two ids).
    /// </summary>
    public enum FinanceJournalEntryTypeEnum
    {
        Account = 0,
        Debtor = 1,
        Creditor = 2,
        Bank = 3
    }
}
