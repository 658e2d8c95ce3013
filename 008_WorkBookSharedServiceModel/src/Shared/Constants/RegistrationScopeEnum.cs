namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Scopes of 029's time entry approval and revoke handlers (TimeEntryService.24). The revoke request's own text gives
	/// 1 = record, 2 = day, 3 = week, 4 = day without records, and the route decides when no valid scope is sent: the day
	/// route is Cell (2), the week route Week (3), the record route ({Id}) AllEmployees (1). User is kept only when sent
	/// outside 0..4, so it has a value of its own there (5). UserTotalListWeek is the incomplete day summary's scope for
	/// "a week" (029's TimeEntryService.3 reads 2 as a week).
	/// </summary>
	public enum RegistrationScopeEnum
	{
		AllEmployees = 1,
		Cell = 2,
		Week = 3,
		User = 5,
		UserTotalListWeek = 2
	}
}
