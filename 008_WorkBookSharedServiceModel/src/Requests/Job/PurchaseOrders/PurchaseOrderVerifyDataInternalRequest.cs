using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    /// <summary>
    /// In-process only and hidden from metadata; the caller is expected to have verified access to
    /// the purchase order before sending it.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess, VisibleLocalhostOnly = true)]
    public class PurchaseOrderVerifyDataInternalRequest : IReturn<bool>
    {
        /// <summary>
        /// Verified purchase order ID to which calling user has access
        /// </summary>
        [ApiMember(Name = "verifiedPurchaseOrderId", IsRequired = true, Description = "Verified purchase order ID to which calling user has access")]
        public int VerifiedPurchaseOrderId { get; set; }
    }
}
