/*
 * In-process-only request that makes a voucher for a purchase order and returns a bool. Every
 * option besides the order id is nullable and may be left unset.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class PurchaseOrderMakeVoucherInternalRequest : IReturn<bool>
    {
        public int PurchaseOrderId { get; set; }

        public int? ResourceId { get; set; }

        public long? EliminationId { get; set; }

        public bool? Cancel { get; set; }

        public bool? PeriodCheck { get; set; }
    }
}
