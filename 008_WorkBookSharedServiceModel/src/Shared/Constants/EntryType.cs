namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Entry type of a finance journal entry's account or offset account (FinanceJournalEntry.EntryType /
	/// OffsetEntryType), as 087's bank service checks it: 3 is a bank (BankService.Validation compares with 3).
	/// 0 is a finance account (the journal entry screens), 1 and 2 the debtor and creditor partners
	/// (the tax code type 1 / 2 the journal entry service gives them).
	/// </summary>
	public enum EntryType
	{
		Account = 0,
		Customer = 1,
		Supplier = 2,
		Bank = 3
	}
}
