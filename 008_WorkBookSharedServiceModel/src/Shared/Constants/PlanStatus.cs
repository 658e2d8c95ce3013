namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// A job plan's approval status (JobPlan.Status, column PlanStat), with the values of enum 168 as the JobPlan DTO lists
	/// them: 10 under preparation, 20 for approval, 40 approved, 90 cancelled.
	/// </summary>
	public enum PlanStatus
	{
		InPreperation = 10,
		ForApproval = 20,
		Approved = 40,
		Cancelled = 90,
		// A plan made as a copy of another (074's JobPlanService): no file gives it a value of its own, and PlanStat
		// takes only the four above; a new plan is under preparation (070's JobPlanDataPreparationHandler).
		Normal = InPreperation
	}
}
