namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Account types as 029's absence service compares them with the session's account type (lower is more rights).
	/// Support is the basic user's type: the check that uses it refuses basic users ("Basic users cannot view absence
	/// for others users").
	/// </summary>
	public enum WBUserTypeEnum
	{
		Basic = UserAccountType.BasicUser,
		Support = UserAccountType.BasicUser
	}
}
