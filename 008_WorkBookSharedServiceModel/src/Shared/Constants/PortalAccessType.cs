namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// A job team member's portal access (JobTeamAddRequest.PortalAccessType). 058 adds a resource to a job team with
	/// PortalAccessType.NoAuth in one piece and with 1 at the same step in another: NoAuth is 1.
	/// </summary>
	public enum PortalAccessType
	{
		NoAuth = 1,
		// The access 055's task resource insert gives a resource it adds to the job team; a value of its own.
		WebAndApp = 2
	}
}
