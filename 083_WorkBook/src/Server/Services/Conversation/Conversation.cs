namespace WorkBook.Server.Services.Conversation
{
    /// <summary>
    /// Written from its caller (the job list's "add reminder" passes Conversation.TargetObjAction.JOB_BOOK_JOB as the
    /// reminder's reference type; no part holds it).
    /// </summary>
    public static class Conversation
    {
        /// <summary>The reference types of what a reminder or conversation is attached to.</summary>
        public static class TargetObjAction
        {
            /// <summary>
            /// A job: 2, the reference type of a job's conversation (the shared model's ConversationReferenceType.Job; the
            /// conversation list starts a job's timer for reference type 2).
            /// </summary>
            public const int JOB_BOOK_JOB = 2;
        }
    }
}
