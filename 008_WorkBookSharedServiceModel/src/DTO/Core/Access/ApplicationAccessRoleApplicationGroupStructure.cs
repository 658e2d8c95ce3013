/*
 * Pairs an application access role with a node of the application group structure and stores
 * whether that role has access to it. Unlike the access request link, Access here is a plain bool
 * that defaults to false.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Access;

[Alias("ApplicationAccessRoleApplicationGroupStructure")]
public class ApplicationAccessRoleApplicationGroupStructure
{
   [PrimaryKey]
   [AutoIncrement]
   public int Id { get; set; }

   [ForeignKeyInformation(typeof(ApplicationAccessRole))]
   public int ApplicationAccessRoleId { get; set; }

   [ForeignKeyInformation(typeof(ApplicationGroupStructure))]
   public int ApplicationGroupStructureId { get; set; }

   public bool Access { get; set; }
}
