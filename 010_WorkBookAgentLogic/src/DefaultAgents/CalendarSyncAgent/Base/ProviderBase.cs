/*
 * Declares what each calendar provider implements: create, delete and update a remote event, run a
 * whole sync pass, and apply planned imports against the fetched remote events.
 */
using System.Collections.Generic;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent.Base
{
    using CalendarImport = WorkBook.Agent.Logic.DefaultAgents.CalendarSync.CalendarImport;

    public abstract class ProviderBase
    {
        public abstract string AddEvent(CalendarImport calendarEvent);
        public abstract bool DeleteEvent(string eventId);
        public abstract bool UpdateEvent(CalendarImport calendarEvent, string eventId);
        public abstract void DoWork();
        public abstract void DoAction(List<CalendarImport> calendarImportEvents,List<CalendarEvent> calendarEvents);
    }
}
