using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.Enums.Resources; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

/// <summary>
/// Row returned for the add-participant list; both keys are marked primary to fit the table format.
/// </summary>
[Alias("ConversationAddUserList")]
public class ConversationAddUserListDTO
{
   /// <summary>
   /// This is NOT used, it's just for complying with table format
   /// </summary>
   [PrimaryKey]
   [Ignore]
   public int UserId { get; set; }

   /// <summary>
   /// If type is 10 or higher that means it is a fellow and this Id is to be used to fetch ResourceId
   /// </summary>
   [PrimaryKey]
   [Alias("ResourceId")]
   public int Id { get; set; }     //FellowId

   [Alias("ResourceName")]
   public string Name { get; set; }

   /// <summary>
   /// Note that this is NOT part of WB_UserGroupStructure, this must be filled using the constant<see cref="ResourcesConsts"/>
   /// </summary>
   [Alias("ResourceTypeId")]
   public short TypeId { get; set; }

   [Alias("ResInitials")]
   public string Initials { get; set; }
}
