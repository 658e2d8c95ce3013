/*
 * Request for a task's name by id. Unlike the other results here, Name has a public setter and can
 * be changed after construction.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class GetTaskNameQuery : IRequest<GetTaskNameQueryResult>
{
    public GetTaskNameQuery(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}

public class GetTaskNameQueryResult
{
    public GetTaskNameQueryResult(string name)
    {
        Name = name;
    }
    
    public string Name { get; set; }
}
