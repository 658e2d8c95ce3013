using System;
using System.Collections.Concurrent;

namespace WorkBook.RestEngine.Communication
{
    /// <summary>
    /// One server-events subscriber known to the communication notifier: the signed-in user, the
    /// ServiceStack session and subscription it listens on, the WorkBook login session, when it was
    /// last seen and the channels it subscribed to.
    /// </summary>
    public class NotificationUser
    {
        public int UserId { get; set; }

        public string SessionId { get; set; }

        public int WorkBookSessionId { get; set; }

        public string SubscriptionId { get; set; }

        public DateTime LastSeen { get; set; }

        public ConcurrentDictionary<string, bool> Channels { get; set; } = new ConcurrentDictionary<string, bool>();
    }
}
