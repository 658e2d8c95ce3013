/*
 * Maps a row of the ConversationsComments table, with most columns read through
 * ConversationsCommentsDTO when a joined query is selected into this type. It also carries the
 * comment's replies, attachments and links. Members marked Ignore are neither read nor written by
 * OrmLite table operations, so the caller fills them from separate queries.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

[OpenApiExport]
[Alias("ConversationsComments")]
public class ConversationCommentItemDTO
{
   /// <summary>
   /// BelongTo tells OrmLite which joined table supplies the column when a multi-table select is
   /// projected into this type. The Alias exposes the ConvComId column as Id.
   /// </summary>
   [BelongTo(typeof(ConversationsCommentsDTO))]
   [Alias("ConvComId")]
   public int Id { get; set; }

   [BelongTo(typeof(ConversationsCommentsDTO))]
   [ForeignKeyInformation(typeof(ConversationDTO))]
   [References(typeof(ConversationListItemDTO))]
   public int ConversationId { get; set; }

   [BelongTo(typeof(ConversationsCommentsDTO))]
   public string CommentPlainText { get; set; }

   [BelongTo(typeof(ConversationsCommentsDTO))]
   public string CommentHTML { get; set; }

   [BelongTo(typeof(ConversationsCommentsDTO))]
   [ForeignKeyInformation(typeof(Resource))]
   public int ResourceId { get; set; }

   /// <summary>
   /// Ignore keeps the RessNavn-aliased name out of OrmLite reads and writes, so it stays null
   /// unless the caller sets it.
   /// </summary>
   [Alias("RessNavn")]
   [Ignore]
   public string ResourceName { get; set; }

   [BelongTo(typeof(ConversationsCommentsDTO))]
   public decimal? TimeRegHours { get; set; }

   [BelongTo(typeof(ConversationsCommentsDTO))]
   public bool IsAutoInserted { get; set; }

   [BelongTo(typeof(ConversationsCommentsDTO))]
   public DateTime CreateDate { get; set; }

   [BelongTo(typeof(ConversationsCommentsDTO))]
   public bool IsPrivate { get; set; }

   [BelongTo(typeof(ConversationsCommentsDTO))]
   public DateTime? HiddenDate { get; set; }

   [BelongTo(typeof(ConversationsCommentsDTO))]
   public int? HiddenByResourceId { get; set; }

   [BelongTo(typeof(ConversationsCommentsDTO))]
   public bool DisplayAttachment { get; set; }

   [References(typeof(ConversationCommentItemDTO))]
   public int? ConversationsCommentsReplyId { get; set; }  //Reply points at the main comment. The main comment has NO reference this way. It is done so to avoid circular reference

   /// <summary>
   /// Under OrmLite reference loading, this list is filled with the rows whose
   /// ConversationsCommentsReplyId equals this comment's Id. For example, comments 7 and 9 that
   /// both hold 5 are loaded into the list of comment 5.
   /// </summary>
   [Reference]
   public List<ConversationCommentItemDTO> ConversationsCommentsReply { get; set; }

   /// <summary>
   /// Attachments and links live in their own tables, keyed by the comment's ConvComId, and are
   /// attached here by the caller.
   /// </summary>
   [Ignore]
   public IEnumerable<ConversationsCommentsAttachmentDTO> Attachments { get; set; }

   [Ignore]
   public IEnumerable<ConversationsCommentsLinksDTO> Links { get; set; }
}
