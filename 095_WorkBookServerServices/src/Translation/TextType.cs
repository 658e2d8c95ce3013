namespace WorkBook.Server.Services.Translation
{
    /// <summary>
    /// LanguageLayer.TextType (a key of dbo.LanguagueTextType). No file gives its numbers: own value (listed in the README).
    /// </summary>
    public enum TextType
    {
        Normal = 1
    }
}
