namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// What happened to the item that a notification on a channel tells of (061's CurrencyService sends
    /// <c>new { Id, Method = Methods.Update }</c>). Written from its callers.
    /// </summary>
    public enum Methods
    {
        Update = 1
    }
}
