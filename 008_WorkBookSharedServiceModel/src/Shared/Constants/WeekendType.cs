namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Which days of the week are the weekend.
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum WeekendType
	{
		FridayAndSaturday = 1,
		SaturdayAndSunday = 2,
		SaturdaySunday = 3,
		SundayAndFridayAndSaturday = 4,
		SundayAndThursdayAndFriday = 5,
		ThursdayAndFriday = 6
	}
}
