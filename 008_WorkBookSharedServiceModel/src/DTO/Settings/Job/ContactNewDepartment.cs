/*
 * Maps one row of the NewJobRequestDepartment table through OrmLite and also serves as the body of
 * a PUT route, tying a contact job template entry to a department.
 */
using ServiceStack.DataAnnotations;
using ServiceStack.Model;
using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    [Alias("NewJobRequestDepartment"), Route("/settings/job/contacttemplate/department", "PUT"
    , Summary = "Add a new contact job template department"
    )]
    public class ContactNewDepartment
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Has no foreign key attribute, unlike DepartmentId below.
        /// </summary>
        public int NewJobRequestId { get; set; }

        [ForeignKeyInformation(typeof(Department), nameof(Department.Id))]
        public int DepartmentId { get; set; }
    }
}
