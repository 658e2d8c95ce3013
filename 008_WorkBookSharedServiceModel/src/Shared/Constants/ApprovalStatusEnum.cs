namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval status ids (DocumentApproval.ApprovalStatus, TimeRegDTO.ApprovalStatus, ... are int columns; callers cast).
	/// Written from its callers: the members that the files of 023/031/062/074/087 name; the tree shows no value for
	/// them, so own values from 1 in the order written here.
	/// </summary>
	public enum ApprovalStatusEnum
	{
		None = 0,
		Open = 1,
		Pending = 2,
		Submitted = 3,
		UnderReview = 4,
		PendingReview = 5,
		Approval = 6,
		Approved = 7,
		ApprovedByProjectManager = 8,
		NotApproved = 9,
		Complete = 10,
		Completed = 11,
		FinalReject = 12,
		TemporaryReject = 13,
		Fulfilled = 14,
		JobClosure = 15,
		NotSent = 16,
		Preliminary = 17,
		ReadyForFinanceApproval = 18,
		SendedForApprove = 19,
		Transferred = 20,
		VATReturnRequired = 21,
		WaitingApproval = 22,
		WaitingForApprove = 23
	}
}
