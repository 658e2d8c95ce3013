/*
 * Carries one plan phase with its tasks and converts it into the scheduling model's phase,
 * converting each task with the task's own method.
 */
using System.Diagnostics.CodeAnalysis;
using WorkBook.Jobs.Logic;

namespace WorkBook.Jobs.Module.Requests;

public record JobPlanAIPhase
{
    /// <summary>
    /// Copy constructor used by with-expressions; SetsRequiredMembers lets copies be made without
    /// an object initializer.
    /// </summary>
    [SetsRequiredMembers]
    protected JobPlanAIPhase(JobPlanAIPhase original)
    {
        Name = original.Name;
        Description = original.Description;
        // Only the list reference is copied, so a with-copy shares the same Tasks list as the
        // original.
        Tasks = original.Tasks;
        StartDate = original.StartDate;
        EndDate = original.EndDate;
    }

    public JobPlanAIPhase()
    {
    }
    
    public required string Name { get; init; }
    public required string Description { get; init; }
    public required List<JobPlanAITask> Tasks { get; init; }
    public required DateTime StartDate { get; init; }
    public required DateTime EndDate { get; init; }
    
    internal ScheduledJobPlanPhase ToScheduleStructurePhase()
    {
        var phase = new ScheduledJobPlanPhase
        {
            PhaseName = Name,
            PhaseDescription = Description,
            StartDate = StartDate,
            EndDate = EndDate,
            Tasks = this.Tasks
                ?.Select(task => task.ToScheduledJobPlanTask())
                .ToList() ?? []
        };
        return phase;
    }
}
