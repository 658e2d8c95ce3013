namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval roles (ApprovalRole.RoleId and the approver tables' RoleId) as 031's approval role and approver update
	/// code compares them, cast to int. The tree shows no values, so each member has a value of its own.
	/// </summary>
	public enum ApprovalRoleEnum
	{
		SelfServe = 1,
		JobFinanceManager = 2,
		DoneSubstitute = 3
	}
}
