/*
 * Maps one row of the EmpListBasic table to an employee summary with name, initials, active flag,
 * account type and sort position; the Alias attributes tie the readable property names to the
 * column names.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [AliasAttribute("EmpListBasic")]
    public class EmployeeListBasic
    {
        [AliasAttribute("EmpId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [AliasAttribute("EmpName")]
        public string EmployeeName { get; set; }

        [AliasAttribute("ResIni")]
        public string ResourceInitials { get; set; }

        [AliasAttribute("IsActive")]
        public bool Active { get; set; }

        public int? UserAcountType { get; set; }

        public int SortOrder { get; set; }
    }
}
