namespace WorkBook.Shared.Channel
{
    /// <summary>
    /// The payload of a change notification sent to a channel (SendToChannel): the id of the changed row and the action,
    /// as CoreService.Interest and CoreService.Attribute build it (new av&lt;int, string&gt;(id, "Insert")); the members are
    /// named as the other pieces' anonymous payloads name them (new { Id = id, Action = "Insert" }).
    /// </summary>
    public class av<TId, TAction>
    {
        public av(TId id, TAction action)
        {
            Id = id;
            Action = action;
        }

        public TId Id { get; set; }

        public TAction Action { get; set; }
    }
}
