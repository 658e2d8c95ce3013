/*
 * Conversation change kinds numbered one to four, so the default value zero has no name.
 */
namespace WorkBook.Client.Helper
{
    public enum ConversationNotificationType
    {
        Add = 1,
        Update = 2,
        Remove = 3,
        Approve = 4
    }
}
