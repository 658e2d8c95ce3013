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
		Cancelled = 9,

		// The same statuses under the names that 031's report setups use (release state 1 lists only
		// ReleasedForSales reports, 2 also ReleasedForProduction and ReleasedForCustomValidation, others all below
		// ReleasedForDist), as 045's ReportService lists Finished / FinalCorrection / FinishedButNotTested / below Cancelled.
		ReleasedForSales = Finished,
		ReleasedForProduction = FinalCorrection,
		ReleasedForCustomValidation = FinishedButNotTested,
		ReleasedForDist = Cancelled
	}
}
