/*
 * Contract for finance conversations: find an existing conversation id by reference id and type,
 * add a conversation or comments from the agent, add a comment file, and display a comment's
 * attachment.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;

namespace WorkBook.FinanceAdministration.Logic.External.ConversationService
{
    public interface IFinanceConversationService
    {
        Task<int?> GetExistingConversationId(
            int referenceId,
            int referenceType);

        Task<ConversationsCommentsDTO> AddConversationFromAgent(NewConversationDTO newConversationData);

        /// <summary>
        /// Takes a conversation id of the kind GetExistingConversationId answers, together with the
        /// new comment data.
        /// </summary>
        Task<ConversationsCommentsDTO> AddConversationCommentsFromAgent(
            NewConversationDTO conversationData, int conversationId);

        Task<ConversationsCommentsAttachmentDTO> AddConversationCommentFile(ConversationCommentFileRequest request);

        Task DisplayConversationCommentAttachment(int commentId);
    }
}
