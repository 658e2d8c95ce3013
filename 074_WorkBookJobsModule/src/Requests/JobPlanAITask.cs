/*
 * Carries one plan task and maps it field by field onto the scheduling model's task. Id becomes
 * TaskNumber, while JobPlanAILink maps its task ids to TaskNumberStart and TaskNumberEnd.
 */
using System.Diagnostics.CodeAnalysis;
using WorkBook.Jobs.Logic;

namespace WorkBook.Jobs.Module.Requests;

public record JobPlanAITask
{
    /// <summary>
    /// Copy constructor used by with-expressions; SetsRequiredMembers lets it compile without an
    /// initializer.
    /// </summary>
    [SetsRequiredMembers]
    protected JobPlanAITask(JobPlanAITask original)
    {
        Id = original.Id;
        Name = original.Name;
        Description = original.Description;
        DurationInDays = original.DurationInDays;
        StartDate = original.StartDate;
        EndDate = original.EndDate;
    }

    public JobPlanAITask()
    {
    }
    
    public required int Id { get; init; }
    public required string Name { get; init; }
    public required string Description { get; init; }
    public required int DurationInDays { get; init; }
    public required DateTime StartDate { get; init; }
    public required DateTime EndDate { get; init; }
    
    internal ScheduledJobPlanTask ToScheduledJobPlanTask()
    {
        return new ScheduledJobPlanTask
        {
            TaskNumber = this.Id,
            TaskName = this.Name,
            TaskDescription = this.Description,
            TaskDuration = this.DurationInDays,
            StartDate = this.StartDate,
            EndDate = this.EndDate
        };
    }
}
