using ServiceStack.DataAnnotations;

namespace WorkBook.Utility.NotificationMailers
{
    /// <summary>
    /// The type of a resource (column Ress.RessTypeID, stored as a number). Contacts = 10 as 008's
    /// ResourceType of the same column has it. Written from its callers (ResourceDto, NotificationMailer).
    /// </summary>
    [EnumAsInt]
    public enum ResourceType
    {
        Contacts = 10,
    }
}
