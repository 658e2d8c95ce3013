/*
 * GET request that asks which jobs or invoices could be added to the consolidated invoice in the
 * {Id} path segment, and answers with a list of ConsolidatedInvoiceJobs.
 */
using ServiceStack;

using System.Collections.Generic;

using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/job/invoice/{Id}/visualization/consolidated/jobs", "GET", Summary = "Get list for possible jobs/invoices to add to Consolidated invoice ")]
    public class ConsolidatedInvoiceJobsRequest : IReturn<List<ConsolidatedInvoiceJobs>>
    {
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "Path",
            Description = "The Id of the invoice")]
        public int Id { get; set; }
    }
}
