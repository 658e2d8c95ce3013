namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Development status of a report (Rep.DevStatus, null read as 0). 045 ReportService lists the reports below
	/// Cancelled to users of the widest release states. Written from it; the tree shows no values: values of their own,
	/// Cancelled above the others.
	/// </summary>
	public enum ReportDevelopmentStatus
	{
		FinishedButNotTested = 1,
		FinalCorrection = 2,
		Finished = 3,
		Cancelled = 9
	}
}
