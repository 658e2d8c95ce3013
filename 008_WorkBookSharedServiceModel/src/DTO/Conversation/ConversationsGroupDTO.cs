/*
 * Describes a conversation group in the ConversationsGroup table, with its type, name, an optional
 * reference id and an active flag mapped from the IsActive column.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

[Alias("ConversationsGroup")]
public class ConversationsGroupDTO
{
   /// <summary>
   /// Only company internal groups 
   /// </summary>
   [PrimaryKey]
   [AutoIncrement]
   [Alias("GroupId")]
    public int Id { get; set; }

   public int GroupType { get; set; }
   public string GroupName { get; set; }
   [Alias("GroupRefId")]
   public int? GroupReferenceId { get; set; }

   [Alias("IsActive")]
   public bool Active { get; set; }

   public DateTime? CreateDate { set; get; }

   /// <summary>
   /// Creator and owner are separate nullable resource ids, so either may be absent and the two
   /// need not match.
   /// </summary>
   [ForeignKeyInformation(typeof(Resource))]
   public int? CreateResourceId { get; set; }

   [ForeignKeyInformation(typeof(Resource))]
   public int? OwnerResourceId { get; set; }
}
