namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Role names of the job workflow that services put in [RequiredRole(...)]; a session holds them
	/// in its Roles list (092's WorkBookUserSession.HasRole).
	/// </summary>
	public static class WfRole
	{
		public const string JobManager = "JobManager";
	}
}
