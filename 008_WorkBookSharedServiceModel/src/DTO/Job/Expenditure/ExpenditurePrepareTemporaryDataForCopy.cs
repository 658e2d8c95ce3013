using ServiceStack.DataAnnotations;
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Dto returned from a visualization (stored procedure).<br/><br/>
    /// Corresponds to the stored procedure: 'JobExpCopy2ActPrep_SL'
    /// </summary>
    [DatabaseStoredProcedureOutput("JobExpCopy2ActPrep_SL")]
    public class ExpenditurePrepareTemporaryDataForCopy
    {
        /// <summary>
        /// Id of the activity
        /// </summary>
        [Alias("AID")]
        public int Id { get; set; }
        
        /// <summary>
        /// Text (description) of the activity.
        /// </summary>
        [Alias("ATxt")]
        public string ActivityText { get; set; }
        
        /// <summary>
        /// Number of (calculated) hours to be copied.
        /// </summary>
        public decimal? Hours { get; set; }
        
        /// <summary>
        /// Amount of material
        /// </summary>
        public decimal? Materials { get; set; }
        
        /// <summary>
        /// Amount of external/ purchases
        /// </summary>
        public decimal? External { get; set; }
        
        /// <summary>
        /// Amount of extra sale
        /// </summary>
        public decimal? ExtraSale { get; set; }
        
        /// <summary>
        /// Amount of discount (is calculated when not specified on expenseid if activityid is specified)
        /// </summary>
        public decimal? Discount { get; set; }
        
        /// <summary>
        /// Currency code for amount (should be "Company-Ledger-Currency")
        /// </summary>
        public string CurrencyCode { get; set; }
        
        /// <summary>
        /// Total amount (sale)
        /// </summary>
        public decimal? Total { get; set; }
        
        /// <summary>
        /// Id to track other temporary data (e.g. file attachments)
        /// </summary>
        public int ReferenceId { get; set; }
    }
}
