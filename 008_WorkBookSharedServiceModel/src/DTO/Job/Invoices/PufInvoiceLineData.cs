/*
 * Holds one invoice line, tied to its invoice by InvoiceId, with a description, net, VAT and total
 * amounts in currency, a VAT rate and hours; every numeric value except the ids is nullable.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public sealed class PufInvoiceLineData
    {
        public int Id { get; set; }
        public int InvoiceId { get; set; }
        public string Description { get; set; }
        public decimal? AmountNetCurrency { get; set; }
        public decimal? AmountVATCurrency { get; set; }
        public decimal? AmountTotalCurrency { get; set; }
        public decimal? VATRate { get; set; }
        public decimal? Hours { get; set; }
    }
}
