/*
 * Defines notification colours numbered one to six, so the default value zero matches no named
 * colour. Also defines the icon choices and an item contract that exposes a Closed event.
 */
using System;

namespace WorkBook.Client.Controls.Notification
{
    public enum NotificationColor
    {
        White = 1,
        Blue = 2,
        Red = 3,
        Yellow = 4,
        Green = 5,
        Black = 6
    }
    public enum NotificationIcon
    {
        None,
        CommentIcon,
        MailIcon,
        FollowUp,
        Info,
        Conversation
    }
    public interface INotificationItem
    {
        event EventHandler Closed;
    }
}
