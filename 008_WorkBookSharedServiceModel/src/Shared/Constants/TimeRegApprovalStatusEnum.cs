namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval states of a time entry (TimeRegDTO.ApprovalStatus, an int column; callers cast). Written from its caller
	/// (029's activity and task change, which takes entries at or past Approved as locked); the value is the one 023's
	/// TimeEntryApprovalDbContext gives an entry once no open approver is left.
	/// </summary>
	public enum TimeRegApprovalStatusEnum
	{
		Approved = 40
	}
}
