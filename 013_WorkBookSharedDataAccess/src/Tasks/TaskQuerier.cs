/*
 * Finds the task that a conversation is attached to. It joins tasks to conversations on the
 * conversation's reference id, keeps only task-type references, and matches the conversation id.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;


namespace WorkBook.Shared.DataAccess.Tasks
{
    public class TaskQuerier : ITaskQuerier
    {
        private readonly IDbConnector _dbConnector;

        public TaskQuerier(IDbConnector dbConnector) 
        {
            _dbConnector = dbConnector;
        }

        public async System.Threading.Tasks.Task<Task> GetTaskForConversation(int conversationId)
        {
            var query = _dbConnector.Db.From<Task>();

            query.Join<ConversationDTO>((task, conv) => task.Id == conv.ReferenceId);
            // The reference type check is needed because ReferenceId alone could point at a row of
            // another kind with the same id.
            query.Where<ConversationDTO>(x => x.ReferenceType == (int)ConversationReferenceType.Task);
            query.Where<ConversationDTO>(x => x.Id == conversationId);

            return await _dbConnector.Db.SingleAsync(query);
        }
    }
}
