/*
 * Packs a task id into a request object; TaskId has no setter, and the result class declares
 * nothing.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class DeleteTagReferenceForTaskCommand : IRequest<DeleteTagReferenceForTaskCommandResult>
{
    public DeleteTagReferenceForTaskCommand(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}

public class DeleteTagReferenceForTaskCommandResult
{
}
