using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Dto returned from a visualization (stored procedure).<br/><br/>
    /// Corresponds to the stored procedure: 'GetJobExpenseFinPostings01All'
    /// </summary>
    [DatabaseStoredProcedureOutput("GetJobExpenseFinPostings01All")]
    public class ExpenditureFinancialPostingsDetail
    {
        /// <summary>
        /// ID (unique when combined with CompId,JobId,PostId,AccId, but not for the specific table)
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
        /// Key
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("AccId")]
        public int AccountId { get; set; }
        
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
        /// Date of posting
        /// </summary>
        public DateTime PostDate { get; set; }

        /// <summary>
        /// Voucher date
        /// </summary>
        public DateTime VouchDate { get; set; }

        /// <summary>
        /// Voucher number
        /// </summary>
        [Alias("VouchNo")]
        public string VouchNumber { get; set; }
        
        /// <summary>
        /// Post description
        /// </summary>
        [Alias("PostDescr")]
        public string PostDescription { get; set; }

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
        /// Total Summary amount (Debit - Credit)
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// Journal number
        /// </summary>
        [Alias("JournNo")]
        public int JournalNumber { get; set; }
        
        /// <summary>
        /// Key
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        public int PostId { get; set; }
    }
}
