namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Roles of a user on an approval row (RoleId). Approver is the approver added by hand (30, RoleId.Approver.ID);
	/// Watcher, a user who follows the approval without approving, has no value in the tree: a value of its own.
	/// </summary>
	public enum ApprovalUserRoleEnum
	{
		Approver = RoleId.Approver.ID,
		Watcher = 101
	}
}
