namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Job.TimeEntryAllowed, as 029's time entry allowed check reads it. Value from the tree: TimeEntryService.14 lets
	/// jobs flagged 2 count only when the employee is on the job team.
	/// </summary>
	public enum JobTimeRegistration
	{
		TimeOnJobIfAddedToTheTeam = 2
	}
}
