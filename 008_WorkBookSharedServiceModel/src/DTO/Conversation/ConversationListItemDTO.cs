/*
 * Represents a row of the Conversations table for list views, with stored columns read through
 * ConversationDTO in joined selects. Ignored members are never persisted and keep their defaults
 * until the caller fills them. So LatestComment, Reference, MyResource and MyLatestComment can be
 * null, and HasFileAttachment can be false.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

[OpenApiExport]
[Alias("Conversations")]
public class ConversationListItemDTO
{
   [BelongTo(typeof(ConversationDTO))]
   [PrimaryKey]
   [Alias("ConversationId")]
   public int Id { get; set; }

   [BelongTo(typeof(ConversationDTO))]
   [Alias("RefType")]
   public int ReferenceType { get; set; }

   /// <summary>
   /// ReferenceId is nullable while ReferenceType is not, so a conversation can carry a reference
   /// type with no referenced row.
   /// </summary>
   [BelongTo(typeof(ConversationDTO))]
   [Alias("RefId")]
   public int? ReferenceId { get; set; }

   [BelongTo(typeof(ConversationDTO))]
   [ForeignKeyInformation(typeof(Job.Job))]
   public int? JobId { get; set; }

   [BelongTo(typeof(ConversationDTO))]
   public bool Pinned { get; set; }

   [BelongTo(typeof(ConversationDTO))]
   public bool Locked { get; set; }

   [BelongTo(typeof(ConversationDTO))]
   [Alias("IsPrivate")]
   public bool Private { get; set; }

   [BelongTo(typeof(ConversationDTO))]
   public string Title { get; set; }  //ConversationTopic

   [Ignore]
   public bool HasFileAttachment { get; set; } //Due to complications in sql this is fetched sat a second stage instead

   [Ignore]
   public int GroupType { get; set; }

   [Ignore]
   public ConversationCommentItemDTO LatestComment { get; set; }

   [Ignore]
   public ConversationReferenceDTO Reference { get; set; }

   [Ignore]
   public ConversationsResource MyResource { get; set; }

   [Ignore]
   public ConversationCommentItemDTO MyLatestComment { get; set; }
}
