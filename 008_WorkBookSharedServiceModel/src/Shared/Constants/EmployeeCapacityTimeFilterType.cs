namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The display types of the department capacity request (CapacityDepartmentRequests.DisplayType, an int? compared with
	/// these), written for the build from 091's CapacityService. No file shows their ids: values of their own.
	/// </summary>
	public static class EmployeeCapacityTimeFilterType
	{
		public const int LastMonth = 1;
		public const int Last7Days = 2;
		public const int ThisWeek = 3;
		public const int NextWeek = 4;
		public const int LastCalendarMonth = 5;
		public const int ThisCalendarMonth = 6;
	}
}
