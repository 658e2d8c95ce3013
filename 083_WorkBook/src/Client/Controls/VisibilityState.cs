/*
 * Six visibility states: Schedule, Task, Standard, Conversation, Portal and Empty.
 */
namespace WorkBook.Client.Controls
{
    public enum VisibilityState
    {
        Schedule,
        Task,
        Standard,
        Conversation,
        Portal,
        Empty
    }
}
