namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Roles of the administrating users, under the names 087's sales tax setup (SalesTaxService) puts in
	/// [RequiredRole(...)]. No file shows the role behind DeveloperAndDataAdministrator: it is the administrator
	/// (Roles.Admin, the account type "1"), the plainest role the callers allow.
	/// </summary>
	public static class AdminUserRole
	{
		public const string DeveloperAndDataAdministrator = Roles.Admin;
	}
}
