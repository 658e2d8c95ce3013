namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Role names the services put in [RequiredRole(...)]. "Employee" is the role 092's
	/// WorkBookUserSession.HasRole grants to sessions of resource type 2 (employees); services
	/// elsewhere write the same role as [RequiredRole("Employee")]. Admin/Administrator is the
	/// account type id of the administrator ("1", as the built services write [RequiredRole("1")]:
	/// HasRole grants a numeric role to account types up to it); Agent and Report are the roles 079's
	/// Constants.Roles adds to agent and report sessions; Finance is the advanced account type that the
	/// built finance services require ("2", as [RequiredRole("2")]).
	/// </summary>
	public static class Roles
	{
		public const string Employee = "Employee";
		public const string Admin = "1";
		public const string Administrator = Admin;
		public const string Agent = "Agent";
		public const string Report = "Report";
		public const string Finance = "2";
		// The accountant of 087's import services (RequiredRole(SystemRole.Accountant)): the finance role.
		public const string Accountant = Finance;
		// "All", which 030's documents service names beside Agent and Report (nameof(Roles.All)).
		public const string All = "All";
		// The finance user of 087's journal list (RequiredRole(WBRolesEnum.FinanceUser)): the finance role.
		public const string FinanceUser = Finance;
		// The view and update rights of 087's debtor reminder handlers (RequiredRole(AccessRightsEnum.View / Update),
		// DebtorService.7): the finance role, which the built reminder handlers (DebtorService.6) carry.
		public const string View = Finance;
		public const string Update = Finance;
		// The role ids (not names) that 087's Put(ProfitForecastMethod) gives a new profit forecast method as its default
		// responsible roles ((int)Roles.X, reference types 1 and 2); no file shows their values: own values.
		public const int ProfitForecastManagementSetup = 1;
		public const int TechnicalManagementCivilEngineer = 2;
	}
}
