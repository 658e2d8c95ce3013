/*
 * Request and result pair for looking up a task's job id. The query carries one task id and the
 * result one job id.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class GetJobIdForTaskQuery : IRequest<GetJobIdForTaskQueryResult>
{
    public GetJobIdForTaskQuery(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}
    
public class GetJobIdForTaskQueryResult
{
    public GetJobIdForTaskQueryResult(int jobId)
    {
        JobId = jobId;
    }

    public int JobId { get; }
}
