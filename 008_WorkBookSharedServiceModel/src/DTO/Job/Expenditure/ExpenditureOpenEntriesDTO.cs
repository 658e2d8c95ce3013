using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Dto returned from a visualization (stored procedure).<br/><br/>
    /// Corresponds to the stored procedure: 'JobGetOpenEntries'
    /// </summary>
    [DatabaseStoredProcedureOutput("JobGetOpenEntries")]
    public class ExpenditureOpenEntriesDTO
    {
        /// <summary>
        /// Key (RecId)
        /// </summary>
        [Alias("RecId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Icon for expense type
        /// </summary>
        public string Icon { get; set; }
        
        /// <summary>
        /// Company id
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int? CompanyId { get; set; }
        
        /// <summary>
        /// Job Id
        /// </summary>
        [ForeignKeyInformation(typeof(Job), nameof(Persistence.BasicIdentifierTableDTO.Id))]
        public int? Jobid { get; set; }
        
        /// <summary>
        /// Expense type
        /// </summary>
        public int? ExpenseType { get; set; }
        
        /// <summary>
        /// Expense description
        /// </summary>
        public string ExpenseDescription { get; set; }
        
        /// <summary>
        /// Expense date
        /// </summary>
        public DateTime? Expensedate { get; set; }
        
        /// <summary>
        /// Relevant resource id
        /// </summary>
        [Alias("RessourceId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ResourceId { get; set; }
        
        /// <summary>
        /// Relevant resource name/initials
        /// </summary>
        [Alias("RessourceName")]
        public string ResourceName { get; set; }
        
        /// <summary>
        /// Number of approvers (if quantity larger than 0)
        /// </summary>
        public int? ApprovalStatus { get; set; }
        
        /// <summary>
        /// Text shown for ApprovalStatus; it is read as returned, with no check that it matches the
        /// number.
        /// </summary>
        public string ApprovalStatusText { get; set; }
        
        /// <summary>
        /// Missing approvers (names delimited by "/"
        /// </summary>
        public string MissingApprovers { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        [Alias("QTY")]
        public decimal? Quantity { get; set; }
        
        /// <summary>
        /// Sales currency id
        /// </summary>
        [Alias("currencyId")]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// Sales currency name
        /// </summary>
        public string CurrencyName { get; set; }
        
        /// <summary>
        /// Total amount in company selling currency
        /// </summary>
        public decimal? TotalAmountSale { get; set; }
        
        /// <summary>
        /// Total amount in company cost currency
        /// </summary>
        public decimal? TotalAmountCost { get; set; }
        
        /// <summary>
        /// List of approved resource ids
        /// </summary>
        [Alias("ApprovedRessId")]
        public string ApprovedResourceId { get; set; }
        
        /// <summary>
        /// List of not approved resource ids
        /// </summary>
        [Alias("NotApprovedRessId")]
        public string NotApprovedResourceId { get; set; }

        /// <summary>
        /// Total amount in displayed currency
        /// </summary>
        public decimal? TotalAmountSaleDisplayCurrency { get; set; }

        /// <summary>
        /// Total amount in displayed currency
        /// </summary>
        public decimal? TotalAmountCostDisplayCurrency { get; set; }
    }
}
