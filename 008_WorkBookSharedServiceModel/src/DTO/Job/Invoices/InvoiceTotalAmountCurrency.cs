/*
 * Holds an invoice's total amount in one currency with its job and invoice date, plus company
 * batch settings and the local currency id.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public class InvoiceTotalAmountCurrency
    {
        /// <summary>
        /// Every field is non-nullable, so any left unfilled reads as 0, false or
        /// DateTime.MinValue.
        /// </summary>
        public int InvoiceId { get; set; }
        public int JobId { get; set; }
        public int CurrencyId { get; set; }
        public decimal TotalAmount { get; set; }
        public DateTime InvoiceDate { get; set; }

        // The company and batch settings 089's JobInvoiceDbContext selects with the total (per company and currency).
        public int CompanyId { get; set; }
        public bool SkipBatch { get; set; }
        public int BatchRuleType { get; set; }
        public int BatchNoOption { get; set; }
        public bool IsIndividualInvoiceFlag { get; set; }
        public bool SkipBatchValidation { get; set; }
        public int LocalCurrencyId { get; set; }
    }
}
