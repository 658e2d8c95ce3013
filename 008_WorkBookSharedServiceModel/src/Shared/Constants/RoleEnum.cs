namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The same role names as Roles under the names other services use in [RequiredRole(RoleEnum.X)] and
	/// [RequiredRole(nameof(RoleEnum.X))] (const strings, so both forms give the role). 092's WorkBookUserSession grants
	/// a numeric role to a session whose UserAccountType is at most that number (1 administrator, 2 advanced user,
	/// 3 basic user), "Employee" to employees, "Agent" to agents and "All" to everyone; the tree gives no other role
	/// strings, so Controller is the advanced account type as Finance, LoggedInUser every signed-in session, and
	/// ResourcePlanner a session role by name.
	/// </summary>
	public static class RoleEnum
	{
		public const string Admin = Roles.Admin;
		public const string Administrator = Roles.Administrator;
		public const string Agent = Roles.Agent;
		public const string Employee = Roles.Employee;
		public const string Finance = Roles.Finance;
		public const string Controller = "2";
		public const string LoggedInUser = "All";
		public const string ResourcePlanner = "ResourcePlanner";
	}
}
