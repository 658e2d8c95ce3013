namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The standard (employee) dimensions whose job defaults 015's DimensionService fills from the client or company
	/// defaults, keyed by dimension number. The tree shows no numbers for them: own values.
	/// </summary>
	public enum DimensionStandard
	{
		ProjectManager = 1,
		JobAccountManager = 2,
		SalesManager = 3,
		AccountingManager = 4,
	}
}
