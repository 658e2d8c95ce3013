namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The status of a time entry as 029's statistics details read it (TimeReg's status id). Written for it: the values of
	/// enum 680 where the names match (10 under preparation, 20 for approval, 40 approved); the rejected and deleted statuses
	/// show no value in the tree (own values).
	/// </summary>
	public enum TimeEntryStatusEnum
	{
		Temporarily = 10,
		Sent = 20,
		NotApproved = 30,
		Accepted = 40,
		Deleted = 90
	}
}
