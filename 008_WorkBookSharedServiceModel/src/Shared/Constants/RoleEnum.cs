namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Role names that services put in [RequiredRole(...)] (and name with nameof). 092's WorkBookUserSession grants a
	/// numeric role to a session whose UserAccountType is at most that number (1 administrator, 2 advanced user,
	/// 3 basic user), "Employee" to employees, "Agent" to agents and "All" to everyone; the tree gives no other role
	/// strings, so: Admin and Administrator the administrator account type, Controller and Finance the advanced
	/// account type that the built finance services require ("2"), LoggedInUser every signed-in session.
	/// </summary>
	public static class RoleEnum
	{
		public const string Admin = "1";
		public const string Administrator = "1";
		public const string Controller = "2";
		public const string Finance = "2";
		public const string Employee = "Employee";
		public const string Agent = "Agent";
		public const string LoggedInUser = "All";
	}
}
