namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Dimensions by code, as 074's purchase order patch names them: StatisticResource is the dimension whose options
	/// are the job types a purchase order may take (its JobTypeId is checked against them), so it has the id of
	/// DimensionEnum.JobType.
	/// </summary>
	public enum DimensionCodeEnum
	{
		StatisticResource = DimensionEnum.JobType
	}
}
