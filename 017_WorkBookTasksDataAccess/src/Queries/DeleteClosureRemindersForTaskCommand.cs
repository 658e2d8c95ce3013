/*
 * Request with a single read-only task id; the IRequest type argument pairs it with a memberless
 * result type.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class DeleteClosureRemindersForTaskCommand : IRequest<DeleteClosureRemindersForTaskCommandResult>
{
    public DeleteClosureRemindersForTaskCommand(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}

public class DeleteClosureRemindersForTaskCommandResult
{
}
