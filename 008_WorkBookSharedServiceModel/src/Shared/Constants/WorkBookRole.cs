namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Role names for [RequiredRole(...)], as 087's project posting handlers (ProjectPostingsSuggestionsService.BookingDates) name
	/// them. SysAdminFinance is the finance role, Roles.Finance ("2"), which the built finance services require.
	/// </summary>
	public static class WorkBookRole
	{
		public const string SysAdminFinance = Roles.Finance;
	}
}
