namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Kinds of ids that DtoMapsTaskIdsRequest maps between (074's JobPlanService maps a plan id to its task ids). No file
	/// shows the values; these are own.
	/// </summary>
	public enum NEnhActiveTypes
	{
		TaskId = 1,
		PlanId = 2
	}
}
