/*
 * GET request for the payment status of all invoices on one job, returned as one
 * InvoicePaymentStatus per invoice. The route has no {JobId} segment, so JobId comes from the
 * query.
 */
using ServiceStack;

using System.Collections.Generic;

using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/invoices/visualization/paymentstatus", "GET", Summary = "Get the payment status of all invoices on the specified job")]
    public class InvoicesPaymentStatusRequest : IReturn<List<InvoicePaymentStatus>>
    {
        [ApiMember(
            Name = "JobId",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "Path",
            Description = "The Id of the job.")]
        public int JobId { get; set; }
    }
}
