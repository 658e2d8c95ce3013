namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// How the roles of 061's briefing content search (BriefingContentSearchRequest.NumberOfUserRolesOnJob) must stand on
	/// a job: none of them, or exactly all of them. Written from that handler; own values.
	/// </summary>
	public enum UniqueRoleType
	{
		None = 0,
		Exactly = 1
	}
}
