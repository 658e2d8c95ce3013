/*
 * Records sync progress for the current resource: Log writes a line to Log4Net when it is set and
 * stores a CalendarImportLog row in the database, while Debug only writes to Log4Net. Both read
 * the shared static Ress, so Ress must be assigned before either is called, and ConnectionString
 * too before Log. SessionId is copied into every stored row.
 */
using System;
using log4net;

using WorkBook.Agent.Logic.DefaultAgents.CalendarSync;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Help
{
    public static class Logger
    {
        private static Ress ress;
        private static string sessionId;
        private static string connectionString;
        
        public static string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        public static string SessionId
        {
            get { return sessionId; }
            set { sessionId = value; }
        }

        public static Ress Ress
        {
            get { return ress; }
            set { ress = value; }
        }

        public static ILog Log4Net;

        /// <summary>
        /// Log Agent Information to Database and Log4Net
        /// </summary>
        /// <param name="msg">Message to Log</param>
        /// <param name="ex">Exception (throwed)</param>
        public static void Log(string msg, Exception ex)
        {
            using (CalendarSyncDataClassesDataContext context = new CalendarSyncDataClassesDataContext(ConnectionString))
            {
                string exMsg = (ex != null) ? ex.Message : null;
                string exStack = (ex != null) ? ex.ToString() : null;
                // For RessID 12 and import user "u1" this yields "<now>: 12/u1 - <msg>", with
                // time, resource and user ahead of the message.
                string logMsg = String.Format("{1}: {2}/{3} - {0}", msg, DateTime.Now, Ress.RessID, Ress.CalendarImportUser);
                if (Log4Net != null) Log4Net.Info(logMsg);
                // Passing any exception marks the resource's last sync as failed; this method only
                // ever sets the flag to false.
                if (!String.IsNullOrEmpty(exStack)) 
                    Ress.CalenderImportLastSyncSuccessful = false;
                context.CalendarImportLogs.InsertOnSubmit(new CalendarImportLog
                {
                    Created = DateTime.Now,
                    Exception = exStack,
                    ExceptionMessage = exMsg,
                    MessageText = msg,
                    ResourceId = Ress.RessID,
                    SessionId = SessionId
                });
                // Each call opens its own data context and submits at once, so every log entry is
                // a separate database write.
                context.SubmitChanges();
            }
        }
        /// <summary>
        /// Log Agent debug Information to Log4Net
        /// </summary>
        /// <param name="msg">Message to Log</param>
        public static void Debug(string msg)
        {
            // Writes nothing to the database and leaves the sync status alone, but still
            // dereferences Ress.
            string logMsg = String.Format("DEBUG: {1}: {2} - {0}", msg, DateTime.Now, Ress.RessID);
            if (Log4Net != null) 
                Log4Net.Debug(logMsg);
        }
    }
}
