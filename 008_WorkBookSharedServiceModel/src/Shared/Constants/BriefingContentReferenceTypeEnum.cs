namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// RichTextStorage.ReferenceType of briefing content: PipelineTask is a task's briefing
    /// (RichTextStorageReferenceTypes.TaskBriefing).
    /// </summary>
    public enum BriefingContentReferenceTypeEnum
    {
        PipelineTask = RichTextStorageReferenceTypes.TaskBriefing
    }
}
