namespace WorkBook.Client.Common
{
    /// <summary>
    /// Channel names of SessionNotificationManager.Subscribe / UnSubscribe that callers name
    /// through this class (the other callers pass the channel text directly).
    /// </summary>
    public static class SessionNotifyTypes
    {
        public const string GoogleCalendarAuth = "GoogleCalendarAuth";
    }
}
