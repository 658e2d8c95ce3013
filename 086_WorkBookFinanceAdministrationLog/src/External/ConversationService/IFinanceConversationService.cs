/*
 * Declares the conversation operations the finance logic uses: looking up a conversation id by
 * reference, creating a conversation with a first comment, adding comments and attachments, and
 * displaying an attachment.
 */
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;

namespace WorkBook.FinanceAdministration.Logic.External.ConversationService;

public interface IFinanceConversationService
{
    Task<int?> GetExistingConversationId(int referenceId, int referenceType);
    Task<ConversationsCommentsDTO> AddConversationFromAgent(NewConversationDTO newConversationData);
    Task<ConversationsCommentsDTO> AddConversationCommentsFromAgent(NewConversationDTO conversationData, int conversationId);
    Task<ConversationsCommentsAttachmentDTO> AddConversationCommentFile(ConversationCommentFileRequest request);
    Task DisplayConversationCommentAttachment(int commentId);
}
