using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// Request to get a list of invoices batch that are on failed state
    /// </summary>
    [Route("/job/invoices/batch/failed/{Id}", "GET", Summary = "Get failed batch invoices")]
    public class InvoicesBatchFailedRequest : IReturn<InvoicesBatchFailedResponse>
    {
        /// <summary>
        /// Id of the batch invoice
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the batch invoice")]
        public int Id { get; set; }
    }
}
