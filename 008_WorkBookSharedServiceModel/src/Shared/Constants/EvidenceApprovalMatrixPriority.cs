namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The priority an approver of an evidence (document approval) gets (DocumentApprovalAddApproverRequest.Priority) when
	/// 058 adds a resource to an evidence conversation. No file shows the value; a value of its own.
	/// </summary>
	public enum EvidenceApprovalMatrixPriority
	{
		ApproveReject = 1
	}
}
