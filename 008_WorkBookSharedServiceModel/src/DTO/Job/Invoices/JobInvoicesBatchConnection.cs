/*
 * Maps the JobInvoicesBatchConnection table, where each row links an invoice batch to a job and,
 * optionally, to the invoice and billing-plan entry for it. Each row also holds a process-flow
 * type and any error text.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [AliasAttribute("JobInvoicesBatchConnection")]
    public class JobInvoicesBatchConnection
    {

        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(InvoicesBatch), nameof(InvoicesBatch.Id))]
        public int JobInvoicesBatchId { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        /// <summary>
        /// InvoiceId and JobBillingPlanId are nullable, so a row can exist for a job in a batch
        /// with no invoice or billing-plan entry set.
        /// </summary>
        [ForeignKeyInformation(typeof(Invoice), nameof(Job.Id))]
        public int? InvoiceId { get; set; }

        [ForeignKeyInformation(typeof(JobPricePaymentSchedule), nameof(JobPricePaymentSchedule.Id))]
        public int? JobBillingPlanId { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), 1110)]
        public int ProcessFlowTypeId { get; set; }
        
        public string ErrorDetails { get; set; }
    }
}
