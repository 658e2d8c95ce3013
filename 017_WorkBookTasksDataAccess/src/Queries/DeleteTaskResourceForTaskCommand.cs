/*
 * One-field request: the task id passed to the constructor, paired through IRequest with an empty
 * result type.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class DeleteTaskResourceForTaskCommand : IRequest<DeleteTaskResourceForTaskCommandResult>
{
    public DeleteTaskResourceForTaskCommand(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}

public class DeleteTaskResourceForTaskCommandResult
{
}
