namespace WorkBook.Server.Services.JobBook.FetchData
{
	/// <summary>
	/// A prepared expenditure line as the client's expenditure fetch loads it (its JobExpCopy2ActPrep_SLResult): the
	/// members of JobExpCopy2ActPrepSLResult.
	/// </summary>
	public class JobExpCopy2ActPrep_SLResult : JobExpCopy2ActPrepSLResult
	{
	}
}
