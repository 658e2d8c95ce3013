using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// Request to get a list of the invoices created in batch and not processed
    /// </summary>
    [Route("/job/invoices/batch/{Id}", "GET", Summary = "Get invoices in a batch")]
    public class InvoicesCreatedInBatchRequest : IReturn<InvoicesCreatedInBatchResponse>
    {
        /// <summary>
        /// The Id of the batch invoice
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the batch invoice")]
        public int Id { get; set; }
    }
}
