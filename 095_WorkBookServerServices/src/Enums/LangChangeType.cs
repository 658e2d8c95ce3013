namespace WorkBook.Enums
{
    /// <summary>
    /// LanguageLayerLookup.ChangeStatus, which the stored procedure wbuspLanguageLayerLookupFill sets. No file gives the
    /// numbers: the values are chosen here (listed in the README).
    /// </summary>
    public enum LangChangeType
    {
        Unchanged = 0,
        Modified = 1
    }
}
