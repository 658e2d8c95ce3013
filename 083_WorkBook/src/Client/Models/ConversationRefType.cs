namespace WorkBook.Client.Models
{
    /// <summary>
    /// The reference type the conversation centre page gives its conversations (Models.ConversationRefType.System); written
    /// from its caller (no file of the first commit holds it), with the value of 008's ConversationReferenceType.SystemReferences (29).
    /// </summary>
    public enum ConversationRefType
    {
        System = 29
    }
}
