/*
 * Holds one log entry as plain settable properties (an id, message text, an optional creation
 * time, exception text and a session id), with no behavior.
 */
using System;
using System.ComponentModel.Composition;

using WorkBook.Utility;
using WorkBook.Agent.Interface;


using WorkBook.StorageProvider;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent
{
    public class LogReport {
        public int RessId { get; set; }
        public String MessageText { get; set; }
        /// <summary>
        /// Nullable, so an entry may have no creation time.
        /// </summary>
        public System.Nullable<System.DateTime> Created { get; set; }
        public string ExceptionMessage { get; set; }
        /// <summary>
        /// Exception details are kept as text, not as an exception object.
        /// </summary>
        public string Exception { get; set; }
        public string SessionId { get; set; }
    }
}
