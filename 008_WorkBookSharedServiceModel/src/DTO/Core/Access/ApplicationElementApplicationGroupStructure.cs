/*
 * Assigns an application element id to a node of the application group structure, under an
 * auto-incremented Id.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Access;

[Alias("ApplicationElementApplicationGroupStructure")]
public class ApplicationElementApplicationGroupStructure
{
   [PrimaryKey]
   [AutoIncrement]
   public int Id { get; set; }

   [ForeignKeyInformation(typeof(ApplicationGroupStructure))]
   public int ApplicationGroupStructureId { get; set; }

   public int ApplicationElementId { get; set; }
}
