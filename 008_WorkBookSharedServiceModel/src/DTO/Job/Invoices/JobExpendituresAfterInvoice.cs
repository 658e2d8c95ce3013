/*
 * Maps a JobExpendituresAfterInvoiceDate row: one expenditure on a job with its icon, type,
 * description, date, resource name, quantity, currency, total sale and cost amounts, and the job
 * name.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseFunctionOutput("JobExpendituresAfterInvoiceDate")]
    public class JobExpendituresAfterInvoice
    {
        /// <summary>
        /// The RecId column is the key, and PrimaryKey with AutoIncrement marks it as generated.
        /// </summary>
        [Alias("RecId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public string Icon { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int? CompanyId { get; set; }

        [Alias("Jobid")]
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int? JobId { get; set; }
        public int? ExpenseType { get; set; }
        public string ExpenseDescription { get; set; }
        
        /// <summary>
        /// Mapped from Expensedate, so it holds the expense date despite the shorter property name.
        /// </summary>
        [Alias("Expensedate")]
        public DateTime? Expense { get; set; }
        public string ResourceName { get; set; }
        
        [Alias("Qty")]
        public decimal? Quantity { get; set; }

        [Alias("currencyId")]
        public int? CurrencyId { get; set; }
        public string CurrencyName { get; set; }
        public decimal? TotalAmountSale { get; set; }
        public decimal? TotalAmountCost { get; set; }
        public string JobName { get; set; }
    }
}
