using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Dto returned from a visualization (stored procedure).<br/><br/>
    /// Corresponds to the stored procedure: 'GetJobExpenseTimeEntry07EmployeeMonthSum'
    /// </summary>
    [DatabaseStoredProcedureOutput("GetJobExpenseTimeEntry07EmployeeMonthSum")]
    public class ExpenditureEmployeeMonthSumDTO
    {
        /// <summary>
        /// Key
        /// </summary>
        [Alias("Jobid")]
        [ForeignKeyInformation(typeof(Job), nameof(Persistence.BasicIdentifierTableDTO.Id))]
        public int JobId { get; set; }
        
        /// <summary>
        /// Key
        /// </summary>
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int EmployeeId { get; set; }
        
        /// <summary>
        /// Registration month (year month for sorting purposes)
        /// </summary>
        public DateTime? RegMonth { get; set; }
        
        /// <summary>
        /// Employee name
        /// </summary>
        [Alias("EmpName")]
        public string EmployeeName { get; set; }
        
        /// <summary>
        /// Registration month as text 'YYYY-MM'
        /// </summary>
        public string MonthText { get; set; }
        
        /// <summary>
        /// Registered hours (total)
        /// </summary>
        [Alias("RegHrs")]
        public decimal? Hours { get; set; }
        
        /// <summary>
        /// Currency code
        /// </summary>
        public string CurrencyCode { get; set; }
        
        /// <summary>
        /// Total cost (sum(amount*hours))
        /// </summary>
        public decimal? CostTotal { get; set; }
        
        /// <summary>
        /// Total sale (sum(amount*hours))
        /// </summary>
        public decimal? SaleTotal { get; set; }
    }
}
