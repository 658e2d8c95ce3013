namespace WorkBook.RestEngine.Communication
{
    /// <summary>
    /// A message sent to server-events subscribers: the channel it goes to and its data.
    /// </summary>
    public class NotificationMessageDTO
    {
        public string Channel { get; set; }

        public object Data { get; set; }
    }
}
