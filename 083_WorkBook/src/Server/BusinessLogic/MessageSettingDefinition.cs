namespace WorkBook.Server.BusinessLogic
{
    /// <summary>
    /// Basic setting ids that the client names as Server.BusinessLogic.MessageSettingDefinition.X (the task-to-ticket
    /// dialog's default ticket status). Written from its caller (no file of the first commit holds it); a value of its own.
    /// </summary>
    public static class MessageSettingDefinition
    {
        public const int DefaultTicketStatus = 9012;
    }
}
