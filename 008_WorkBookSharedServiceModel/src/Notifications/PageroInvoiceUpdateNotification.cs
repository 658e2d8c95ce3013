/*
 * Batch notification for invoice updates: ids arrive as a HashSet, so no id appears twice, and the
 * change kind is a PageroNotificationType while the inherited Type and Id stay unset.
 */
using System.Collections.Generic;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class PageroInvoiceUpdateNotification : BaseNotification<int>
    {
        public PageroInvoiceUpdateNotification(HashSet<int> ids, PageroNotificationType notificationType)
        {
            Ids = ids;
            NotificationType = notificationType;
        }

        public PageroNotificationType NotificationType { get; set; }

        public HashSet<int> Ids { get; set; }

        public override NotificationChannel Channel => NotificationChannel.PageroInvoiceUpdate;
    }
}
