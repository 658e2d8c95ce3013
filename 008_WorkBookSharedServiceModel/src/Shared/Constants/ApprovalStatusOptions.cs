namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// A job adjustment's approval status (JobAdjustment.ApprovalStatus) as 074's monthly adjustment approval
	/// (JobAdjustmentService.MonthlyApproval) writes it while it assigns manual approvers. AwaitingApproval is 10: 074's multi approval
	/// of adjustments (JobExpenditureService.MovesAndLogs) treats status 10 as the one under approval (a rejected adjustment there
	/// keeps 10 with its reject resource), as GeneralApprovalStatusEnum's name _10_AwaitingApproval reads. Pending (the
	/// status while the approvers are being set) has no id in the tree: 1 (own value; 0 is an unset column's).
	/// </summary>
	public enum ApprovalStatusOptions
	{
		Pending = 1,
		AwaitingApproval = 10
	}
}
