using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// Request to update payment method for invoice from defaults in database
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class InvoicePaymentMethodUpdateInternalRequest : IReturn<bool>
    {
        /// <summary>
        /// The Restrict attribute allows only in-process calls, so these values come from server
        /// code. Null nullable fields mean "not supplied".
        /// </summary>
        public int InvoiceId { get; set; }
        public int? PaymentModeId { get; set; }
        public bool? ForceDefaults { get; set; }
    }
}
