/*
 * Notification that links a purchase order detail id to a vendor invoice detail id. Type, Id and
 * UserId come from BaseNotification, and the class supplies its own fixed channel.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Document; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking
{
    public class PurchaseOrderDetailVendorInvoiceDetailNotification : BaseNotification
    {
        public int PurchaseOrderDetailId { get; set; }
        public int VendorInvoiceDetailId { get; set; }
        /// <summary>
        /// Fixed for the class, so every instance reports this channel whatever ids it holds.
        /// </summary>
        public override NotificationChannel Channel => NotificationChannel.PurchaseOrderDetailVendorInvoiceDetailNotification;
    }
}
