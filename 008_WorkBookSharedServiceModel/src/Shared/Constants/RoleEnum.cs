namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Role names for [RequiredRole(...)]. A numeric role passes sessions whose UserAccountType is at most
	/// that number (092 WorkBookUserSession.HasRole), so Admin is the administrator account type.
	/// </summary>
	public static class RoleEnum
	{
		public const string Admin = "1";
	}
}
