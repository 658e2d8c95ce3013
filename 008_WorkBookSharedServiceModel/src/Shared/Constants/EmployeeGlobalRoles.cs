namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Global roles of an employee as 087's bank service requires them ([RequiredRole(EmployeeGlobalRoles.MANAGEMENT)]).
	/// MANAGEMENT is the finance role that the built finance services require ("2", Roles.Finance).
	/// </summary>
	public static class EmployeeGlobalRoles
	{
		public const string MANAGEMENT = Roles.Finance;
	}
}
