namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The booking (availability) levels of a task or plan, written for the build from 091's CapacityUsedService. Values
	/// from the tree: 009's LayeredHoursInDay.Hours(level) answers 1 ideal, 2 normal, 3-6 normal plus a quarter, half,
	/// three quarters and all of the flex hours, 7 up to 24 hours, 8 unlimited.
	/// </summary>
	public enum BookingLevelEnum
	{
		IdealOnly = 1,
		Normal = 2,
		Flex25 = 3,
		Flex50 = 4,
		Flex75 = 5,
		Flex100 = 6,
		Hours24 = 7,
		Unlimited = 8,
	}
}
