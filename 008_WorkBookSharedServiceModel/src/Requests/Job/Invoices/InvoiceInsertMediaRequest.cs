/*
 * PUT request that turns the media spent on the invoice in the path into invoice lines and returns
 * a bool for the outcome.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/job/invoice/{Id}/media", "PUT", Summary = "Inserts Media spent as invoice lines")]
    public class InvoiceInsertMediaRequest : IReturn<bool>
    {
        [ApiMember(
            Name = "Id",
            IsRequired = true,
            DataType = "integer",
            Format = "int32",
            ParameterType = "Path",
            Description = "The invoice id")]
        public int Id { get; set; }
    }
}
