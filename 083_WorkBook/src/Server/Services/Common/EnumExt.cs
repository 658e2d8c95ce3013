namespace WorkBook.Server.Services.Common
{
    /// <summary>
    /// Client-side enum kinds the views compare ids against (the first commit names the holder, not its file).
    /// </summary>
    public static class EnumExt
    {
        /// <summary>
        /// What the conversation picker lists; the values are the filter radio buttons' Tags of ConvertEmailToConversationCommentDlg.
        /// </summary>
        public enum ConversationSearchType
        {
            MyConversations = 1,
            OpenConversations = 2,
            Jobs = 3,
            Tasks = 4
        }

        /// <summary>
        /// A resource's type as the ticket author dialog compares ConvertEmailToTicketChangeAuthorDlg's ResourceTypeId with it;
        /// Company = 1 as 008's ResourceType.Company.
        /// </summary>
        public enum RessResourceType
        {
            Company = 1
        }
    }
}
