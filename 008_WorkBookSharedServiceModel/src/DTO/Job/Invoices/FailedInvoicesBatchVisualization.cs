/*
 * One failure entry: the job, an optional price id, the process flow type and the error text.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    public class FailedInvoicesBatchVisualization
    {
        public int JobId { get; set; }
        public int? PriceId { get; set; }
        public int ProcessFlowTypeId { get; set; }
        public string ErrorDetails { get; set; }
    }
}
