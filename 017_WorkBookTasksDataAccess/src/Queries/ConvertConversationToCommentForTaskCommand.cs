/*
 * Immutable request holding one task id, bound by its IRequest type argument to the empty result
 * class.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class ConvertConversationToCommentForTaskCommand : IRequest<ConvertConversationToCommentForTaskCommandResult>
{
    public ConvertConversationToCommentForTaskCommand(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}

public class ConvertConversationToCommentForTaskCommandResult
{
}
