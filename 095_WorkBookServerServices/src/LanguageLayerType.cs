namespace WorkBook.Server.Services
{
    /// <summary>
    /// LanguageLayerLookup.ObjectType: 1 messages, 2 reports, 4 list (wbEnum) texts, as the queries of this part read them.
    /// No file gives the number of the language layer itself: the value is chosen here (listed in the README).
    /// </summary>
    public enum LanguageLayerType
    {
        Message = 1,
        Report = 2,
        Layer = 3,
        Enum = 4
    }
}
