/*
 * Contract for a receiver that is handed a session notification payload as a raw string.
 */
namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    public interface ISessionNotificationHandler
    {
        void NotificationReceived(string data);
    }
}
