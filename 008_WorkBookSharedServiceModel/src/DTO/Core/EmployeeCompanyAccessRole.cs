using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core
{
    /// <summary>
    /// An access role of cross company access (EmpComp.AccessRoleId); 031's EmployeeSettingsService lists the active ones
    /// and joins the role's name and active flag into the access rows. Written from those callers (table named as the
    /// class, columns as the members).
    /// </summary>
    public class EmployeeCompanyAccessRole
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string Name { get; set; }

        public bool Active { get; set; }
    }
}
