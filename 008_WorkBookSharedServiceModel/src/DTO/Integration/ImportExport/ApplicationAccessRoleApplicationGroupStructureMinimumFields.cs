/*
 * Reduced form of one application group structure setting on a role. Its access flag is not
 * nullable, so unlike the access request form it has no unset state.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    [DatabaseTable(false)]
    public class ApplicationAccessRoleApplicationGroupStructureMinimumFields
    {
        [ForeignKeyInformation(typeof(ApplicationGroupStructure), "Id", "", 0)]
        public int ApplicationGroupStructureId { get; set; }
        public bool ApplicationGroupAccess { get; set; }
    }
}
