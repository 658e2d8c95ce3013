namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The booking methods of a task or plan (wbEnum header 347), written for the build from 091's CapacityUsedService,
	/// which books either first available or evenly (009's BookFirstAvailable / BookEvenDistribution) and takes method 1
	/// when none is set. No file shows EvenDistribution's id: a value of its own.
	/// </summary>
	public enum BookingMethodEnum
	{
		FirstAvailable = 1,
		EvenDistribution = 2,
	}
}
