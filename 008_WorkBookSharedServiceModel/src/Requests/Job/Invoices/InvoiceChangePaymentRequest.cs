/*
 * POST request that marks the invoice in the path as paid and returns the updated Invoice; it
 * carries no other input.
 */
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/job/invoice/{Id}/change/paymentstatus", "POST", Summary = "Updates the payment status of the invoice to payed")]
    public class InvoiceChangePaymentRequest : IReturn<Invoice>
    {
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "Query",
            Description = "The id of the invoice")]
        public int Id { get; set; }
    }
}
