using System;
using WorkBook.Shared.Constants;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

/// <summary>
/// Plain shape with no mapping attributes; both dates are optional, so a plan may have no start or
/// end.
/// </summary>
public class JobPlanVirtualization
{
    public int Id { get; set; }
    public int PlanId { get; set; }
    public string Title { get; set; }
    public bool Active { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }

    /// <summary>
    /// The time unit that shows the span of the plan's tasks (JobPlanVirtualizationService); null
    /// for a plan without tasks.
    /// </summary>
    public StrideTimeTypeEnum? ZoomLevel { get; set; }
}
