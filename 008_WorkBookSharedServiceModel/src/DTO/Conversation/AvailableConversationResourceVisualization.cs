using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation;

/// <summary>
/// A frontend model for resources/fellows that can be added to a conversation based on the input filter.<br></br>
/// Filter by group gives all resources/fellows in that group<br></br>
/// Filter by reference gives resources/fellows within the scope of the conversation reference
/// </summary>
public class AvailableConversationResourceVisualization
{
   public int Id { get; set; }
   public string Name { get; set; }

   /// <summary>
   /// If type is 10 or higher that means it is a fellow and this Id is to be used to fetch ResourceId
   /// </summary>
   public int TypeId { get; set; }    //ResourceTypeId
   public string Initials { get; set; }
   public string CompanyInitials { get; set; }

   [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company))]
   public int? CompanyId { get; set; }    //Internal || External

   /// <summary>
   /// Set by the GUI to trace the path to nested conversations; not loaded from the database.
   /// </summary>
   public int? ParentResourceId { get; set; }  // is filled from the GUI as a path information to nested conversations...
}
