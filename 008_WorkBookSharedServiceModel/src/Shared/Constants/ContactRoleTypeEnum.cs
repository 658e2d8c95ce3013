namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Role levels of contacts (portal users) that services put in [RequiredRole((int)...)]; a numeric
	/// role admits sessions whose UserAccountType is at most the value (092's WorkBookUserSession.HasRole).
	/// </summary>
	public enum ContactRoleTypeEnum
	{
		Close = 2
	}
}
