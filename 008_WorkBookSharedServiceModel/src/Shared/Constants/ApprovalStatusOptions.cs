namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// A job adjustment's approval status (JobAdjustment.ApprovalStatus, enum 703) as 074's monthly adjustment approval
	/// (JobAdjustmentService.3) writes it while it assigns manual approvers. AwaitingApproval is 20: the job adjustment
	/// approval screen of the first commit (083 JobAdjustmentApproval) lists status 20 by default, and its expense
	/// approval screen lets an entry be approved only at 20. Pending (the status before the approvers are set) is the
	/// step below it, 10 (own value).
	/// </summary>
	public enum ApprovalStatusOptions
	{
		Pending = 10,
		AwaitingApproval = 20
	}
}
