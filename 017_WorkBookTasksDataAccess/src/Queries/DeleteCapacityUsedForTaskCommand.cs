/*
 * Carries one task id, set once in the constructor; its paired result class declares no members.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class DeleteCapacityUsedForTaskCommand : IRequest<DeleteCapacityUsedForTaskCommandResult>
{
    public DeleteCapacityUsedForTaskCommand(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}

public class DeleteCapacityUsedForTaskCommandResult
{
}
