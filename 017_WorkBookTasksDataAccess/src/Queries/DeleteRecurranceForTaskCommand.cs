/*
 * Read-only task id request whose IRequest argument names a result class that carries no fields.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class DeleteRecurranceForTaskCommand : IRequest<DeleteRecurranceForTaskCommandResult>
{
    public DeleteRecurranceForTaskCommand(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}

public class DeleteRecurranceForTaskCommandResult
{
}
