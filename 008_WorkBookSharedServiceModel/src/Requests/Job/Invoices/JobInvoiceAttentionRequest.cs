/*
 * GET request for one attention person on the invoices of a job, with JobId and Id both taken from
 * the path.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/job/{JobId}/invoice/virtualization/attentionperson/{Id}", "GET", Summary = "Get one invoice attention person")]
    public class JobInvoiceAttentionRequest : IReturn<InvoiceContact>
    {
        /// <summary>
        /// A string key, unlike the int ids used elsewhere in these requests.
        /// </summary>
        [ApiMember(
            Name = "Id",
            IsRequired = true,
            DataType = "string",
            ParameterType = "Query",
            Description = "The id of the attention person.")]
        public string Id { get; set; }

        [ApiMember(
            Name = "JobId",
            IsRequired = true,
            DataType = "integer",
            Format = "int32",
            ParameterType = "Query",
            Description = "The id of the job.")]
        public int JobId { get; set; }
    }
}
