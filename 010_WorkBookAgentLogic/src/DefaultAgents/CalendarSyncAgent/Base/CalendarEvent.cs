// Written for the calendar sync agent: an event as read from the external calendar, the members the engine
// and the providers set and read (no file of this part declared it).
using System;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent.Base
{
    public class CalendarEvent
    {
        public string EventId { get; set; }
        public int ResourceId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string Location { get; set; }
        public string Categori { get; set; }
        public bool IsPrivate { get; set; }
        public bool AllDayEvent { get; set; }
        public bool IsTask { get; set; }
    }
}
