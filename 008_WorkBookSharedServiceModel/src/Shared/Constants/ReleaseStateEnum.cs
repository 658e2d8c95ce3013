namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Which reports a user's release state (WorkBookUserSession.ReleaseState, an int) shows in 045 ReportService:
	/// the normal release lists only finished reports, beta also those in final correction or finished but not
	/// tested, the others every report. Constants, as the session compares them with its int without a cast; the
	/// values are ReleaseState's.
	/// </summary>
	public static class ReleaseStateEnum
	{
		public const int ReleasedOnly = (int)ReleaseState.Public;
		public const int StagingOnly = (int)ReleaseState.Beta;
	}
}
