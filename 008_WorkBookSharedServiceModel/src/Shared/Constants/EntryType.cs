namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Entry type of a finance journal entry's account or offset account (FinanceJournalEntry.EntryType /
	/// OffsetEntryType), as 087's bank service checks it: 3 is a bank (BankService.8 compares with 3).
	/// </summary>
	public enum EntryType
	{
		Bank = 3
	}
}
