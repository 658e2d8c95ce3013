// Written for the calendar sync agent: what a provider did with a staged row, as CalendarWorkerEngine.UpdateItem
// takes it (no file of this part declared it; the values are the three the callers name).
namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent.Base
{
    public enum ActionHandler
    {
        Created,
        Updated,
        Deleted
    }
}
