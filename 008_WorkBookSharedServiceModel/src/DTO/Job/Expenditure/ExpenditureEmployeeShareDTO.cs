using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Dto returned from a visualization (stored procedure).<br/><br/>
    /// Corresponds to the stored procedure: 'GetJobExpenseTimeEntry05EmployeeShare'
    /// </summary>
    [DatabaseStoredProcedureOutput("GetJobExpenseTimeEntry05EmployeeShare")]
    public class ExpenditureEmployeeShareDTO
    {
        /// <summary>
        /// Key
        /// </summary>
        [ForeignKeyInformation(typeof(Job), nameof(Persistence.BasicIdentifierTableDTO.Id))]
        public int JobId { get; set; }
        
        /// <summary>
        /// Key
        /// </summary>
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int EmployeeId { get; set; }
        
        /// <summary>
        /// Employee name
        /// </summary>
        [Alias("EmpName")]
        public string EmployeeName { get; set; }
        
        /// <summary>
        /// Number of hours allocated (in activities)
        /// </summary>
        [Alias("AllocatedHrs")]
        public decimal? AllocatedHours { get; set; }
        
        /// <summary>
        /// Registered hours for employee (approved only)
        /// </summary>
        [Alias("RegHrsEmp")]
        public decimal? HoursEmployee { get; set; }
        
        /// <summary>
        /// Registered hours share for employee (percent)
        /// </summary>
        [Alias("RegHrsShare")]
        public decimal? HoursShare { get; set; }
        
        /// <summary>
        /// Currency code
        /// </summary>
        public string CurrencyCode { get; set; }
        
        /// <summary>
        /// Sale summary (total)
        /// </summary>
        [Alias("SaleSumTotal")]
        public decimal? SaleSummaryTotal { get; set; }
        
        /// <summary>
        /// Sale summary (employee)
        /// </summary>
        [Alias("SaleSumEmp")]
        public decimal? SaleSummaryEmployee { get; set; }
        
        /// <summary>
        /// Sale summary (share percent)
        /// </summary>
        public decimal? SaleSumShare { get; set; }
        
        /// <summary>
        /// Cost total
        /// </summary>
        public decimal? CostTotal { get; set; }
        
        /// <summary>
        /// Cost summary (employee)
        /// </summary>
        [Alias("CostSumEmp")]
        public decimal? CostSummaryEmployee { get; set; }
        
        /// <summary>
        /// Cost summary (share percent)
        /// </summary>
        public decimal? CostSumShare { get; set; }
    }
}
