/*
 * Maps JobInvoicePaymentStatus, keyed by its InvoiceId column, with company, job, payment status
 * id, text and code, the amount with its ISO currency code, and the latest paid date.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [Alias("JobInvoicePaymentStatus")]
    public class InvoicePaymentStatus
    {
        /// <summary>
        /// Without AutoIncrement, the key is supplied as the invoice's id rather than generated.
        /// </summary>
        [PrimaryKey]
        [Alias("InvoiceId")]
        public int Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }
        public int PaymentStatusId { get; set; }
        public string PaymentStatusText { get; set; }
        public string PaymentStatus { get; set; }
        public decimal Amount { get; set; }
        public string IsoCode { get; set; }
        public DateTime? LatestPaidDate { get; set; }
    }
}
