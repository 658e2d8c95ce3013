/*
 * Removes everything tied to a task's conversations: attachments, comments, resource links, and
 * last the conversation rows with reference type 1 and the task id. Each child delete joins back
 * to the conversation table to find its rows, so the four deletes run one after another in this
 * fixed order.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Tasks.DataAccess.Queries;

namespace WorkBook.Tasks.DataAccess.Handlers;

public class DeleteConversationForTaskCommandHandler : Handler<DeleteConversationForTaskCommand, DeleteConversationForTaskCommandResult>
{
    private const int TaskReferenceType = 1;

    private readonly IDbConnector _dbConnector;

    public DeleteConversationForTaskCommandHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }
    
    public override async Task<DeleteConversationForTaskCommandResult> Handle(DeleteConversationForTaskCommand query)
    {
        // Attachments are found by joining their ConversationId to a task conversation.
        var deleteConversationAttachmentsQuery = _dbConnector.Db
            .From<ConversationsCommentsAttachmentDTO>()
            .Join<ConversationDTO>((attachment, conversation) => attachment.ConversationId == conversation.Id)
            .Where<ConversationsCommentsDTO, ConversationDTO>((attachment, conversation) => conversation.ReferenceId == query.TaskId && conversation.ReferenceType == TaskReferenceType);

        var deleteConversationCommentsQuery = _dbConnector.Db
            .From<ConversationsCommentsDTO>()
            .Join<ConversationDTO>((comment, conversation) => comment.ConversationId == conversation.Id)
            .Where<ConversationsCommentsDTO, ConversationDTO>((comment, conversation) => conversation.ReferenceId == query.TaskId && conversation.ReferenceType == TaskReferenceType);

        // Conversation resource links are found the same way, by their ConversationId.
        var deleteConversationResourceQuery = _dbConnector.Db
            .From<ConversationsResource>()
            .Join<ConversationDTO>((resource, cconversation) => resource.ConversationId == cconversation.Id)
            .Where<ConversationsResource, ConversationDTO>((resource, conversation) => conversation.ReferenceId == query.TaskId && conversation.ReferenceType == TaskReferenceType);
        
        var deleteConversationQuery = _dbConnector.Db
            .From<ConversationDTO>()
            .Where(e => e.ReferenceId == query.TaskId && e.ReferenceType == TaskReferenceType);

        // Child rows go first. Once the conversation rows are gone, the joins in the earlier
        // queries would match nothing and the child rows would be left behind.
        await _dbConnector.Db.DeleteAsync(deleteConversationAttachmentsQuery);

        await _dbConnector.Db.DeleteAsync(deleteConversationCommentsQuery);
        
        await _dbConnector.Db.DeleteAsync(deleteConversationResourceQuery);
        
        // The conversation rows are deleted last, with the same task id and reference type filter
        // that the joins use.
        await _dbConnector.Db.DeleteAsync(deleteConversationQuery);
        
        return new DeleteConversationForTaskCommandResult();
    }
}
