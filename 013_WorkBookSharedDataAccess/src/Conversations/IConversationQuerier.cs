using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.DataAccess.Conversations
{
    /// <summary>
    /// Looks up the conversation belonging to a job task. It mirrors
    /// ITaskQuerier.GetTaskForConversation.
    /// </summary>
    public interface IConversationQuerier
    {
        /// <summary>
        /// Gets jobtask conversation for a job task
        /// </summary>
        /// <param name="taskId">The task identifier.</param>
        /// <returns></returns>
        Task<ConversationDTO> GetConversationForTask(int taskId);
    }
}
