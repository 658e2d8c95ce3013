namespace WorkBook.RestEngine.Events
{
    /// <summary>
    /// The action an event reports (sent as the member's name, as the other channel messages send "Update"). Written
    /// from 087's profit forecast viewer update, the only caller; the values carry no meaning.
    /// </summary>
    public enum EventStreamActionEnum
    {
        Update = 1
    }
}
