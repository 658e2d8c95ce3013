/*
 * Does the database side of calendar sync on a context it receives from its caller. It writes
 * provider events into CalendarImport rows, records the provider's event id after a create, update
 * or delete, removes rows, and logs exceptions to CalendarImportLog. DoAction picks the work from
 * the user's CalendarImportSyncAction. Action 1 replaces all of the user's rows, runs the linking
 * procedure and returns the refreshed rows. Action 6 returns one unsaved row marked for creation
 * and resets the action to 0. Any other action returns null. Each write method calls SubmitChanges
 * itself, which also flushes any other pending changes on the shared context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent.Base;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent
{
    using Ress = WorkBook.Agent.Logic.Ress;
    // dbo.CalendarImport / dbo.CalendarImportLog rows: the ones the newer sync (CalendarSync) maps.
    using CalendarImport = WorkBook.Agent.Logic.DefaultAgents.CalendarSync.CalendarImport;
    using CalendarImportLog = WorkBook.Agent.Logic.DefaultAgents.CalendarSync.CalendarImportLog;

    public class CalendarWorkerEngine
    {
        /// <summary>
        /// Owned by the caller; the engine never disposes it.
        /// </summary>
        private CalendarDataClassesDataContext dataContext;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="dataContext"></param>
        public CalendarWorkerEngine(CalendarDataClassesDataContext dataContext)
        {
            this.dataContext = dataContext;
        }

        /// <summary>
        /// Happy path...henter nåværende Database rekorder
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public List<CalendarImport> GetDatabaseEvents(int userId)
        {
            // Overwrites tracked CalendarImport objects with current database values, so changes
            // made by the stored procedure outside the change tracker replace stale cached ones.
            dataContext.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, dataContext.CalendarImports);

            //Hent resultatet i databasen, og fyll opp alle EventId som vi har i databasen
            return dataContext.CalendarImports.Where(x => x.ResourceId == userId).ToList();
        }

        internal void InsertEvents(List<WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent.Base.CalendarEvent> calendarEvents)
        {
            // A null list inserts nothing and skips SubmitChanges.
            if (calendarEvents == null)
                return;

            foreach (var item in calendarEvents)
            {
                // IsPrivate maps to IsPrivat and AllDayEvent maps to AllDay; RecordId is not set
                // here.
                var calendarImport = new CalendarImport()
                {
                    Body = item.Body,
                    EndDate = item.EndDate,
                    StartDate = item.StartDate,
                    Subject = item.Subject,
                    EventId = item.EventId,
                    ResourceId = item.ResourceId,
                    IsPrivat = item.IsPrivate,
                    AllDay = item.AllDayEvent
                };
 
                dataContext.CalendarImports.InsertOnSubmit(calendarImport);
            }
            // One SubmitChanges covers all queued inserts; an empty list submits with nothing
            // pending.
            dataContext.SubmitChanges();
        }

        /// <summary>
        /// Stores the provider's event id on the import row and mirrors it into the linked Task's
        /// GUID. Created clears DoCreate so the row is not created again. Deleted removes the row.
        /// Updated only stores the id. If no row has recordId, nothing is changed or saved, even
        /// when the task exists.
        /// </summary>
        internal void UpdateItem(int recordId, string eventId, int?taskId, ActionHandler actionHandler)
        {
            dataContext.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, dataContext.CalendarImports);
            var item = dataContext.CalendarImports.FirstOrDefault(x => x.RecordId == recordId);
            // The task is looked up before the row check, so it is queried even when the row is
            // missing.
            var relatedTask = dataContext.Tasks.FirstOrDefault(x => x.TaskId == taskId);

            if (item != null)
            {
                item.EventId = eventId;

                // Oppdater faktisk oppgave
                if (relatedTask != null)
                    relatedTask.GUID = eventId;

                switch (actionHandler)
                {
                    case ActionHandler.Created:
                        Console.WriteLine("Created a new event");
                        item.DoCreate = false;
                        break;
                    case ActionHandler.Updated:
                        break;
                    case ActionHandler.Deleted:
                        Console.WriteLine("Deleted a event");
                        dataContext.CalendarImports.DeleteOnSubmit(item);
                        break;
                    default:
                        break;
                }
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Matches rows by EventId alone, with no ResourceId filter, and runs one query per event
        /// before a single submit.
        /// </summary>
        internal void RemoveEvents(List<WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent.Base.CalendarEvent> calendarEvents)
        {
            foreach (var item in calendarEvents)
            {
                var rec = dataContext.CalendarImports.FirstOrDefault(x => x.EventId == item.EventId);

                if (rec != null)
                    dataContext.CalendarImports.DeleteOnSubmit(rec);
            }
            dataContext.SubmitChanges();
        }

        internal void RemoveWithRessId(int ressId)
        {
            // DeleteAllOnSubmit enumerates this query, loading every row of the resource before
            // queueing each one for deletion.
            var recs = dataContext.CalendarImports.Where(x => x.ResourceId == ressId);
            dataContext.CalendarImports.DeleteAllOnSubmit(recs);
            dataContext.SubmitChanges();
        }

        internal void LogReporting(string msg, Exception ex, Ress user, string sessionId)
        {
            // ex.ToString() keeps the type and stack trace, while Message keeps only the short
            // text. user and ex must both be non-null.
            var logEntry = new CalendarImportLog()
            {
                Created = DateTime.Now,
                Exception = ex.ToString(),
                ExceptionMessage = ex.Message,
                MessageText = msg,
                ResourceId = user.RessID,
                SessionId = sessionId
            };

            dataContext.CalendarImportLogs.InsertOnSubmit(logEntry);
            dataContext.SubmitChanges();
        }

        internal List<CalendarImport> DoAction(Ress User, List<Base.CalendarEvent> calendarEvents)
        {
            List<CalendarImport> resultat = null;
            switch (User.CalendarImportSyncAction)
            {
                case 1: //Replace
                    Console.WriteLine("Deleting records with ResourceId = " + User.RessID);
                    // Deletion and insertion each submit separately, so if the insert fails, the
                    // resource's old rows are already gone.
                    RemoveWithRessId(User.RessID);

                    // A null list is reported as 0 records; InsertEvents then returns without
                    // inserting.
                    Console.WriteLine("Inserting " + (calendarEvents ?? new List<CalendarEvent>()).Count + " records");
                    InsertEvents(calendarEvents);

                    //Kjør logikk for å knytte aktiviteter sammen
                    Console.WriteLine("Running SP CalendarImportSync");
                    // The procedure's return value is ignored. Its row changes are picked up by
                    // the refresh in GetDatabaseEvents.
                    dataContext.CalendarImportSync(User.RessID);

                    Console.WriteLine("GetDatabaseEvents");
                    resultat = GetDatabaseEvents(User.RessID);
                    break;
                case 6://Create
                    // Nothing is read from or written to the database here. The single row exists
                    // only in memory, with DoCreate true and no RecordId.
                    resultat = new List<CalendarImport>();
                    resultat.Add(new CalendarImport()
                    {
                        AllDay = false,
                        Subject = "WB: This is a test",
                        Body = "This is a test, created by WorkBook",
                        ResourceId = User.RessID,
                        DoCreate = true,
                        StartDate = System.DateTime.Now.Date.AddHours(12),
                        EndDate = System.DateTime.Now.Date.AddHours(System.DateTime.Now.Hour+2)
                    });
                    // Set on the tracked entity, which CalendarWorker copies back and saves, so
                    // the test create runs once; action 0 also excludes the user from the next
                    // run's query.
                    User.CalendarImportSyncAction = 0;
                    break;
                default:
                    break;
            }
            // Null for any action other than 1 or 6.
            return resultat;
        }
    }
}
