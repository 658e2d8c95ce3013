using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Agent;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

/// <summary>
/// One row per reference type; the primary key is the ReferenceType column, so Id here is a type
/// number, not a row counter.
/// </summary>
[OpenApiExport]
[Alias("ObjectReference")]
public class ConversationReferenceDTO : ShouldSerializeFields
{
   [PrimaryKey]
   [Alias("ReferenceType")]
   public int Id { get; set; }
   public string ReferenceName { get; set; }
   public string ReferenceIcon { get; set; }
   public int? GroupType { get; set; }
   public int? ContentType { get; set; }
   public string ContentDescr { get; set; }
   public string ActionDescription { get; set; }
   public bool ShowSubjectIcon { get; set; }
   public string SubjectIcon { get; set; }
   public string UrlSL { get; set; }
   public string UrlHtml { get; set; }

   public bool EnableCommentControl { get; set; }
   public string DetailTab { get; set; }

   /// <summary>
   /// If filled use this for approval instead of type in contentType
   /// </summary>
   public int? ApprovalTypeId { get; set; }

   [ForeignKeyInformation(typeof(AgentSetup))]
   public int? AgentSetupId { get; set; }

   public int? DevStatus { get; set; }

   public int? SysVarId { get; set; }
   public int? NotificationImportance { get; set; }
   public string SetupIcon { get; set; }
   public string ReferenceIconSVG { get; set; }
   public string HTMLColor { get; set; }
   public string BaseIcon { get; set; }
   /// <summary>
   /// Property MonoIcon reads the MonoIconSVG column.
   /// </summary>
   [Alias("MonoIconSVG")]
   public string MonoIcon { get; set; }
   ///This field will override existing ConvComments with message of MessageActionId=2 which also means create a new conversation id even if it already exists for the reference type/id
   [Alias("OverrideAdd2ConversationIfExists")]
   public bool OverrideAddToConversationIfExists { get; set; }
   ///This will add a comment to the end of convcomment list when creating new conversation
   [Alias("FollowUpCommentMsgId")]
   public int? FollowUpCommentMessageId { get; set; }
   ///Database reference column name holding the identity value - fallback is [tablename]id
   public string ReferenceColumn { get; set; }
}
