namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Day types of absence codes (AbsenceCode.DayTypeId, enum 339) under the name 029's absence insert compares with:
	/// an absence code of the vacation day type is subject to the holiday balance. The same day type as
	/// WBAbsenceDayTypeCode.Holiday; no file of the first commit declares this enum.
	/// </summary>
	public enum CapacityDayTypeEnum
	{
		Vacation = WBAbsenceDayTypeCode.Holiday
	}
}
