namespace WorkBook.Server.Services.Topbar.MySettings
{
    /// <summary>
    /// Reference types of an InboxAutoImportRule (its ReferenceType). My settings adds one rule per
    /// checked account; the value is an own value (no file shows it).
    /// </summary>
    public enum InboxAutoImportType
    {
        Account = 1
    }
}
