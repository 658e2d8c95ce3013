namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Names of the kinds of e-mail a notification is sent as (ConversationCommentNotificationRequest.EmailTemplateName).
    /// Written from its caller (074's job status triggers); the value is the member's own name.
    /// </summary>
    public static class EmailTypes
    {
        public const string BigDataAccessRequest = "BigDataAccessRequest";
    }
}
