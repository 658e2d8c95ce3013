/*
 * Holds the id of one task, fixed at construction, and is typed to yield an empty result object.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class DeleteConversationForTaskCommand : IRequest<DeleteConversationForTaskCommandResult>
{
    public DeleteConversationForTaskCommand(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}

public class DeleteConversationForTaskCommandResult
{
}
