using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// Request to cancel a pending batch invoice
    /// </summary>
    [Route("/job/invoices/batch/cancel", "POST", Summary = "Cancel pending batch invoice")]
    public class InvoicesBatchCancelRequest : IReturn<bool>
    {
        /// <summary>
        /// The Id of the batch invoice
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the batch invoice")]
        public int Id { get; set; }
    }
}
