using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Dto returned from a visualization (stored procedure).<br/><br/>
    /// Corresponds to the stored procedure: 'GetJobExpenseFinPostings02AccountSum'
    /// </summary>
    [DatabaseStoredProcedureOutput("GetJobExpenseFinPostings02AccountSum")]
    public class ExpenditureFinancialPostingsSummery
    {
        /// <summary>
        /// ID (unique when combined with CompId,JobId)
        /// </summary>
        [Alias("ID")]
        public long? Id { get; set; }
        
        /// <summary>
        /// Key
        /// </summary>
        [ForeignKeyInformation(typeof(Job), nameof(Persistence.BasicIdentifierTableDTO.Id))]
        public int? JobId { get; set; }
        
        /// <summary>
        /// Key
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }
        
        /// <summary>
        /// Company initials
        /// </summary>
        [Alias("CompInitial")]
        public string CompanyInitial { get; set; }

        /// <summary>
        /// Account type
        /// </summary>
        public string AccountType { get; set; }
        
        /// <summary>
        /// Account number
        /// </summary>
        [Alias("AccNo")]
        public string AccountNumber { get; set; }
        
        /// <summary>
        /// Account description
        /// </summary>
        [Alias("AccDesc")]
        public string AccountDescription { get; set; }

        /// <summary>
        /// Currency code
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Total debit amount
        /// </summary>
        public decimal? AmountDebit { get; set; }

        /// <summary>
        /// Total credit amount
        /// </summary>
        public decimal? AmountCredit { get; set; }

        /// <summary>
        /// Total summary amount (Debit - credit)
        /// </summary>
        public decimal? Amount { get; set; }
    }
}
