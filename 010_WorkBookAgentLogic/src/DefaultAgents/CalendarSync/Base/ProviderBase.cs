/*
 * Defines the sync run that every calendar provider shares: a subclass supplies reading, adding,
 * updating and deleting events in its external calendar, and Run drives one pass. Run first calls
 * Setup, then reads the external events and hands them to a Worker. The Worker decides which items
 * to create, update or delete, and each decision is pushed back through the provider. After each
 * external change the provider reports as done, the Worker's UpdateTask is called with that event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Authentication;
using System.Security.Cryptography;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Help;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base
{
    public abstract class ProviderBase : Setup
    {
        protected abstract string AddEvent(CalendarEvent calendarEvent, int notificationStatus);
        protected abstract bool DeleteEvent(CalendarEvent calendarEvent);
        protected abstract bool UpdateEvent(CalendarEvent calendarEvent);
        
        protected abstract List<CalendarEvent> GetExternalEvents();

        protected abstract bool DeleteWorkBookItems();
        protected abstract void Setup();

        protected CalendarLogger CalendarLogger { get; }

		public ProviderBase(CalendarLogger logger)
        {
            CalendarLogger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

		/// <summary>
		/// Setup is called before anything else, and the inherited settings (Ress, IgnoreCats,
		/// ConnectionString, AgentId, Offset) are read only after it returns. The DateTime values
		/// in sw only time the steps for Debug output.
		/// </summary>
		public void Run(DateTime? startDate, DateTime? endDate, bool useNew, string basicURL, string password, bool detailLogging, int defaultNotification)
        {
            var sw = DateTime.Now;
            Setup();
            CalendarLogger.Debug("Setup: " + (DateTime.Now - sw));
            sw = DateTime.Now;
            List<CalendarEvent> externalItems;

            // When CalendarImportSyncAction is 4, no external events are read: the provider
            // removes its WorkBook items and the Worker receives an empty list.
            if (Ress.CalendarImportSyncAction != 4)
            {                
				externalItems = GetExternalEvents();
                CalendarLogger.Debug("GetExternalEvents: " + (DateTime.Now - sw));
                CalendarLogger.Debug("External items: " + externalItems.Count);
                CalendarLogger.Log("External Items: " + externalItems.Count, null);
            }
            else
            {
                CalendarLogger.Log("Deleting all Workbook items from external calendar.", null);
                DeleteWorkBookItems();
                CalendarLogger.Log("All workbook items removed from calendar.", null);
                externalItems = new List<CalendarEvent>();
            }

            var retrieval = new Worker(CalendarLogger)
            {
                IgnoreCats = IgnoreCats,                
                SessionId = CalendarLogger.SessionId,
                Ress = Ress,
                ConnectionString = ConnectionString,
                StartDate = startDate,
                EndDate = endDate,
                AgentId = AgentId,
                Offset = Offset,
            };

            // HandleItems also returns notificationStatus through its out parameter, which is then
            // passed to every AddEvent call below.
            var changedItems = retrieval.HandleItems(externalItems, startDate, endDate, useNew, basicURL, password, detailLogging, defaultNotification, out int notificationStatus);
            CalendarLogger.Debug("New items: " + changedItems.CreatedItems.Count);
            CalendarLogger.Debug("Updated items: " + changedItems.UpdatedItems.Count);
            CalendarLogger.Debug("Deleted items: " + changedItems.DeletedItems.Count);

            foreach (var c in changedItems.CreatedItems)
            {
                var res = AddEvent(c, notificationStatus);
                // AddEvent returns the external id. The created message is logged only when that
                // id differs from the event's existing EventId, and the returned id is stored
                // either way before UpdateTask.
                if (c.EventId != res)
                {
                    CalendarLogger.Log("Item created: " + c.Subject, null);
                }
                c.EventId = res;
                retrieval.UpdateTask(c);
            }

            foreach (var u in changedItems.UpdatedItems)
            {
                // Updates and deletes reach UpdateTask only when the provider returns true; a
                // failed one is not passed to the Worker.
                if (UpdateEvent(u))
                {
                    retrieval.UpdateTask(u);
                    CalendarLogger.Log("Item updated: " + u.Subject, null);
                }
            }

            foreach (var d in changedItems.DeletedItems)
            {
                if (DeleteEvent(d))
                {
                    retrieval.UpdateTask(d);
                    CalendarLogger.Log("Item deleted: " + d.Subject, null);
                }
            }
            
        }
    }
}
