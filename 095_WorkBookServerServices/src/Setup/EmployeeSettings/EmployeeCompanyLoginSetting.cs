using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    /// <summary>
    /// Whether an employee may log in to a company (the client's EmployeeCompanyLoginSetting: key EmpId + CompID, EmpName,
    /// CompName, AllowLogin, EmployedIn): one row of dbo.EmpComp with its employee and company, as the EmployeeSettings
    /// context's EmployeeCompanyLoginSettings query projects it (EmployedIn = the employee's own company, dbo.Emp.CompId).
    /// </summary>
    public class EmployeeCompanyLoginSetting
    {
        [Key]
        public int EmpId { get; set; }

        public string EmpName { get; set; }

        [Key]
        public int CompID { get; set; }

        public string CompName { get; set; }

        public bool AllowLogin { get; set; }

        public int EmployedIn { get; set; }
    }
}
