/*
 * Holds the fields for filtering conversations: a filter type, a conversation id and an optional
 * resource id, mapped to the ConversationSearchFilter table name.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

/// <summary>
/// Template class for filtering conversations
/// </summary>
[Alias("ConversationSearchFilter")]
public class ConversationSearchFilter
{
   public int FilterType { get; set; }

   public int ConversationId { get; set; }

   [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Resources.Resource))]
   public int? ResourceId { get; set; }
}
