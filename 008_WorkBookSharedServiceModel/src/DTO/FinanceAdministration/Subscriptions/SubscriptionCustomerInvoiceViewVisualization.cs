/*
 * Reads rows of SubsCustInvoiceView as flat records. Each record combines an invoice's number,
 * date, title, amount and currency with its job, billing period, creation date and
 * SubscriptionCustomer.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    [Alias("SubsCustInvoiceView")]
    public class SubscriptionCustomerInvoiceViewVisualization
    {
        /// <summary>
        /// Id reads the InvId column, the same column name SubscriptionCustomerInvoice uses for
        /// InvoiceId, not that table's RecId key. Rows are therefore identified by invoice.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("InvId")]
        public int Id { get; set; }

        [Alias("JobID")]
        [ForeignKeyInformation(typeof(DTO.Job.Job), "Id", "", 0)]
        public int? JobId { get; set; }

        public DateTime? InvoiceDate { get; set; }

        public string InvoiceNumber { get; set; }

        public string Title { get; set; }

        public DateTime? PeriodBegin { get; set; }

        public DateTime? PeriodEnd { get; set; }

        public DateTime? CreateDate { get; set; }

        public decimal? Amount { get; set; }

        public string CurrencyCode { get; set; }

        [Alias("SubsCustId")]
        [ForeignKeyInformation(typeof(SubscriptionCustomer), "Id", "", 0)]
        public int SubscriptionCustomerId { get; set; }
    }
}
