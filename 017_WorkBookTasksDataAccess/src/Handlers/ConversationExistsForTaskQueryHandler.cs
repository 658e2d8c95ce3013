/*
 * Reports whether a task has a conversation with at least one comment not marked as auto-inserted.
 * It builds a conversation-to-comment join filtered to task-type conversations and passes it to a
 * shared existence helper.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Tasks.DataAccess.Queries;

namespace WorkBook.Tasks.DataAccess.Handlers;

public class ConversationExistsForTaskQueryHandler : Handler<ConversationExistsForTaskQuery, ConversationExistsForTaskQueryResult>
{
    /// <summary>
    /// Reference type value that marks a conversation as attached to a task; the other task
    /// conversation handlers use the same value 1.
    /// </summary>
    private const int TaskReferenceType = 1;

    private readonly IDbConnector _dbConnector;

    public ConversationExistsForTaskQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }
    
    public override async Task<ConversationExistsForTaskQueryResult> Handle(ConversationExistsForTaskQuery query)
    {
        // The join is inner, so a conversation with no comments, or with only auto-inserted ones,
        // gives false; one such comment on any task conversation gives true.
        var existsQuery = _dbConnector.Db
            .From<ConversationDTO>()
            .Join<ConversationsCommentsDTO>((conversation, comment) => comment.ConversationId == conversation.Id)
            .Where<ConversationDTO, ConversationsCommentsDTO>((conversation, comment) => conversation.ReferenceType == TaskReferenceType
                                                                                         && conversation.ReferenceId == query.TaskId
                                                                                         && comment.IsAutoInserted == false);

        var exists = await ServiceStackHacks.ExistsAsync(_dbConnector.Db, existsQuery);

        return new ConversationExistsForTaskQueryResult(exists);
    }
}
