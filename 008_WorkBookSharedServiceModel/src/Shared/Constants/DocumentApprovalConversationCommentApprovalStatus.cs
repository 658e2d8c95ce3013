namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval status of a document in a document approval (DocumentApprovalDocument.ApprovalStatus). Written from its
	/// callers (062's FollowUpService); no file shows the ids: own values.
	/// </summary>
	public enum DocumentApprovalConversationCommentApprovalStatus
	{
		Pending = 1,
		Approved = 2
	}
}
