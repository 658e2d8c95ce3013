namespace QUASALIA.WorkBook.Sas
{
	/// <summary>
	/// Enum header ids of dbo.EnumTable, the lists that FetchDataDomainService reads the status descriptions from
	/// (EnumTable(header) joined on the status value). Values as the shared model's descriptions give them: a job
	/// plan's approval status (PlanStat) is enum 168, a price quote's status (Stat) enum 169.
	/// </summary>
	public enum EnumEnum
	{
		JobPlanStat = 168,
		JobPriceStat = 169
	}
}
