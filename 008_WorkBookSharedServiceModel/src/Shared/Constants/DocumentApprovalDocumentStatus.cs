namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Status of a document in a document approval as 062's FollowUpService sets it on a force approval. Written from its
	/// caller (into DocumentApprovalDocument.ApprovalStatus, beside the Pending 1 / Approved 2 of
	/// DocumentApprovalConversationCommentApprovalStatus); no file shows the id: own value.
	/// </summary>
	public enum DocumentApprovalDocumentStatus
	{
		ForceApproved = 3
	}
}
