namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval status of a booking's done (TaskResDTO.ApprovalStatus), as 031's TaskResourceDoneApproverUpdateService moves
	/// it: ReadyToApprove while an open done approver is left, Approved when none is. Written from that caller; the values are
	/// the tree's approval steps 20 / 40 (ApprovalStateEnum, TimeRegApprovalStatusEnum.Approved).
	/// </summary>
	public enum TaskResourceApprovalStatusEnum
	{
		ReadyToApprove = 20,
		Approved = 40
	}
}
