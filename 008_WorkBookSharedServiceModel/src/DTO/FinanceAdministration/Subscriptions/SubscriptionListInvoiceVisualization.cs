/*
 * A read model that lists subscription invoice lines, each with its job, phase, quantity, invoice,
 * amount, subscription period and item. Its attributes use full type names instead of using
 * directives.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    using System;

    public class SubscriptionListInvoiceVisualization
    {
        /// <summary>
        /// RecordId maps to column RecId and is separate from Id, so each row has two integer
        /// identifiers; neither one is marked as a key.
        /// </summary>
        [ServiceStack.DataAnnotations.AliasAttribute("RecId")]
        public int RecordId { get; set; }

        public int Id { get; set; }

        /// <summary>
        /// The column is spelled Jobid; JobId and InvoiceId are nullable, so a line may have no job
        /// or invoice yet.
        /// </summary>
        [ServiceStack.DataAnnotations.AliasAttribute("Jobid")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Job.Job), "Id", "", 0)]
        public int? JobId { get; set; }
        [ServiceStack.DataAnnotations.AliasAttribute("phasename")]
        public string PhaseName { get; set; }
        public int Qty { get; set; }
        [ServiceStack.DataAnnotations.AliasAttribute("InvId")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice), "Id", "", 0)]
        public int? InvoiceId { get; set; }
        public decimal? Amount { get; set; }
        /// <summary>
        /// The period bounds come from SubsPeriodStart and SubsPeriodEnd and may be null.
        /// </summary>
        [ServiceStack.DataAnnotations.AliasAttribute("SubsPeriodStart")]
        public DateTime? PeriodStart { get; set; }
        [ServiceStack.DataAnnotations.AliasAttribute("SubsPeriodEnd")]
        public DateTime? PeriodEnd { get; set; }
        /// <summary>
        /// Text is read from the ItemName column.
        /// </summary>
        [ServiceStack.DataAnnotations.AliasAttribute("ItemName")]
        public string Text { get; set; }
        /// <summary>
        /// A required int, unlike the nullable job and invoice links.
        /// </summary>
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionItem), "Id", "", 0)]
        public int SubscriptionItemId { get; set; }
    }
}
