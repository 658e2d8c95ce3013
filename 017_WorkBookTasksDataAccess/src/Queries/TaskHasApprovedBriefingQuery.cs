/*
 * Request and result for whether a task has an approved briefing. The query carries only the task
 * id and the result a single HasApprovedBriefing flag.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class TaskHasApprovedBriefingQuery : IRequest<TaskHasApprovedBriefingQueryResult>
{
    public TaskHasApprovedBriefingQuery(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}
    
public class TaskHasApprovedBriefingQueryResult
{
    public TaskHasApprovedBriefingQueryResult(bool hasApprovedBriefing)
    {
        HasApprovedBriefing = hasApprovedBriefing;
    }

    public bool HasApprovedBriefing { get; }
}
