using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    /// <summary>
    /// Not a table; holds an invoice total in its own currency, dated by invoice date for
    /// conversion.
    /// </summary>
    [DatabaseTable(false)]
    public class InvoiceTotalAmountCurrency
    {
        public int InvoiceId { get; set; }
        public int JobId { get; set; }
        public int CurrencyId { get; set; }
        public decimal TotalAmount { get; set; }
        public DateTime InvoiceDate { get; set; }
    }
}
