namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Why capacity bookings are deleted (CapacityDeleteDto / CapacityDeleteMultipleDto in the resources logic).
	/// The members are the names the callers use; each has a value of its own.
	/// </summary>
	public enum CapacityDeleteScenario
	{
		Capacity = 1,
		TaskDelete = 2,
		TaskResourceDelete = 3,
		TaskBookingDelete = 4,
		TaskResourceDeleteDont = 5,
		TaskResourceRescheduleChange = 6,
		TaskResourceRescheduleAll = 7,
		TaskDeleteMultiple = 8,
		Nodes = 9,
		ManuallyDeleted = 10
	}
}
