namespace WorkBook.Utility.Signals
{
    /// <summary>
    /// Names of the notification channels; a channel is sent to and suppressed by the member's name
    /// (the values are never read).
    /// </summary>
    public enum Signals
    {
        JobKeyFiguresUpdated = 1
    }
}
