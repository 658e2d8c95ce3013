namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    /// <summary>
    /// Names of session notification channels that handlers are bound to (written from the two handlers that name them;
    /// no file holds it): the channel names the server sends on (the calendar sync agent sends a new conversation's
    /// message on "ConversationAddNotification", the online users service a message box on "MessageBox").
    /// </summary>
    public static class EnumSessionNotification
    {
        public const string ConversationAddNotification = "ConversationAddNotification";

        public const string MessageBox = "MessageBox";
    }
}
