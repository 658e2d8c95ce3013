/*
 * Reduced form of one access request setting on a role, keyed by access request Id. Access is
 * nullable, so it can be true, false or left unset.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    [DatabaseTable(false)]
    public class ApplicationAccessRoleAccessRequestMimimumFields
    {
        [ForeignKeyInformation(typeof(AccessRequest), "Id", "", 0)]
        public int AccessRequestId { get; set; }
        public bool? Access { get; set; }
    }
}
