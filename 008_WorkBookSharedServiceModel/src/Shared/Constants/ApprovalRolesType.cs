namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval role ids of the HMRC obligation approvers, as 031's HMRCApproverUpdateService compares them (cast to int).
	/// Manager = 1: 057's HmrcService adds the user who finalises an obligation as its approver with RoleId 1, the row the
	/// approver update must keep.
	/// </summary>
	public enum ApprovalRolesType
	{
		Manager = 1
	}
}
