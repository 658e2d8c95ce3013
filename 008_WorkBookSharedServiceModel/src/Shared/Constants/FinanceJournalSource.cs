namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Source type of a finance journal (FinanceJournal.SourceType; 1 is the default of FinanceJournalPutInternalRequest,
	/// 2 the job/project postings, 3 the financial transactions, 10 the fixed assets). Bank is the source 087's bank
	/// service gives the journal it creates for an imported bank line; no file shows its stored value: own value.
	/// </summary>
	public enum FinanceJournalSource
	{
		// A journal made by hand: 087's journal entry patch lets every field of its entries change (GeneralService.m13
		// tests source type 1 for it).
		Manual = 1,
		Bank = 4
	}
}
