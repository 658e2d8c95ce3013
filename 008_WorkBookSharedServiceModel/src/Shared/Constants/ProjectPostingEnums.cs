namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The source type of a finance journal (FinanceJournalPutInternalRequest.SourceType, wbEnum FinanceJournalSourceType).
	/// JobOrProject is 2, the source type the other version of 087's time entry posting (ProjectPostingTimeService.JobTimeRegistration)
	/// gives its journal.
	/// </summary>
	public enum FinanceJournalTypeEnum
	{
		JobOrProject = 2
	}

	/// <summary>
	/// The posting run of FinPostJournal (its _postingType). JobOrProject is 2, the method the other version of 087's time
	/// entry posting (ProjectPostingTimeService.JobTimeRegistration) runs the procedure with.
	/// </summary>
	public enum PostingRunType
	{
		JobOrProject = 2
	}

	/// <summary>
	/// The reference type of a finance journal entry (FinanceJournalEntry.ReferenceType). StateMachine is 2, the reference
	/// type the other version of 087's time entry posting (ProjectPostingTimeService.JournalConversion) gives its entries.
	/// </summary>
	public enum FinanceJournalReferenceTypeEnum
	{
		StateMachine = 2
	}

	/// <summary>
	/// The update type of a finance journal entry (FinanceJournalEntry.UpdateType). New is 1, the update type the other
	/// version of 087's time entry posting (ProjectPostingTimeService.JournalConversion) gives the entries it creates.
	/// </summary>
	public enum FinanceJournalEntryUpdateType
	{
		New = 1
	}
}
