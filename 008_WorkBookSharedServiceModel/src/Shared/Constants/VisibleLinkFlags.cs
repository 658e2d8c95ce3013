namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// How a deep link is shown (InsertDeepLinkRequest.Flags, combined with LinkFlags). No file shows the values (own
    /// value, the bit after LinkFlags.Expires).
    /// </summary>
    [System.Flags]
    public enum VisibleLinkFlags
    {
        CreateHtml = 2
    }
}
