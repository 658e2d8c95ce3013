/*
 * POST request that recalculates the invoice in the path and returns the Invoice as it stands
 * after recalculation.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/job/invoice/{Id}/recalculate", "POST", Summary = "Recalculates the invoice")]
    public class InvoiceRecalculateRequest : IReturn<Invoice>
    {
        [ApiMember(
            Name = "Id",
            IsRequired = true,
            DataType = "integer",
            Format = "int32",
            ParameterType = "path",
            Description = "Id of the invoice")]
        public int Id { get; set; }
    }
}
