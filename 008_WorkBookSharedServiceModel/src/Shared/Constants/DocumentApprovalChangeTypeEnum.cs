namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What changed in a document approval, sent with the ApprovalsUpdated / DocumentApproversUpdated notifications of
	/// 062's FollowUpService. Written from its callers; no file shows the id: own value.
	/// </summary>
	public enum DocumentApprovalChangeTypeEnum
	{
		FilesAndApproval = 1
	}
}
