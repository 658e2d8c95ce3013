namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Job statuses as Job.StatusId's description lists them (enum 33): 0 Quotation, 1 In process, 2 On hold, 3 For invoicing,
	/// 4 Invoiced/Finalized, 5 Cancelled. The batch invoice logic accepts the statuses below Cancelled.
	/// </summary>
	public enum JobStatusType
	{
		Quotation = 0,
		InProcess = 1,
		OnHold = 2,
		ForInvoicing = 3,
		Invoiced = 4,
		Cancelled = 5,
		// 070's job plan data preparation: plans cannot be added to completed jobs, the finalized status.
		Complete = Invoiced,
		// 061's main search (SearchService.JobIds as CLOSED, SearchService.ConversationIds as JobStatusTypes.Claimed): open jobs lie below
		// it, closed jobs at or above it; the finalized status, as Complete.
		CLOSED = Invoiced,
		Claimed = Invoiced,
		// 029's time entry allowed check refuses invoiced jobs and then closed ones, each with its own message: the
		// cancelled status, the one status above invoiced.
		Closed = Cancelled
	}
}
