using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

/// <summary>
/// Used for autosuggest when adding/removing fellows to an internal conversation group
/// </summary>
public class ConversationGroupMemberVisualization
{
   /// <summary>
   /// Composite key built from both ids, for example group 12 and resource 7 give "12_7"; neither
   /// id alone is unique.
   /// </summary>
   public string Id => GroupId.ToString() + "_" + ResourceId.ToString();

   public int GroupId { get; set; }

   [ForeignKeyInformation(typeof(Resource))]
   public int ResourceId { get; set; }
}
