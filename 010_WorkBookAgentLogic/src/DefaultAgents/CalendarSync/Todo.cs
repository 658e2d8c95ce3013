/*
 * Holds calendar events grouped into created, updated, deleted and unchanged lists; none is
 * created here, so each stays null until assigned.
 */
using System.Collections.Generic;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
    public class Todo
    {
        public List<CalendarEvent> CreatedItems { get; set; }
        public List<CalendarEvent> UpdatedItems { get; set; }
        public List<CalendarEvent> DeletedItems { get; set; }
        public List<CalendarEvent> NoneItems { get; set; }
    }
}
