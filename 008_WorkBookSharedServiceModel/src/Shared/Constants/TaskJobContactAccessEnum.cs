namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// A contact's access to task and job briefings (ContactCustomerAccessSetting.TaskBriefingAccess / JobBriefingAccess,
	/// int columns, which 080's DocumentService compares with these); values of their own.
	/// </summary>
	public static class TaskJobContactAccessEnum
	{
		public const int None = 0;
		public const int Read = 1;
		public const int EditRead = 2;
	}
}
