namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Unit of a mileage distance (MileageDTO.DistanceUnitType, enum 636: Kilometers = 1, Miles = 2).
	/// </summary>
	public enum DistanceUnit
	{
		Kilometer = 1,
		Mile = 2
	}
}
