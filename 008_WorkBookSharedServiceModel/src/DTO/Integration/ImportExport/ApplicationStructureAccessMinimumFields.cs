/*
 * Reduced form of one structure setting on a role: a structure number with no reference attribute,
 * and an access level that may be left null.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
// using WorkBook.Shared.ServiceModel.DTO.Core.Page; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    [DatabaseTable(false)]
    public class ApplicationStructureAccessMinimumFields
    {
        public int StructureId { get; set; }
        public int? Access { get; set; }
    }
}
