/*
 * Combines a conversation's reference, one of its resources and its last comment into one row,
 * with topic, subject, icon, colour, tooltip, priority, favourite and inbox flags for display. Id
 * maps to ConversationId, ConversationResourceId to ConvResId and PriorityId to PriorityID.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

/// <summary>
/// Has no functionality in WorkBook WFM - create this data table to make API's work properly.
/// </summary>
[Alias("ConversationsSubjectResource")]
public class ConversationsSubjectResource
{
   [PrimaryKey]
   [Alias("ConversationId")]
   public int Id { get; set; }
   public int RefType { get; set; }
   public int? RefId { get; set; }

   [Alias("ConvResId")]
   public int ConversationResourceId { get; set; }
   [ForeignKeyInformation(typeof(Resource))]
   public int ResourceId { get; set; }
   public string Topic { get; set; }
   public string Subject { get; set; }
   public string BaseIcon { get; set; }
   public string BackgroundColor { get; set; }
   public string ToolTipText { get; set; }
   /// <summary>
   /// TaskStatus, RefId and the last-comment fields are nullable, so a row can carry no task
   /// status, no reference id or no last comment at all.
   /// </summary>
   public int? TaskStatus { get; set; }
   public bool Favorite { get; set; }
   [Alias("PriorityID")]
   public int PriorityId { get; set; }
   public string LastComment { get; set; }
   public int? LastConvComId { get; set; }
   [PrimaryKey]
   public int? LastCommentResourceId { get; set; }
   public string LastCommentResourceName { get; set; }
   public DateTime? LastCommentDate { get; set; }
   public bool ShowInInbox { get; set; }
   public DateTime? UnsubscribeDate { get; set; }
   public bool Pinned { get; set; }
   public bool Locked { get; set; }
}
