using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

/// <summary>
/// Carries a conversation's comment together with its reference type and id, the author's name and
/// initials, and a ConversationsResource for display. Only Comment is aliased, to CommentPlainText;
/// every other property maps by its own name, so it must match the query's column names.
/// </summary>
public class ConversationsLatestCommentVisualization
{
   [PrimaryKey]
   public int Id { get; set; }

   public int ConversationId { get; set; }

   public int? RefId { get; set; }

   public int RefType { get; set; }

   [ForeignKeyInformation(typeof(Resource))]
   public int? ResourceId { get; set; }

   public DateTime? CreateDate { get; set; }

   [Alias("CommentPlainText")]
   public string Comment { get; set; }

   public string CommentHTML { get; set; }

   public string ResourceName { get; set; }

   public string ResourceInitials { get; set; }

   public DateTime? HiddenDate { get; set; }

   public int? HiddenByResourceId { get; set; }

   /// <summary>
   /// When set, this holds the id of the comment that this one replies to.
   /// </summary>
   public int? ConversationsCommentsReplyId { get; set; }

   public ConversationsResource ConversationsResource { get; set; }
}
