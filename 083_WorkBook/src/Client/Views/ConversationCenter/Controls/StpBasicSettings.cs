namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    /// <summary>
    /// Support-ticket settings that the conversation writer reads by name (GetBasicSetting(name)): the ticket status
    /// that an author's reply and a supporter's reply set. Values are the system variables of the same names (008
    /// SystemVariableEnum: 815, 816).
    /// </summary>
    public enum StpBasicSettings
    {
        SupportTicketStatusWhenAuthorReply = 815,
        SupportTicketStatusWhenSupporterReply = 816
    }
}
