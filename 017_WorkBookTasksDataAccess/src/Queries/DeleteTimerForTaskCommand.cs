/*
 * Request to delete the timer of one task, which is identified only by its id; the result class
 * carries no data.
 */
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class DeleteTimerForTaskCommand : IRequest<DeleteTimerForTaskCommandResult>
{
    public DeleteTimerForTaskCommand(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}

public class DeleteTimerForTaskCommandResult
{
}
