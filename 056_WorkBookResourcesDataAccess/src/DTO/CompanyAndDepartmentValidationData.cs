/*
 * Flat row carrying a company's and a department's ids and active flags, plus the department's
 * type and its approve and show-by-default settings for the company; every field is nullable.
 */
namespace WorkBook.Resources.DataAccess.DTO
{
    public class CompanyAndDepartmentValidationData
    {
        public int? CompanyId { get; set; }
        public bool? CompanyIsActive { get; set; }
        public int? DepartmentId { get; set; }
        public bool? DepartmentIsActive { get; set; }
        /// <summary>Where the department row comes from (DepartmentType), as EmployeeDbContext selects it.</summary>
        public int? DepartmentTypeId { get; set; }
        public bool? IsDepartmentApproveForCompany { get; set; }
        public bool? IsDepartmentShowByDefaultForCompany { get; set; }
    }
}
