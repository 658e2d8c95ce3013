/*
 * Holds one sales invoice row for job reconciliation: the headline, type and status ids, invoice
 * number, date and status text, and its billed, net, total and remaining amounts.
 */
namespace WorkBook.Report.DataAccess.DTO
{
    public class JobReconciliationSalesInvoiceDTO
    {
        public string Headline { get; set; }
        public int TypeId { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string InvoiceStatus { get; set; }
        public int StatusId { get; set; }
        public decimal BilledCompanyCurrency { get; set; }
        public decimal NetAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal RemainingCompanyCurrency { get; set; }
    }
}
