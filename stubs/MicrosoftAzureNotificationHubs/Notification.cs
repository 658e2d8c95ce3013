// Stand-in for Microsoft.Azure.NotificationHubs' notification types (no registry here serves that library).
// A notification is a payload plus the platform format the hub forwards it in.
namespace Microsoft.Azure.NotificationHubs
{
    public abstract class Notification
    {
        protected Notification(string body, string format)
        {
            Body = body;
            Format = format;
        }

        /// <summary>The payload handed to the platform service as it is.</summary>
        public string Body { get; set; }

        /// <summary>The value of the ServiceBusNotification-Format header ("gcm", "apple", ...).</summary>
        public string Format { get; }

        public string ContentType { get; set; } = "application/json;charset=utf-8";
    }

    /// <summary>A Firebase Cloud Messaging notification (JSON payload).</summary>
    public class FcmNotification : Notification
    {
        public FcmNotification(string jsonPayload) : base(jsonPayload, "gcm") { }
    }

    /// <summary>An Apple Push Notification service notification (JSON payload).</summary>
    public class AppleNotification : Notification
    {
        public AppleNotification(string jsonPayload) : base(jsonPayload, "apple") { }
    }

    /// <summary>What the hub answered to a send.</summary>
    public class NotificationOutcome
    {
        public string TrackingId { get; set; }
        public string NotificationId { get; set; }
    }
}
