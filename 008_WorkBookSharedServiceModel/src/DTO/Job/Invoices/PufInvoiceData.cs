/*
 * Collects the header data of one invoice: number and dates, job and customer order, debtor and
 * delivery account, currency and responsible resource, text blocks, contact and bank details,
 * invoice type, correction link, payment mode and terms, totals in currency, and flags for line
 * hours and reverse charge. Related records appear only as plain ids rather than nested objects.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public sealed class PufInvoiceData
    {
        public int Id { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Date is required while DueDate is nullable, so code that reads the due date must handle
        /// it being absent.
        /// </summary>
        public DateTime Date { get; set; }
        public DateTime? DueDate { get; set; }
        public int JobId { get; set; }
        public DateTime JobStartDate { get; set; }
        public string CustomerOrderNumber { get; set; }
        public int? DebtorId { get; set; }
        public int? DeliveryArpAccId { get; set; }
        public int CurrencyId { get; set; }
        public int? ResponsibleResourceId { get; set; }
        public string Title { get; set; }
        public string Headline { get; set; }
        public string Introduction { get; set; }
        public string Comment { get; set; }
        public string DebtorAttention { get; set; }
        public string CustomerContactPhone { get; set; }
        public string CustomerContactEmail { get; set; }
        public string EAN { get; set; }
        public string BankAccNo { get; set; }
        public string BankRegNo { get; set; }
        public string BankIbanNo { get; set; }
        public string BankSwiftNo { get; set; }
        public int InvoiceTypeId { get; set; }
        /// <summary>
        /// CorrectionInvoiceId is a nullable id and OriginalInvoiceNumber a string, so both can be
        /// absent on an invoice.
        /// </summary>
        public int? CorrectionInvoiceId { get; set; }
        public string OriginalInvoiceNumber { get; set; }
        public int? PayModeMethod { get; set; }
        public int? PayModeId { get; set; }
        public string PayTermText { get; set; }
        public decimal? AmountNetCurrency { get; set; }
        public decimal? AmountTotalCurrency { get; set; }
        public bool ShowLineHours { get; set; }
        public bool ReverseCharge { get; set; }
        public int? UBLPaymentCode { get; set; }
    }
}
