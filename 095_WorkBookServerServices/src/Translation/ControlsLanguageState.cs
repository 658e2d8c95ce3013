namespace WorkBook.Server.Services.Translation
{
    /// <summary>
    /// LanguageLayerBasic.ChangeStatus of the rows the translation layer writes (the client's Translation.Status).
    /// Initial is the client's "Not translated" (0); JustTranslated is 2, the status the client gives a translation it
    /// has just made (TranslationProvider.GetTranslation). Chosen from those callers (listed in the README).
    /// </summary>
    public enum ControlsLanguageState
    {
        Initial = 0,
        JustTranslated = 2
    }
}
