/*
 * Stores a one-to-one conversation as a pair of resource ids under an auto-incremented Id.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

[Alias("ConversationsOne2One")]
public class One2OneConversation
{
   [PrimaryKey]
   [AutoIncrement]
   public int Id { get; set; }

   public int ResourceId1 { get; set; }
   public int ResourceId2 { get; set; }
}
