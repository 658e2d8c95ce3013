/*
 * In-process-only request to update the approvers of a purchase order given by id, returning a
 * bool. ResourceId is marked obsolete and has no functional effect.
 */
using ServiceStack;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class PurchaseOrderApproverUpdateInternalRequest : IReturn<bool>
    {
        public int PurchaseOrderId { get; set; }

        [Obsolete("This field does not have any functional effect and will be removed in a future version")]
        public int? ResourceId { get; set; }
    }
}
