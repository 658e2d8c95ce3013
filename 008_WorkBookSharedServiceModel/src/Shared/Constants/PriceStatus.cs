namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Statuses of a job price quote (JobPrice.Status) by the names the jobs logic compares. No file shows the ids;
	/// each member has a value of its own, in the order a quote goes through them.
	/// </summary>
	public enum PriceStatus
	{
		InProgress = 1,
		ReadyForReview = 2,
		SentToClient = 3,
		ApprovedAsIs = 4
	}
}
