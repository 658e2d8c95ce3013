/*
 * Hands an invoice batch, identified by id, to background processing and carries a fixed title
 * message.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Interfaces;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Restrict(VisibilityTo = RequestAttributes.None)]
    [Api("Create batch invoices in a background process")]
    public class InvoicesBatchBackgroundRequest : IReturn<BackgroundWorkResponse>, ISupportBackgroundWork
    {
        public int InvoicesBatchId { get; set; }

        /// <summary>
        /// Same value for every instance.
        /// </summary>
        public MessageEnum? TitleMessageId => MessageEnum.CreateBatchInvoice;
    }
}
