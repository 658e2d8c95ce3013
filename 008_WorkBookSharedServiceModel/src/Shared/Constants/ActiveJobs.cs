namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Filter of 064 PipelineService's pipeline lists by whether a pipeline has a job that is not cancelled
	/// (PipelineIdsPostParameters.ActiveJobs). Written from its caller; values of their own, All (no filter) 0.
	/// </summary>
	public enum ActiveJobs
	{
		All = 0,
		Active = 1,
		Inactive = 2
	}
}
