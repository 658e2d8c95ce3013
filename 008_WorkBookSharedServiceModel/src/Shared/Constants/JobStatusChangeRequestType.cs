namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What 074's job status change check (Post(JobStatusChangeCheckRequest)) tells its caller to do. Values from the tree:
	/// JobService.PatchAndCreate's adjustment post goes on with 1, sends retainer jobs (2) to their own endpoint and others (0) to the plain patch.
	/// </summary>
	public enum JobStatusChangeRequestType
	{
		ChangeStatus = 0,
		CheckValues = 1,
		Retainer = 2
	}
}
