/*
 * Defines a node of the application group tree, with a name, an optional SortIndex and a Hidden
 * flag. ApplicationGroupStructureId points at a parent node of the same type, and null leaves the
 * node without a parent.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Access;

[Alias("ApplicationGroupStructure")]
public class ApplicationGroupStructure
{
   [PrimaryKey]
   [AutoIncrement]
   public int Id { get; set; }

   public string Name { get; set; }

   [ForeignKeyInformation(typeof(ApplicationGroupStructure))]
   public int? ApplicationGroupStructureId { get; set; }

   public int? SortIndex { get; set; }

   public bool Hidden { get; set; }
   /// <summary>
   /// Basic, portal and advanced users each get their own access flag for this node.
   /// </summary>
   public bool BasicUserAccess { get; set; }
   public bool PortalUserAccess { get; set; }
   public bool AdvancedUserAccess { get; set; }
}
