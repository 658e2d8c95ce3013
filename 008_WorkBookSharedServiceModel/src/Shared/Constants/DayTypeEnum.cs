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
		// 031's AbsenceSettingsService (as DayTypes) admits only these four on a holiday calendar. The client's Gantt views
		// treat a calendar row of DayTypeId 4 as a company holiday (no working time): FullAbsenceDayHoliday. The others have
		// no value in the tree, so values of their own.
		FullAbsenceDayHoliday = 4,
		FullAbsenceDay = 102,
		HalfAbsenceDayFirst = 103,
		HalfAbsenceDaySecond = 104,
		// 074's contact job create (JobService.CreateContact, as DayTypes) refuses a delivery date on a holiday-calendar day of any other
		// type; no file shows its id: a value of its own.
		GenerallyHoliday = 105,
	}
}
