/*
 * Subscribes one resource to one conversations group, stored in ConversationsGroupSubscriber under
 * an auto-incremented SubscriberId exposed as Id.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

[Alias("ConversationsGroupSubscriber")]
public class ConversationGroupSubscriber
{
   [PrimaryKey]
   [Alias("SubscriberId")]
   [AutoIncrement]
   public int Id { get; set; }

   [ForeignKeyInformation(typeof(ConversationsGroupDTO))]
   public int GroupId { get; set; }

   [ForeignKeyInformation(typeof(Resource))]
   public int ResourceId { get; set; }
}
