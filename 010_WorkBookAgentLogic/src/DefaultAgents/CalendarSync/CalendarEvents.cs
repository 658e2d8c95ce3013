/*
 * Groups calendar events into four lists by what is to be done with them: created, updated,
 * deleted or no action. Worker.GetItems fills them by each event's ActionType, while several
 * Worker.HandleItems branches return one with some or all lists empty.
 */
namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
    public class CalendarEvents
    {
        public System.Collections.Generic.List<WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base.CalendarEvent> CreatedItems { get; set; }
        public System.Collections.Generic.List<WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base.CalendarEvent> UpdatedItems { get; set; }
        public System.Collections.Generic.List<WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base.CalendarEvent> DeletedItems { get; set; }
        public System.Collections.Generic.List<WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base.CalendarEvent> NoneItems { get; set; }

        /// <summary>
        /// Starts all four lists empty, so callers can Add and Count without null checks. An object
        /// initializer that assigns a list replaces the one made here.
        /// </summary>
        public CalendarEvents()
        {
            CreatedItems = new System.Collections.Generic.List<WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base.CalendarEvent>();
            UpdatedItems = new System.Collections.Generic.List<WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base.CalendarEvent>();
            DeletedItems = new System.Collections.Generic.List<WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base.CalendarEvent>();
            NoneItems = new System.Collections.Generic.List<WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base.CalendarEvent>();
        }
    }
}
