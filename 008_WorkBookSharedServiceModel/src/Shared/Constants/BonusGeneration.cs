namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// How a job bonus line came about (the BonusInfo of a bonus line). No file shows the ids; each member has a
	/// value of its own.
	/// </summary>
	public enum BonusGeneration
	{
		HOUR_RATIO_BONUS = 1,
		RESOURCE_BONUS = 2,
		JOB_BONUS_BASIC = 3,
		JOB_BONUS_TOTAL = 4
	}
}
