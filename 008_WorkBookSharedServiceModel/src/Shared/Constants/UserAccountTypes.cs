namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Account type bounds as 058 compares Resource.UserAccountType (int) with them: users with an account type below
	/// TeamMemberApplicationSettings (the administrator 1, advanced 2 and basic 3 users of UserAccountType) are listed as
	/// members of a company, department, team or group; no file shows the value, so the first type above the basic user.
	/// </summary>
	public static class UserAccountTypes
	{
		public const int TeamMemberApplicationSettings = 4;
		// The administrator, as 047's calendar synchronization compares the session's account type with it.
		public const int Administrator = (int)UserAccountType.Administrator;
		// The employee (basic user), as 087's creditor invoice dimension edit check refuses the account types above it.
		public const int Employee = (int)UserAccountType.Employee;
	}
}
