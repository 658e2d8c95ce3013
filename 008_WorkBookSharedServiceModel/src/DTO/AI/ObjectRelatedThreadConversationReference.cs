namespace WorkBook.Shared.ServiceModel.DTO.AI
{
    /// <summary>
    /// The kind of object an employee assistant thread conversation refers to. Written from its caller (074's job status
    /// triggers); Job takes the value of ConversationReferenceType.Job, the job's own conversation.
    /// </summary>
    public enum ObjectRelatedThreadConversationReference
    {
        Job = 2
    }
}
