/*
 * Common base for notifications: each subclass fixes its Channel, Type defaults to Alert, and Id
 * and UserId are settable.
 */
using System.ComponentModel;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    [Description("NoTest")]
    public abstract class BaseNotification
    {
        public NotificationType Type { get; set; } = NotificationType.Alert;
        public abstract NotificationChannel Channel { get; }
        public object Id { get; set; }
        public int UserId { get; set; }
    }
}
