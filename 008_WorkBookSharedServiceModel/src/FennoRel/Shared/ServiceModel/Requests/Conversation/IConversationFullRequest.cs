/*
 * Selects a conversation, and optionally a comment, with a Last flag.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
   public interface IConversationFullRequest
   {
      int? ConversationId { get; set; }
      bool Last { get; set; }
      int? CommentId { get; set; }
   }
}
