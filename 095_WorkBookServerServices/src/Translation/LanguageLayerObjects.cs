namespace WorkBook.Server.Services.Translation
{
    /// <summary>
    /// LanguageLayer.ObjectType of the rows the translation layer writes. The part's queries read 1 (messages), 2 (reports)
    /// and 4 (list texts); no file gives the number of a client control's text: own value (listed in the README).
    /// </summary>
    public enum LanguageLayerObjects
    {
        XpfControl = 5
    }
}
