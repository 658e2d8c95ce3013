namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The role 087's debtor service requires ([RequiredRole(UserRoleExtensions.PermissionInt)]): the numeric finance
	/// role that the built finance services require ("2", Roles.Finance; 092's session grants a numeric role to account
	/// types up to it).
	/// </summary>
	public static class UserRoleExtensions
	{
		public const string PermissionInt = Roles.Finance;
	}
}
