/*
 * Reduced form of one element option setting on a role: the option's Id and an int access level.
 * Unlike the structure and request forms, the access level is not nullable.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    [DatabaseTable(false)]
    public class ApplicationElementOptionAccessMinimumFields
    {
        [ForeignKeyInformation(typeof(ApplicationElementOptions), "Id", "", 0)]
        public int ApplicationElementOptionsId { get; set; }
        public int Access { get; set; }
    }
}
