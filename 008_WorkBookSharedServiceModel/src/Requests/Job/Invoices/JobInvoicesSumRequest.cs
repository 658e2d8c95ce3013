/*
 * Request for the sums of all invoices on a job; with no verbs listed, the route accepts any HTTP
 * verb.
 */
using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/job/{JobId}/invoices/sum")]
    public class JobInvoicesSumRequest : IReturn<List<JobInvoiceSum>>
    {
        public int JobId { get; set; }
    }
}
