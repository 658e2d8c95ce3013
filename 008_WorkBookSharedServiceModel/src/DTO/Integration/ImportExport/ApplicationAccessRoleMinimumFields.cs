/*
 * Reduced form of an access role's own settings: its name, resource and user type numbers, and two
 * flags. It carries no Id field.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    [DatabaseTable(false)]
    public class ApplicationAccessRoleMinimumFields
    {
        public string Name { get; set; }
        public int ResourceType { get; set; }
        public int UserType { get; set; }
        public bool AutoAddNewPages { get; set; }
        public bool API { get; set; }
    }
}
