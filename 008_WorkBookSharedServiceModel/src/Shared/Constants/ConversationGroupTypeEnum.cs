namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Conversation group types (ConversationsGroupDTO.GroupType) that the services name. The tree shows the group types
    /// 10, 1000, 1010, 1020 and 2000 by number only; Team has an own value beside them.
    /// </summary>
    public static class ConversationGroupTypeEnum
    {
        public const int Team = 1030;
    }
}
