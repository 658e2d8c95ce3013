/*
 * Reports a plan delete: the PlanId, whether the plan was removed, and whether it was the last
 * plan.
 */
using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.Job;

public class JobPlanDeleteResultVisualization
{
	[Alias("PlanId")]
	public int Id { get; set; }
	public bool Deleted { get; set; }
	public bool IsLastPlan { get; set; }
}
