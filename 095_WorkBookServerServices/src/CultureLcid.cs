namespace WorkBook.Server.Services
{
    /// <summary>The LCIDs of the cultures the services fall back to (1033, English, as the report file names use it).</summary>
    public enum CultureLcid
    {
        English = 1033
    }
}
