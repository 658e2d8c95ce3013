/*
 * Maps one scheduled payment on a price quote, and ServiceStack's Route attribute also makes it
 * the request DTO for PUT /job/price/paymentschedule. OrmLite generates the RecId key and reads
 * each aliased column. An optional InvoiceId links the entry to an Invoice.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using DataAnnotations = ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
    [Route("/job/price/paymentschedule", Verbs = "PUT")]
    public class JobPricePaymentSchedule
    {
        [DataAnnotations.PrimaryKey]
        [DataAnnotations.AutoIncrement]
        [DataAnnotations.Alias("RecId")]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(JobPrice), "Id", "", 0)]
        public int PriceId { get; set; }
        [DataAnnotations.Alias("PaymentDate")]
        public DateTime Date { get; set; }
        /// <summary>
        /// A wbEnum value under the ReceiptType header, not a key into an invoice table.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)enumHeaderId.ReceiptType)]
        public int InvoiceType { get; set; }
        [DataAnnotations.Alias("PaymentDescription")]
        public string Description { get; set; }
        [DataAnnotations.Alias("IsFinalInvoice")]
        [DataAnnotations.Description("Read only")]
        public bool FinalInvoice { get; set; }
        [DataAnnotations.Alias("PaymentAmount")]
        [DataAnnotations.Description("Read only")]
        public decimal Amount { get; set; }
        /// <summary>
        /// Unlike Amount, this and AmountNet are nullable, so an entry can exist with only the
        /// company amount filled.
        /// </summary>
        [DataAnnotations.Alias("PaymentAountCurrency")]
        public decimal? AmountCurrency { get; set; }
        public DateTime? UpdateDate { get; set; }
        public int? UpdateResourceId { get; set; }
        [DataAnnotations.Alias("IsInvoiced")]
        public bool Invoiced { get; set; }
        public int? DebtorId { get; set; }
        [DataAnnotations.Alias("PaymentAmountNet")]
        public decimal? AmountNet { get; set; }
        [ForeignKeyInformation(typeof(Invoice), "Id", "", 0)]
        public int? InvoiceId { get; set; }
    }
}
