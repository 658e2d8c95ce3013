namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// The MimeType that a Document row of a directory carries (027's DocumentsLinkLogic reads the same text).
    /// </summary>
    public static class ResourceMimeType
    {
        public const string Directory = "application/directory";
    }
}
