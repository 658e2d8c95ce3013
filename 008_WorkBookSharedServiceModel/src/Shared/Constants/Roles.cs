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
	}
}
