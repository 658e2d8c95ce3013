/*
 * Finds the conversation tied to a task: conversations are joined to tasks where the task id
 * equals ReferenceId, filtered to the given task, and SingleAsync returns one matching row from
 * the injected connection.
 */
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Shared.DataAccess.Conversations
{
	public class ConversationQuerier : IConversationQuerier
    {
		private IDbConnector _dbConnector;
		
		public ConversationQuerier(IDbConnector dbConnector)
        {
			_dbConnector = dbConnector;
		}

		public async Task<ConversationDTO> GetConversationForTask(int taskId)
        {
			var query = _dbConnector.Db.From<ConversationDTO>()
                .Join<Task>((conv, task) => task.Id == conv.ReferenceId)
				.Where<Task>(x => x.Id == taskId);

			return await _dbConnector.Db.SingleAsync(query);
		}
	}
}
