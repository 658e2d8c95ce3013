/*
 * Read-only response telling whether the task has a conversation.
 */
namespace WorkBook.Tasks.DataAccess.Queries;


public class ConversationExistsForTaskQueryResult
{
    public ConversationExistsForTaskQueryResult(bool exists)
    {
        Exists = exists;
    }
    public bool Exists { get; }
}
