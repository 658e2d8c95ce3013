namespace WorkBook.RestEngine.Events
{
    /// <summary>
    /// Names of the events a service sends to a channel (SendToChannel takes the member's name). Written from 087's
    /// profit forecast viewer update, the only caller; it sends the name as text, so the values carry no meaning.
    /// </summary>
    public enum EventNameEnum
    {
        ProfitForecastViewersUpdated = 1
    }
}
