namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Mileage entry statuses as a rate's deactivation check reads them (enum 680: 10 under preparation, 20 for approval).
	/// </summary>
	public enum MileageStatus
	{
		New = 10,
		Underway = 20
	}
}
