namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The same role names as Roles under the names other services use in [RequiredRole(RoleEnum.X)] and
	/// [RequiredRole(nameof(RoleEnum.X))] (const strings, so both forms give the role). LoggedInUser is "All", the role
	/// 092's WorkBookUserSession.HasRole grants to every session; Controller and ResourcePlanner are session roles by name.
	/// </summary>
	public static class RoleEnum
	{
		public const string Admin = Roles.Admin;
		public const string Administrator = Roles.Administrator;
		public const string Agent = Roles.Agent;
		public const string Employee = Roles.Employee;
		public const string Finance = Roles.Finance;
		public const string Controller = "Controller";
		public const string LoggedInUser = "All";
		public const string ResourcePlanner = "ResourcePlanner";
	}
}
