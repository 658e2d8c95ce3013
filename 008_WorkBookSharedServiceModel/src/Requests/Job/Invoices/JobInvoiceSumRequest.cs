/*
 * Request for the sum of one invoice on a job; the route lists no verbs, so any HTTP verb matches.
 */
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/job/{JobId}/invoice/{Id}/sum")]
    public class JobInvoiceSumRequest : IReturn<JobInvoiceSum>
    {
        public int JobId { get; set; }
        public int Id { get; set; }
    }
}
