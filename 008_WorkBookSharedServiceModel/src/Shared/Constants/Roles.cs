namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Role names the services put in [RequiredRole(...)]. "Employee" is the role 092's
	/// WorkBookUserSession.HasRole grants to sessions of resource type 2 (employees); services
	/// elsewhere write the same role as [RequiredRole("Employee")].
	/// </summary>
	public static class Roles
	{
		public const string Employee = "Employee";
		/// <summary>Administrator account type (UserAccountType 1), as RoleEnum.Admin.</summary>
		public const string Admin = "1";
		public const string Administrator = "1";
		/// <summary>The advanced account type that the built finance services require, as RequiredRole("2").</summary>
		public const string Finance = "2";
	}
}
