/*
 * Detaches every conversation from a task by turning each one into a self-referencing
 * conversation. It first selects the ids of conversations with reference type 1 and the task id,
 * then updates them one by one. A task with no conversations leads to no updates.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Tasks.DataAccess.Queries;

namespace WorkBook.Tasks.DataAccess.Handlers;

public class ConvertConversationToCommentForTaskCommandHandler : Handler<ConvertConversationToCommentForTaskCommand, ConvertConversationToCommentForTaskCommandResult>
{
    private const int TaskReferenceType = 1;
    /// <summary>
    /// Reference type meaning the conversation points at itself; it is always paired with
    /// ReferenceId set to the conversation's own id.
    /// </summary>
    private const int SelfReferenceType = 3;

    private readonly IDbConnector _dbConnector;

    public ConvertConversationToCommentForTaskCommandHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }
    
    public override async Task<ConvertConversationToCommentForTaskCommandResult> Handle(ConvertConversationToCommentForTaskCommand query)
    {
        var taskConversationQuery = _dbConnector.Db
            .From<ConversationDTO>()
            .Where(e => e.ReferenceId == query.TaskId && e.ReferenceType == TaskReferenceType)
            .Select(c => c.Id);
        
        // Example: conversation 42 on task 7 becomes ReferenceType 3, ReferenceId 42; one update
        // statement runs per id.
        var taskConversationUpdate = (await _dbConnector.Db.SelectAsync<int>(taskConversationQuery))
            .Select(id => new ConversationDTO()
            {
                Id = id,
                ReferenceType = SelfReferenceType,
                ReferenceId = id
            });

        foreach (var item in taskConversationUpdate)
        {
            await _dbConnector.Db.ParameterizeUpdateAsync<ConversationDTO>(item);
        }
        
        return new ConvertConversationToCommentForTaskCommandResult();
    }
}
