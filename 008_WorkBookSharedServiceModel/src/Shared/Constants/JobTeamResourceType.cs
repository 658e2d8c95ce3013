namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Kinds of job team member that JobTeamSpecificRequest.ResourceType filters on; 074's JobPriceActivityService.4 looks
	/// a resource up among the job's temporary team members before putting it on a price quote line. No file shows the
	/// number: an own value.
	/// </summary>
	public enum JobTeamResourceType
	{
		Temporary = 1
	}
}
