/*
 * Request carrying one task id, asking whether a conversation exists for that task. It is answered
 * with ConversationExistsForTaskQueryResult.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;


public class ConversationExistsForTaskQuery : IRequest<ConversationExistsForTaskQueryResult>
{
    public ConversationExistsForTaskQuery(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}
