using System.Threading.Tasks;
using JobTask = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Shared.DataAccess.Tasks
{
    /// <summary>
    /// Finds the job task for a conversation. This is the reverse of
    /// IConversationQuerier.GetConversationForTask.
    /// </summary>
    public interface ITaskQuerier
    {
        /// <summary>
        /// Gets the job task for a conversation.
        /// </summary>
        /// <param name="conversationId">The conversation identifier.</param>
        /// <returns></returns>
        Task<JobTask> GetTaskForConversation(int conversationId);
    }
}
