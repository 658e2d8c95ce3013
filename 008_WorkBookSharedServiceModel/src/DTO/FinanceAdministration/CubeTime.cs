/*
 * Maps one employee's working day of available, absent, norm and registered hours through
 * ServiceStack OrmLite, with a key built in memory from the employee id and the date.
 */
using ServiceStack.DataAnnotations;
using System;
using System.Globalization;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
  public class CubeTime
  {
    [PrimaryKey]
    [Ignore]
    public string Id 
    { 
      get
      {
        // The "d" format with the invariant culture writes MM/dd/yyyy and drops the time of day,
        // so employee 17 on 5 March 2023 gives "17:03/05/2023".
        return this.EmployeeId + ":" + this.DayDate.ToString("d", CultureInfo.InvariantCulture);
      }
    }

    [Alias("EmpId")]
    [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Employee), "Id")]
    public int EmployeeId { get; set; }

    [Alias("EmpName")]
    public string EmployeeName { get; set; }

    public DateTime DayDate { get; set; }

    public decimal HoursAvailable { get; set; }

    public decimal HoursAbsent { get; set; }

    public decimal? NormTime { get; set; }

    public decimal? HoursTimeRegistrated { get; set; }

    public string CompanyName { get; set; }

    [Alias("EmployeeDepartment")]
    public string EmployeeDepartmentName { get; set; }
  }
}
