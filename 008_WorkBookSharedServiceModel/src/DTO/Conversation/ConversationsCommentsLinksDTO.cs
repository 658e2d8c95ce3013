/*
 * Stores a titled URL attached to a conversation comment. Unlike attachments, every link requires
 * both a comment id in ConvComId and its conversation id.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

[OpenApiExport]
[Alias("ConversationsCommentsLinks")]
public class ConversationsCommentsLinksDTO
{
   [PrimaryKey]
   [AutoIncrement]
   public int LinkId { get; set; }

   [ForeignKeyInformation(typeof(ConversationsCommentsDTO))]
   public int ConvComId { get; set; }

   public string Title { get; set; }
   public string Url { get; set; }

   [ForeignKeyInformation(typeof(ConversationDTO))]
   public int ConversationId { get; set; }
}
