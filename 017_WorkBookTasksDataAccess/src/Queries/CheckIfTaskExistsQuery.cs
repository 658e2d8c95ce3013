/*
 * Request naming one task id to check for existence, answered with CheckIfTaskExistsQueryResult.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class CheckIfTaskExistsQuery : IRequest<CheckIfTaskExistsQueryResult>
{
    public CheckIfTaskExistsQuery(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}
