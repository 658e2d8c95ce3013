/*
 * Bundles a conversation with its comments, resources and tags into one object. Its Id,
 * ReferenceId and ReferenceType are read straight from Conversation rather than stored.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

/// <summary>
/// This is a virtual class for visualization of the conversation
/// </summary>
[OpenApiExport]
public class FullConversationDTOVisualization
{
   /// <summary>
   /// These read through Conversation, so Conversation must be set first. Reading them while it is
   /// null throws a NullReferenceException.
   /// </summary>
   public int Id => Conversation.Id;
   public int? ReferenceId => Conversation.ReferenceId;
   public int? ReferenceType => Conversation.ReferenceType;

   public ConversationDTO Conversation { get; set; }

   [Ignore]
   public List<ConversationCommentItemDTO> Comments { get; set; }

   [Ignore]
   public IEnumerable<ConversationsResourceWithNameAndActive> Resources { get; set; }

   [Ignore]
   public IEnumerable<TagDTO> Tags { get; set; }
}
