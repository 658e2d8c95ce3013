using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// Request to get the search criteria of a batch invoice
    /// </summary>
    [Route("/job/invoices/batch/search/{Id}", "GET", Summary = "Get the search criteria of the invoices batch")]
    public class InvoicesBatchSearchRequest : IReturn<InvoicesBatchSearchResponse>
    {
        /// <summary>
        /// The Id of the batch invoice
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the batch invoice")]
        public int Id { get; set; }
    }
}
