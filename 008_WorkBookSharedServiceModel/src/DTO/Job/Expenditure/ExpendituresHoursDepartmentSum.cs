/*
 * Holds one row of registered hours with cost and sale totals for an employee and department on a
 * job. The class is tagged with the stored procedure name GetJobExpenseTimeEntry14DepartmentSum,
 * and short result column names are mapped to readable properties through Alias.
 */
using ServiceStack;
using Alias = ServiceStack.DataAnnotations.AliasAttribute;
// using ForeignKeyInformation = WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation; (the attribute class is ForeignKeyInformationAttribute, imported project-wide)
using AutoIncrement = ServiceStack.DataAnnotations.AutoIncrementAttribute;
using PrimaryKey = ServiceStack.DataAnnotations.PrimaryKeyAttribute;
// using WorkBook.Http.Annotations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseStoredProcedureOutput("GetJobExpenseTimeEntry14DepartmentSum")]
    public class ExpendituresHoursDepartmentSum {

        /// <summary>
        /// Id is bound to the JobId column, so it carries the job's id rather than a per-row
        /// number.
        /// </summary>
        [AutoIncrement]
        [Alias("JobId")]
        [PrimaryKey]
        public int Id { get; set; }

        [Alias("CompInitial")]
        public string CompanyInitial { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee))]
        public int EmployeeId { get; set; }

        /// <summary>
        /// DepartmentName comes from the AfdNavn column, and DepartmentId from EmpDepId is
        /// nullable, so a row can come back without a department.
        /// </summary>
        [Alias("AfdNavn")]
        public string DepartmentName { get; set; }

        [Alias("EmpDepId")]
        [ForeignKeyInformation(typeof(Department))]
        public int? DepartmentId { get; set; }

        [Alias("RegHrs")]
        public decimal? RegisteredHours { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// CostTotal and SaleTotal have no Alias, so the result must supply columns with exactly
        /// these names.
        /// </summary>
        public decimal? CostTotal { get; set; }
        public decimal? SaleTotal { get; set; }
    }
}
