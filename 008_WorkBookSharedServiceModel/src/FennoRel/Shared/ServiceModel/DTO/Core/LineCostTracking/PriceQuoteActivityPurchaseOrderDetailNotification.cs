/*
 * Notification that links a price quote activity id to a purchase order detail id. Type, Id and
 * UserId come from BaseNotification, and the class supplies its own fixed channel.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Document; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking
{
    public class PriceQuoteActivityPurchaseOrderDetailNotification : BaseNotification
    {
        public int PriceQuoteActivityId { get; set; }
        public int PurchaseOrderDetailId { get; set; }
        /// <summary>
        /// Fixed for the class, so every instance reports this channel whatever ids it holds.
        /// </summary>
        public override NotificationChannel Channel => NotificationChannel.PriceQuoteActivityPurchaseOrderDetailNotification;
    }
}
