namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Constants that services name through GlobalConstants. Written from its callers: GlobalAdminRoleId is the role of
	/// [RequiredRole(GlobalConstants.GlobalAdminRoleId)] (061's currency revaluations); the tree shows no value, so it is
	/// the administrator's role id as the built services write it ([RequiredRole("1")], Roles.Admin).
	/// </summary>
	public static class GlobalConstants
	{
		public const string GlobalAdminRoleId = Roles.Admin;
	}
}
