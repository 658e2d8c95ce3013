namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Scope of the incomplete day summary checks (TimeRegDaySummaryIncompleteListIsEmptyRequest.Scope): the scoped
	/// expression of 029's TimeEntryService.3 reads 1 yesterday, 2 a week, 3 thirty days, 4 the look-back days of the
	/// user's report. User is 4: 026's TimeEntryApprovalLogic asks the same question for the current user with scope 4.
	/// </summary>
	public enum TimeRegDayResultSummaryScope
	{
		User = 4
	}
}
