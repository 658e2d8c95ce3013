using ServiceStack.DataAnnotations;
using FennoRel.Shared.ServiceModel.Attributes;
using FennoRel.Shared.ServiceModel.DTO.Document;
using FennoRel.Shared.Constants;
using FennoRel.Shared.ServiceModel.Notifications;

namespace FennoRel.Shared.ServiceModel.DTO.Core.LineCostTracking
{
    /// <summary>
    /// Sent when a quote activity and a purchase order line are linked; both ids identify the pair.
    /// </summary>
    public class PriceQuoteActivityPurchaseOrderDetailNotification : BaseNotification
    {
        public int PriceQuoteActivityId { get; set; }
        public int PurchaseOrderDetailId { get; set; }
        public override NotificationChannel Channel => NotificationChannel.PriceQuoteActivityPurchaseOrderDetailNotification;
    }
}
