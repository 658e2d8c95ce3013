// Stand-in for Microsoft.Azure.NotificationHubs.Messaging.MessagingException (no registry here serves that library):
// thrown when the hub refuses a request.
using System;

namespace Microsoft.Azure.NotificationHubs.Messaging
{
    public class MessagingException : Exception
    {
        public MessagingException(string message) : base(message) { }
        public MessagingException(string message, Exception innerException) : base(message, innerException) { }
    }
}
