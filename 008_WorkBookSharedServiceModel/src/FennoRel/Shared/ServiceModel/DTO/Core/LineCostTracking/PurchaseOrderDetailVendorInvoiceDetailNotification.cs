using ServiceStack.DataAnnotations;
using FennoRel.Shared.ServiceModel.Attributes;
using FennoRel.Shared.ServiceModel.DTO.Document;
using FennoRel.Shared.Constants;
using FennoRel.Shared.ServiceModel.Notifications;

namespace FennoRel.Shared.ServiceModel.DTO.Core.LineCostTracking
{
    /// <summary>
    /// Sent when a purchase order line and a vendor invoice line are linked; both ids identify the
    /// pair.
    /// </summary>
    public class PurchaseOrderDetailVendorInvoiceDetailNotification : BaseNotification
    {
        public int PurchaseOrderDetailId { get; set; }
        public int VendorInvoiceDetailId { get; set; }
        public override NotificationChannel Channel => NotificationChannel.PurchaseOrderDetailVendorInvoiceDetailNotification;
    }
}
