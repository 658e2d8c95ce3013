namespace WorkBook.Client
{
    /// <summary>
    /// The reference type the task card gives its conversations (Referencetype.Task); written from its caller (no file of
    /// the first commit holds it), with the value of 008's ConversationReferenceType.Task (30).
    /// </summary>
    public enum Referencetype
    {
        Task = 30
    }
}
