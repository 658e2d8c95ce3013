namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Status filter of the journal list (FinanceJournalVisualizationListRequests.JournalStatus): open journals still to be
	/// booked, and booked ones. Values as the other version of the list (FinanceJournalListService.cs) compares them: 0 and 1.
	/// </summary>
	public enum FinanceManxJournalStatusEnum
	{
		Efterbogfyring = 0,
		Bogført = 1
	}
}
