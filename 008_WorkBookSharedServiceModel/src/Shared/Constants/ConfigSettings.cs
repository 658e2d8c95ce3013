namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Names of application settings read by name (IApplicationSettings / AppSettings). Written from its caller (074's job
    /// status triggers build a link to the e-mail web site from EmailWebsiteBaseUrl); the value is the member's own name.
    /// </summary>
    public static class ConfigSettings
    {
        public const string EmailWebsiteBaseUrl = "EmailWebsiteBaseUrl";
    }
}
