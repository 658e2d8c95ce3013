using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Dto returned from a visualization (stored procedure).<br/><br/>
    /// Corresponds to the stored procedure: 'GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySum'
    /// </summary>
    [DatabaseStoredProcedureOutput("GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySum")]
    public class ExpenditurePriceAndExpenseOnActivitySumDTO
    {
        /// <summary>
        /// Key
        /// </summary>
        [ForeignKeyInformation(typeof(Job), nameof(Persistence.BasicIdentifierTableDTO.Id))]
        public int? JobId { get; set; }
        
        /// <summary>
        /// Key
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("Aid")]
        public int Id { get; set; }
        
        /// <summary>
        /// Activity text
        /// </summary>
        [Alias("ActTxt")]
        public string ActivityText { get; set; }
        
        /// <summary>
        /// Unit price - hours
        /// </summary>
        [Alias("PriceHrs")]
        public decimal? PriceHours { get; set; }
        
        /// <summary>
        /// Unit price - sale
        /// </summary>
        public decimal? PriceUnitSale { get; set; }
        
        /// <summary>
        /// Sale
        /// </summary>
        public decimal? PriceSale { get; set; }
        
        /// <summary>
        /// Time registration - hours
        /// </summary>
        [Alias("TimeRegHrs")]
        public decimal? TimeRegistrationHours { get; set; }
        
        /// <summary>
        /// Currency code
        /// </summary>
        public string CurrencyCode { get; set; }
        
        /// <summary>
        /// Currency id
        /// </summary>
        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id))]
        public int CurrencyId { get; set; }
        
        /// <summary>
        /// Time registration - unity price
        /// </summary>
        [Alias("TimeRegUnitSale")]
        public decimal? TimeRegistrationUnitSale { get; set; }
        
        /// <summary>
        /// Time registration - sale
        /// </summary>
        [Alias("TimeRegSale")]
        public decimal? TimeRegistrationSale { get; set; }
        
        /// <summary>
        /// Diff - hours
        /// </summary>
        [Alias("DiffHrs")]
        public decimal? DiffHours { get; set; }
        
        /// <summary>
        /// Diff - unit sale
        /// </summary>
        public decimal? DiffUnitSale { get; set; }
        
        /// <summary>
        /// Diff - sale
        /// </summary>
        public decimal? DiffSale { get; set; }
    }
}
