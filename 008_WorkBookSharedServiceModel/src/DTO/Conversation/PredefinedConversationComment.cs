using ServiceStack;
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.ServiceModel.RequestResponse.CRUD; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

/// <summary>
/// A predefined conversation comment for use in the conversation module to speed up commenting.
/// </summary>
[Route("/conversation/comment/predefined", Verbs = "PUT", Summary = "Creates a predefined conversation comment. Only admins can create global comments.")]
[Route("/conversation/comment/predefined", Verbs = "POST", Summary = "Updates a predefined conversation comment. Only the creator, or admins, can update global comments and comments by other users.")]
[Route("/conversation/comment/predefined", Verbs = "DELETE", Summary = "Deletes a predefined conversation comment. Only the creator, or admins, can delete global comments and comments by other users.")]
public class PredefinedConversationComment
{
   /// <summary>
   /// Id of predefined conversation comment.
   /// </summary>
   [PrimaryKey]
   [AutoIncrement]
   public int Id { get; set; }

   /// <summary>
   /// Id of the employee who created the comment.
   /// </summary>
   public int CreatedByResourceId { get; set; }

   /// <summary>
   /// The body of the predefined conversation comment in plain text.
   /// </summary>
   public string PlainText { get; set; }  //The body of the Predefined Conversation Comment

   /// <summary>
   /// The body of the predefined conversation comment in HTML.
   /// </summary>
   public string Html { get; set; }

   /// <summary>
   /// True for global predefined comments. A global predefined comment is visible to all employees. Contact users cannot see global comments.
   /// </summary>
   [Description("Global predefined comments are visible to all employees. Contact users cannot see global comments.")]
   public bool Global { get; set; }   //Global or personal Predefined Conversation Comment
}
