namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Options of the system setting SystemVariableEnum.AITaskPlanBooking as 074's job plan patch reads them when ETC is
	/// switched on for a plan: not at all, only on billable jobs, or on all jobs. No file shows the ids: own values, in
	/// that order (as ETCEnabled's, the setting of the same three choices for new plans).
	/// </summary>
	public enum SystemVariableOptionsAITaskPlanBooking
	{
		AllowNoGenerally = 0,
		AllowOnlyBillableJobs = 1,
		AllowAll = 2
	}
}
