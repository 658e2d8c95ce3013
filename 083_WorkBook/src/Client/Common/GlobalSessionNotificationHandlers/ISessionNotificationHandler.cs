/*
 * Defines the contract for handlers of server session notifications, and an attribute that names
 * the channel a handler class serves: one per class, not inherited by subclasses.
 */
using System;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    public interface ISessionNotificationHandler
    {
        /// <summary>
        /// Receives the raw payload text sent on the channel.
        /// </summary>
        void NotificationReceived(string data);
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    sealed class SessionNotificationHandlerAttribute : Attribute
    {
        readonly string channel;

        public string Channel
        {
            get { return this.channel; }
        }

        public SessionNotificationHandlerAttribute(string channel)
        {
            this.channel = channel;
        }
    }
}
