namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Number sequences of a company (AccountSequence.SequenceId), as 087's journal create asks for them
	/// (AccountSequenceNumberRequest). FinanceJournalSequence is 1, the sequence FinanceJournalListService.PostForTemplate's
	/// template journal draws its journal number from (SequenceId = 1).
	/// </summary>
	public enum WBAccountSequenceEnum
	{
		FinanceJournalSequence = 1
	}
}
