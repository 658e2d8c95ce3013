using ServiceStack;
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.ServiceModel.RequestResponse.CRUD; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

/// <summary>
/// A collection of pinned conversation references for various purposes.
/// For example "My jobs" to show all jobs you're working on. Or "Most important" which is shared among employees.
/// </summary>
[Route("/conversation/collection", Verbs = "PUT", Summary = "Creates a conversation collection. Only admins can create global (type 2).")]
[Route("/conversation/collection", Verbs = "POST", Summary = "Updates a conversation collection. Only admins can update global (type 2), and only the creator and admins can update private/shared (type 0 or 1).")]
[Route("/conversation/collection", Verbs = "DELETE", Summary = "Deletes a conversation collection. Only admins can delete global (type 2), and only the creator and admins can delete private/shared (type 0 or 1).")]
public class ConversationCollection
{
   /// <summary>
   /// Id of created collection.
   /// </summary>
   [PrimaryKey]
   [AutoIncrement]
   public int Id { get; set; }

   /// <summary>
   /// Name of collection.
   /// </summary>
   public string Name { get; set; }

   /// <summary>
   /// Id of the employee who created the collection.
   /// </summary>
   public int CreateResourceId { get; set; }

   /// <summary>
   /// See enum 1018 for valid values.
   /// </summary>
   [Description("See enum 1018 for valid values.")]
   public int Type { get; set; }

   /// <summary>
   /// Icon identifier (X3 number) of collection.
   /// </summary>
   public string Icon { get; set; }

   /// <summary>
   /// Should closed jobs be included in this collection?
   /// </summary>
   public bool IncludeClosedJobs { get; set; }

   /// <summary>
   /// Should completed tasks be included in this collection?
   /// </summary>
   public bool IncludeClosedTasks { get; set; }
}
