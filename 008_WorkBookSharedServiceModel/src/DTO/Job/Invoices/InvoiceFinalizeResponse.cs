/*
 * Result flags of finalizing an invoice: success, whether a join invoice may be finalized, the
 * invoice number, job closing, and which dialogs to raise.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public class InvoiceFinalizeResponse
    {
        public bool Success { get; set; }
        public bool AllowFinalizeJoinInvoice { get; set; }
        public string InvoiceNumber { get; set; }
        public bool JobClosedSuccess { get; set; }

        public bool RaiseAdjustmentDialog { get; set; }
        public bool RaiseRetainerDialog { get; set; }
    }
}
