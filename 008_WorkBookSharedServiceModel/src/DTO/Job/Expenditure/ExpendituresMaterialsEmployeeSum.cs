using ServiceStack;
using Alias = ServiceStack.DataAnnotations.AliasAttribute;
// using ForeignKeyInformation = WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation; (the attribute class is ForeignKeyInformationAttribute, imported project-wide)
using PrimaryKey = ServiceStack.DataAnnotations.PrimaryKeyAttribute;
using AutoIncrement = ServiceStack.DataAnnotations.AutoIncrementAttribute;
// using WorkBook.Http.Annotations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.QuickModel; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// One row per employee from GetJobExpenseMaterial04EmployeeSum. The EmpId column fills Id, so
    /// Id holds an employee key rather than a row key.
    /// </summary>
    [DatabaseStoredProcedureOutput("GetJobExpenseMaterial04EmployeeSum")]
    public class ExpendituresMaterialsEmployeeSum {

        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job))]
        public int? JobId { get; set; }

        /// <summary>
        /// Nullable key, so a row whose EmpId is null still maps to an object.
        /// </summary>
        [Alias("EmpId")]
        [PrimaryKey]
        [AutoIncrement]
        public int? Id { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        public string CurrencyCode { get; set; }

        public decimal? CostTotal { get; set; }
        public decimal? SaleTotal { get; set; }
    }
}
