/*
 * Defines an approver that records who added it, and an options class carrying the approvers to
 * add, an admin flag and an optional grouped approval check.
 */
using WorkBook.Shared.ServiceModel.Abstract.Approval;

namespace WorkBook.RestEngine.Extensions.Approve;


public class Approver(int userId)
{
	public int UserId { get; } = userId;
	/// <summary>
	/// Starts equal to UserId, so an approver counts as self-added until a caller sets it.
	/// </summary>
	public int AddedByUserId { get; set; } = userId;
}


public class ApproveOptions<TApprover> where TApprover : ApproverBase<TApprover>
{
	public ApproveOptions(bool adminApproval)
	{
		AdminApproval = adminApproval;
	}

	public bool AdminApproval { get; }
	public IEnumerable<TApprover> ApproversToAdd { get; set; }
	/// <summary>
	/// The check receives one outer int-keyed group of approvers, subgrouped by company and adding
	/// user, and returns whether it passes.
	/// </summary>
	public Func<IGrouping<int, IGrouping<(int CompanyId, int AddedByUserId), TApprover>>, bool> CustomApprovalCondition { get; set; }
	public int? ReferenceType { get; set; }
	public bool TimeEntry { get; set; }
}
