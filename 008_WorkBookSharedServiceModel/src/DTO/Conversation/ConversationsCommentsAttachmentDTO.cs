/*
 * Records one file attached in a conversation, tied to the conversation and optionally to a single
 * comment.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

[OpenApiExport]
[Alias("ConversationsCommentsAttachment")]
public class ConversationsCommentsAttachmentDTO
{
   [PrimaryKey]
   [AutoIncrement]
   public int AttachmentId { get; set; }

   /// <summary>
   /// Nullable, so an attachment can belong to the conversation without a specific comment.
   /// ConversationId is required in either case.
   /// </summary>
   [ForeignKeyInformation(typeof(ConversationsCommentsDTO))]
   public int? ConvComId { get; set; }

   public string FileName { get; set; }

   /// <summary>
   /// Note that this must be set by app, not db
   /// </summary>
   public DateTime? UploadDate{ get; set; }

   [ForeignKeyInformation(typeof(ConversationDTO))]
   public int ConversationId { get; set; }
}
