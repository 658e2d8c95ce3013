using ServiceStack.DataAnnotations;

namespace WorkBook.Utility.NotificationMailers
{
    /// <summary>
    /// Which notification mail text a row of NotificationMailText is (stored as a number). No file
    /// shows the values: they are own values. Written from its callers (EmailTextQuerier).
    /// </summary>
    [EnumAsInt]
    public enum NotificationMailReferenceType
    {
        Task = 1,
        Job = 2,
        Conversation = 3,
        Ticket = 4,
    }
}
