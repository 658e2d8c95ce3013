namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Constants that services name through GlobalConstants. Written from its callers: GlobalAdminRoleId is the role of
	/// [RequiredRole(GlobalConstants.GlobalAdminRoleId)] (061's currency revaluations); the tree shows no value, so it is
	/// the administrator's role id as the built services write it ([RequiredRole("1")], Roles.Admin). ROLE_ADMINISTRATOR
	/// (031's DocumentService) is the same role.
	/// </summary>
	public static class GlobalConstants
	{
		public const string GlobalAdminRoleId = Roles.Admin;
		public const string ROLE_ADMINISTRATOR = Roles.Admin;
	}
}
