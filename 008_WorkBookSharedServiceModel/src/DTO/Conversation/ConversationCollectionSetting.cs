using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.RequestResponse.CRUD; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

/// <summary>
/// A setting in a conversation collection.
/// </summary>
[Route("/conversation/collection/setting", Verbs = "PUT", Summary = "Adds a setting to a conversation collection. Only admins can add to global (type 2).")]
[Route("/conversation/collection/setting", Verbs = "POST", Summary = "Updates a setting in a conversation collection. Only admins can update global (type 2).")]
[Route("/conversation/collection/setting", Verbs = "DELETE", Summary = "Deletes a setting from a conversation collection. Only admins can delete from global (type 2), and only the creator and admins can delete from private/shared (type 0 or 1).")]
public class ConversationCollectionSetting
{
   /// <summary>
   /// A unique id.
   /// </summary>
   [PrimaryKey]
   [AutoIncrement]
   public int Id { get; set; }

   /// <summary>
   /// Id of the parent conversation collection.
   /// </summary>
   [ForeignKeyInformation(typeof(ConversationCollection))]
   public int ConversationCollectionId { get; set; }

   /// <summary>
   /// See enum 1017 for valid values.
   /// </summary>
   [Description("See enum 1017 for valid values.")]
   public int ReferenceType { get; set; }

   /// <summary>
   /// A reference ID of a table covered by the reference type. For example Task.Id.
   /// </summary>
   public int ReferenceId { get; set; }
}
