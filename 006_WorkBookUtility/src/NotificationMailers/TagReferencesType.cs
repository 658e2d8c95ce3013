using ServiceStack.DataAnnotations;

namespace WorkBook.Utility.NotificationMailers
{
    /// <summary>
    /// What a conversation refers to (column Conversations.RefType, stored as a number). Task = 1 and
    /// Job = 2 as the tree shows them: 098's task query joins Conversations on RefType = 1, and the
    /// client's conversation tab reads RefId as the task id for RefType 1 and as the job id for
    /// RefType 2. Written from its callers (ConversationQuerier).
    /// </summary>
    [EnumAsInt]
    public enum TagReferencesType
    {
        Task = 1,
        Job = 2,
    }
}
