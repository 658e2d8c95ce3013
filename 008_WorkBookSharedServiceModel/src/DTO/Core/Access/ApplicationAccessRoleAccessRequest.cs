/*
 * Links an access request to one application access role, with a nullable Access flag.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.Enums.Shared; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Core.Access;

[Alias("ApplicationAccessRoleAccessRequest")]
public class ApplicationAccessRoleAccessRequest
{
   [PrimaryKey]
   [AutoIncrement]
   public int Id { get; set; }

   [ForeignKeyInformation(typeof(AccessRequest))]
   public int AccessRequestId { get; set; }

   [ForeignKeyInformation(typeof(ApplicationAccessRole))]
   public int ApplicationAccessRoleId { get; set; }

   /// <summary>
   /// Nullable, so it has three states: true, false, or null when no value has been given.
   /// </summary>
   public bool? Access { get; set; }
}
