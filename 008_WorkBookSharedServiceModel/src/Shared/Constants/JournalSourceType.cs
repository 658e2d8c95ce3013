namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Source type of a finance journal (FinanceJournal.SourceType), under the names 087's journal edit check
	/// (GeneralService.7, JournalCanEditRequest) uses. FinancePortal is 1, the manual journal the file marks "//1" and
	/// that the other journal edits (GeneralService.m13, the client's FinanceJournalEntry) treat as the editable kind.
	/// Import: the tree shows no value for it (2, 3 and 10 are project posting, transaction and fixed-asset journals),
	/// so it has a value of its own.
	/// </summary>
	public enum JournalSourceType
	{
		FinancePortal = 1,
		Import = 11,
		// The manual journal under the name 087's journal create uses (WBFinJournalSource.Manual): FinancePortal.
		Manual = FinancePortal
	}
}
