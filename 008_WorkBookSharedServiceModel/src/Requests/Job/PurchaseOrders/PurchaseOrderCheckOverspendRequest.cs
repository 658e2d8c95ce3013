/*
 * In-process-only request that checks a purchase order, given by id, for overspend and returns a
 * bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class PurchaseOrderCheckOverspendRequest : IReturn<bool>
    {
        public int PurchaseOrderId { get; set; }
    }
}
