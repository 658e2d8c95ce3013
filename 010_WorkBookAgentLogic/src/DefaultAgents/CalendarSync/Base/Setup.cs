// Written for the calendar sync: the settings of one resource's sync run that Facade hands to each provider and
// ProviderBase hands on to the Worker (the members their object initializers set). No file declared it.
using System;
using System.Collections.Generic;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base
{
    public abstract class Setup
    {
        public string ConnectionString { get; set; }

        public Ress Ress { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int AgentId { get; set; }

        /// <summary>The resource's time zone offset in hours; staged rows are stored that many hours back.</summary>
        public decimal Offset { get; set; }

        /// <summary>Categories (system value 575) whose external events are never staged.</summary>
        public List<string> IgnoreCats { get; set; }
    }
}
