/*
 * Batch form of the job id lookup: the query carries a collection of task ids and the result an
 * int-to-int dictionary.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class GetJobIdForTasksQuery : IRequest<GetJobIdForTasksQueryResult>
{
    public GetJobIdForTasksQuery(IReadOnlyCollection<int> taskIds)
    {
        TaskIds = taskIds;
    }

    public IReadOnlyCollection<int> TaskIds { get; }
}

public class GetJobIdForTasksQueryResult
{
    public GetJobIdForTasksQueryResult(Dictionary<int, int> taskWithJobIds)
    {
        // The dictionary is stored, not copied, so later changes the caller makes show through the
        // read-only property.
        TaskWithJobIds = taskWithJobIds;
    }

    public IReadOnlyDictionary<int, int> TaskWithJobIds { get; }
}
