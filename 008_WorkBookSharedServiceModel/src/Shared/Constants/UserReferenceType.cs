namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What a dashboard share (DashboardAccess.ReferenceType with ReferenceId) points at: everybody (Public) or one
	/// resource. Written from the caller (084 DashboardService); own values.
	/// </summary>
	public enum UserReferenceType
	{
		Public = 1,
		Resource = 2
	}
}
