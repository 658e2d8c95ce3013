/*
 * POST request that withdraws the approval of the invoice in the path and returns the updated
 * Invoice, undoing what InvoiceApproveRequest does.
 */
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/job/invoice/{Id}/cancel", "POST", Summary = "Cancel the approval of the invoice")]
    public class InvoiceCancelApproveRequest : IReturn<Invoice>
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
