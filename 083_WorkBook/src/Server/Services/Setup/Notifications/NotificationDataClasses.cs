/*
 * An empty class whose only member is a parameterless constructor with an empty body.
 */
namespace WorkBook.Server.Services.Setup.Notifications
{
    public class NotificationDataClasses
    {
        public NotificationDataClasses() { }
    }
}
