using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Dto returned from a visualization (stored procedure).<br/><br/>
    /// Corresponds to the stored procedure: 'GetJobExpenseTimeEntry09CompanySum'
    /// </summary>
    [DatabaseStoredProcedureOutput("GetJobExpenseTimeEntry09CompanySum")]
    public class ExpenditureCompanySumDTO
    {
        /// <summary>
        /// Key
        /// </summary>
        [ForeignKeyInformation(typeof(Job), nameof(Persistence.BasicIdentifierTableDTO.Id))]
        public int JobId { get; set; }
        
        /// <summary>
        /// Key
        /// </summary>
        public int CompId { get; set; }
        
        /// <summary>
        /// Company name
        /// </summary>
        [Alias("CompName")]
        public string CompanyName { get; set; }
        
        /// <summary>
        /// Company initials
        /// </summary>
        [Alias("CompInitial")]
        public string CompanyInitial { get; set; }
        
        /// <summary>
        /// Registered hours
        /// </summary>
        [Alias("RegHrs")]
        public decimal? Hours { get; set; }
        
        /// <summary>
        /// Registered hours percent of total
        /// </summary>
        [Alias("RegHrsPrc")]
        public decimal? HoursProcent { get; set; }
        
        /// <summary>
        /// Currency code
        /// </summary>
        public string CurrencyCode { get; set; }
        
        /// <summary>
        /// Total cost amount
        /// </summary>
        public decimal? CostTotal { get; set; }
        
        /// <summary>
        /// Cost procent of total
        /// </summary>
        [Alias("CostPrc")]
        public decimal? CostProcent { get; set; }
        
        /// <summary>
        /// Total sale amount
        /// </summary>
        public decimal? SaleTotal { get; set; }
        
        /// <summary>
        /// Sale procent of total
        /// </summary>
        [Alias("SalePrc")]
        public decimal? SaleProcent { get; set; }
    }
}
