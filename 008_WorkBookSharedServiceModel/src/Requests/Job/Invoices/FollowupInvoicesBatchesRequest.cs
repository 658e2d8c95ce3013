using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// Request to get a list of batch invoices for followup purpose
    /// </summary>
    [Route("/job/invoices/batches/followup", "GET", Summary = "Get list of invoices batch for tasks followup")]
    public class FollowupInvoicesBatchesRequest : IReturn<InvoicesBatchesResponse>
    {
    }
}
