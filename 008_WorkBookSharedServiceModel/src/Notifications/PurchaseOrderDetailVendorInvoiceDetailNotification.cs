/*
 * Links a purchase order detail to a vendor invoice detail by id; every field, inherited Type
 * included, is set by the caller.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class PurchaseOrderDetailVendorInvoiceDetailNotification : BaseNotification<int>
    {
        public int PurchaseOrderDetailId { get; set; }
        public int VendorInvoiceDetailId { get; set; }

        public override NotificationChannel Channel => NotificationChannel.PurchaseOrderDetailVendorInvoiceDetailNotification;
    }
}
