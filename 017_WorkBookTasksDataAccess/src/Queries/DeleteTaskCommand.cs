/*
 * Request naming one task by id; its result class is empty, so nothing comes back.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class DeleteTaskCommand : IRequest<DeleteTaskCommandResult>
{
    public DeleteTaskCommand(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}

public class DeleteTaskCommandResult
{
}
