namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The period filter of change-log lists (values of enum ShortPeriodFilterType, WBEnumsEnum 4134): every change,
	/// only the last change in each period, or the changes of every period. The tree names only LastInPeriod and
	/// EveryPeriod and gives no values: All 0, LastInPeriod 1, EveryPeriod 2.
	/// </summary>
	public enum ReportPeriodFilterTypesEnum
	{
		All = 0,
		LastInPeriod = 1,
		EveryPeriod = 2
	}
}
