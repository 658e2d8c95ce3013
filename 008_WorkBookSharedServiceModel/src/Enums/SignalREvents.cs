namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Names of the channels that services send change notifications to (SendToChannel(string, object)). Written from
    /// its callers; each name is the member's own name.
    /// </summary>
    public static class SignalREvents
    {
        public const string CurrencyUpdated = nameof(CurrencyUpdated);
        public const string CurrencyTableUpdated = nameof(CurrencyTableUpdated);
    }
}
