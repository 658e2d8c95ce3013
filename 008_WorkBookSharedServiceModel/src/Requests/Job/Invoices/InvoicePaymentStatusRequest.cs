/*
 * GET request for the payment status of one invoice, keyed by the {Id} segment. Its route sits
 * under /invoice rather than /job/invoice like most routes here.
 */
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/invoice/{Id}/visualization/paymentstatus", "GET", Summary = "Get the payment status of a specified invoice")]
    public class InvoicePaymentStatusRequest : IReturn<InvoicePaymentStatus>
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
