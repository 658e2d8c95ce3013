namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Text alignment of a job price note (JobPriceNote.TextAllignment). Default is 0: the job price
    /// note service relies on a Default alignment being the int default, which PopulateWithNonDefaultValues
    /// skips so the note keeps Left. Left's value is an own value (no file shows it).
    /// </summary>
    public enum JobPriceNoteAllignTypeEnum
    {
        Default = 0,
        Left = 1
    }
}
