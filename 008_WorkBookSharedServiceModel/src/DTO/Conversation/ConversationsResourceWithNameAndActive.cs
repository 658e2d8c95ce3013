/*
 * Adds the resource's name, initials and active flag to a conversation resource for display, and
 * is marked as not a physical table.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

[OpenApiExport]
[DatabaseTable(IsPhysical: false)]
public class ConversationsResourceWithNameAndActive : ConversationsResource
{
   public string ResourceName { get; set; }
   public string ResourceInitials { get; set; }
   public bool Active { get; set; }
}
