namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Page break of a job price note (JobPriceNote.NotePageBreak). PageBreakDefault is 0, the
    /// value a note without a page break setting carries.
    /// </summary>
    public enum JobPriceNotePageBreakEnum
    {
        PageBreakDefault = 0
    }
}
