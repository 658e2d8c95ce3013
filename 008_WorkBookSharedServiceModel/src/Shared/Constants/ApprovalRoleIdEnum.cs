namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Approval role ids (ApprovalRole.RoleId) under the name 029's absence insert compares with: only an active approval
	/// role other than the base role makes an absence go to approval. No file shows the base role's id: 0, the plainest
	/// choice (no role of its own).
	/// </summary>
	public enum ApprovalRoleIdEnum
	{
		BaseRole = 0
	}
}
