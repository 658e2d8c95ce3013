/*
 * Carries one dependency between two plan tasks and converts it into the scheduling model's link,
 * with the integer link type cast to the TaskLinkType enum.
 */
using System.Diagnostics.CodeAnalysis;
using WorkBook.Jobs.Logic;

namespace WorkBook.Jobs.Module.Requests;

public record JobPlanAILink
{
    /// <summary>
    /// Copy constructor used by with-expressions; SetsRequiredMembers lets it compile without
    /// setting the required properties in an initializer.
    /// </summary>
    [SetsRequiredMembers]
    protected JobPlanAILink(JobPlanAILink original)
    {
        SourceTaskId = original.SourceTaskId;
        TargetTaskId = original.TargetTaskId;
        TaskLinkType = original.TaskLinkType;
        Delay = original.Delay;
    }

    public JobPlanAILink()
    {
    }
    
    public required int SourceTaskId { get; init; }
    public required int TargetTaskId { get; init; }
    public required int TaskLinkType { get; init; }
    public required int Delay { get; init; }
    
    internal ScheduledJobPlanTaskLink ToScheduleStructureTaskLink()
    {
        return new ScheduledJobPlanTaskLink
        {
            TaskNumberStart = this.SourceTaskId,
            TaskNumberEnd = this.TargetTaskId,
            TaskLinkType = (TaskLinkType)this.TaskLinkType,
            Delay = this.Delay,
        };
    }
}
