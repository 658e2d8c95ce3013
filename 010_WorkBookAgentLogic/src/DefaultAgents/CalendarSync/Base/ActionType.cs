/*
 * Names a kind of change; None is value zero, so it is the default.
 */
namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base
{
    public enum ActionType
    {
        None,
        Created,
        Updated,
        Deleted
    }
}
