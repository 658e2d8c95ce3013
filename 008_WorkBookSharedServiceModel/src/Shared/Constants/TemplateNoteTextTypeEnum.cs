namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Text type of a note template (TemplateNotes.TextType). The value is an own value (no file shows it).
    /// </summary>
    public enum TemplateNoteTextTypeEnum
    {
        JobPriceNote = 1
    }
}
