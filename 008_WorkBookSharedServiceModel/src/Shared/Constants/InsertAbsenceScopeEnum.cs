namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The scope of an absence insert (InsertAbsenceRequest.ScopeType), with the values the request's description gives:
	/// "1 = For a period, 2 = For a day, 3 = For half a day, 4 = Part of a day". Written from 029's absence insert
	/// (TimeEntryService.2), which clears the hours of a day or a period, takes half the day's capacity for half a day
	/// and keeps the sent hours for part of a day; no file of the first commit declares it.
	/// </summary>
	public enum InsertAbsenceScopeEnum
	{
		TimeInterval = 1,
		Daily = 2,
		Partial = 3,
		TimeApproximately = 4
	}
}
