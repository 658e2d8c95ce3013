namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Day types of holiday-calendar rows (HolidayCalendar.DayTypeId) and absence codes, written for the build from the
	/// callers. Weekend is 10: 092 leaves weekend rows out of the holiday query "because weekends are already excluded", and
	/// the same queries in 017 TaskDbContext and 079 WorkDays leave out DayTypeId 10. Holiday (029, 092) has no value in the
	/// tree, so a value of its own.
	/// </summary>
	public enum DayTypeEnum
	{
		Weekend = 10,
		Holiday = 101,
	}
}
