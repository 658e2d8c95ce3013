/*
 * Records a resource's request for access to a private conversation.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

public class PrivateConversationsAccessRequest
{
   [PrimaryKey]
   [AutoIncrement]
   public int Id { get; set; }

   public int ConversationId { get; set; }

   [ForeignKeyInformation(typeof(Resource))]
   public int ResourceId { get; set; }

   /// <summary>
   /// Defaults to the current UTC time at construction, so a request whose date is never set still
   /// carries the moment it was created.
   /// </summary>
   public DateTime CreateDate { get; set; } = DateTime.UtcNow;
}
