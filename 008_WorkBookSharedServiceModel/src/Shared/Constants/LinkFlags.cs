namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Flags of a deep link (InsertDeepLinkRequest.Flags, stored on the ApplicationLink); combined with
    /// VisibleLinkFlags. No file shows the values (own values, one bit each).
    /// </summary>
    [System.Flags]
    public enum LinkFlags
    {
        Expires = 1
    }
}
