namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The charts of 029's time entry statistics details (the keys of its StatusCategories). Written for it; no file shows
	/// values (own values, in the order the handler lists them).
	/// </summary>
	public enum TimeRegStatusChartTypeEnum
	{
		Billable = 1,
		Status = 2,
		Categories = 3,
		TimeStructure = 4
	}
}
