namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Job status ids (Job.StatusId, enum 33: 0 quotation, 1 in process, 2 on hold, 3 for invoicing, 4 invoiced/finalized,
	/// 5 cancelled, as 008's Job documents them), as int constants for 016's costing code queries, which leave out jobs on
	/// hold and closed jobs. OnHold is 2 from that list; Closed is taken as 4, the invoiced/finalized job (the list names no
	/// "closed"; 087's profit forecast treats 4 and 5 as finished jobs): a choice.
	/// </summary>
	public static class JobStatusIds
	{
		public const int OnHold = 2;
		public const int Closed = 4;
	}
}
