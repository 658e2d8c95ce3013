namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The unit of one stride of the time entry approval statistics (029's TimeEntryVisualizationService: the requests carry it
	/// as an int; its name goes to the statistics procedure). The tree shows no values, so values of their own.
	/// </summary>
	public enum StrideTimeTypeEnum
	{
		Day = 1,
		Week = 2,
		Month = 3,
		Year = 4
	}
}
