namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Side of a finance journal entry's account as 087's bank service names it when it journalizes an imported bank
	/// line (BankService.3): the debited account is the finance account the request names (entry type 0, a finance
	/// account, as the journal entry screens test it) and the credited offset account is the bank (entry type 3,
	/// as BankService.Validation tests it).
	/// </summary>
	public enum FinanceJournalEntryType
	{
		Debit = 0,
		Credit = 3
	}
}
