namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approver role (TimeRegistrationApprover.RoleId, wbEnum header 676) of the approver row that 029's follow-up
	/// approval adds for the approving finance user. The tree shows no value for it: own value.
	/// </summary>
	public enum FollowUpApproverRoleEnum
	{
		Finance = 4
	}
}
