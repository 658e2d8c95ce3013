/*
 * Pairs a requisition id with its net amount, which may be null.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    public class SupplierInvoiceSummarizationVisualization
    {
        public int RequisitionId { get; set; }
        public decimal? NetAmount { get; set; }
    }
}
