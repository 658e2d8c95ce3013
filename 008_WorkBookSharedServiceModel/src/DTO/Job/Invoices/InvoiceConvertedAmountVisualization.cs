/*
 * Pairs an invoice id with that invoice's amount after conversion.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    public class InvoiceConvertedAmountVisualization
    {
        public int InvoiceId { get; set; }
        public decimal ConvertedInvoiceAmount { get; set; }
    }
}
