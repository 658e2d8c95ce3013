/*
 * Runs one calendar sync pass over every resource that has import credentials and a non-zero sync
 * action. The constructor turns two numeric parameters into a start and end date. DoWork sends
 * each user to a Gmail or Exchange provider chosen by import type, then stamps the last sync time
 * and saves. One data context serves the whole run. A failure for one user is written to the
 * import log through CalendarWorkerEngine, and the loop moves on to the next user.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent
{
    using Ress = WorkBook.Agent.Logic.Ress;

    public class CalendarWorker
    {
        private String ConnectionString;
        private int syncWeeks;
        private int syncWeeksBack;
        private DateTime? syncEndDate;
        private DateTime? syncStartDate;

        public void DoWork()
        {
            Console.WriteLine("Start");
            // Shared by all users in the loop, so any SubmitChanges in this run flushes every
            // change the context is tracking at that moment.
            using (var dataContext = new CalendarDataClassesDataContext(ConnectionString))
            {
                //Hent alle brukere som ikke er satt til INGEN synronisering
                var users = dataContext.
                    Resses.
                    Where(x => (x.CalendarImportUser ?? "") != "" &&
                        (x.CalendarImportPassword ?? "") != "" &&
                        x.CalendarImportSyncAction != 0).ToList();

                // In this method the engine is used only to log per-user exceptions.
                var centralEngine = new CalendarWorkerEngine(dataContext);

                // Loop igjennom alle brukere
                foreach (var user in users)
                {
                    // The password is decrypted on the tracked entity before a provider is built,
                    // because each provider receives the user object itself.
                    user.CalendarImportPassword = Extension.DecryptString(user.CalendarImportPassword, "DECRYPTION_KEY_PLACEHOLDER");
                    // Genererer en idetifikasjon for denne kjøringen
                    var SessionId = Guid.NewGuid().ToString();

                    // Each user is wrapped in its own try, so one failing provider or save does
                    // not stop the remaining users.
                    try
                    {
                        // Import types 1 (Gmail) and 2 (Exchange) run a provider. Types 3, 4, 5
                        // and any unknown value do nothing here but still reach the last-sync
                        // update below.
                        switch (user.CalendarImportType)
                        {
                            case 3: //GDevice
                                break;
                            case 4: //Vodafone
                                break;
                            case 5: //Windows mobile
                                break;
                            case 1: //GMAIL
                                var gmailProvider = new Provider.Gmail(user, dataContext);
                                gmailProvider.StartDate = syncStartDate;
                                gmailProvider.EndDate = syncEndDate;
                                gmailProvider.SessionId = SessionId;
                                gmailProvider.DoWork();
                                break;
                            case 2:
                                var exchangeProvider = new Provider.Exchange(user, dataContext);
                                exchangeProvider.StartDate = syncStartDate;
                                exchangeProvider.EndDate = syncEndDate;
                                exchangeProvider.SessionId = SessionId;
                                exchangeProvider.DoWork();
                            break;
                            default:

                                break;
                        }

                        //Ferdig behandlet, oppdater brukerens verider
                        var ex = dataContext.Resses.FirstOrDefault(x => x.RessID == user.RessID);
                        // Looked up again by RessID. The sync action is copied back from user, so
                        // a change a provider made, such as DoAction resetting a one-off create to
                        // 0, is saved.
                        if (ex != null)
                        {
                            ex.CalendarImportLastSync = DateTime.Now;
                            ex.CalendarImportSyncAction = user.CalendarImportSyncAction;
                        }
                        
                        // Lagre endringer som kan ha blitt gjort
                        dataContext.SubmitChanges();
                    }
                    catch (Exception ex)
                    {
                        // Logged under this method name, together with the run's SessionId, so log
                        // rows can be grouped per user run.
                        centralEngine.LogReporting("CalendarWorker.DoWork", ex, user, SessionId);
                    }
                }
            }//using
            Console.WriteLine("End");
        }

        /// <summary>
        /// Konstruktor for CalendarWorker
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="paramters"></param>
        public CalendarWorker(string connectionString, Dictionary<int, string> paramters)
        {
            // Parameter keys 1 and 2 must both exist; the dictionary indexer throws
            // KeyNotFoundException otherwise. Key 1 is the week offset for the start date, and key
            // 2 is the window length in weeks.
            ConnectionString = connectionString;

            var paramOne =  paramters[1];
            var paramTwo =  paramters[2];
            
            // These defaults (13 weeks long, starting one week back) apply to any value that does
            // not parse as an integer.
            syncWeeks = 13;
            syncWeeksBack = -1;
            int parsedWeeks;
            int parsedWeeksBack;
            if (int.TryParse(paramTwo, out parsedWeeks))
                syncWeeks = parsedWeeks;
            if (int.TryParse(paramOne, out parsedWeeksBack))
                syncWeeksBack = parsedWeeksBack;

            // Both dates keep the current time of day. With the defaults, start = now − 7 days and
            // end = start + 91 days, which is 84 days from now. With "-2" and "4", start = now −
            // 14 days and end = now + 14 days. A positive offset moves the start into the future.
            syncStartDate = DateTime.Now.AddDays(7 * syncWeeksBack);
            syncEndDate = syncStartDate.Value.AddDays(7 * syncWeeks);
        }
    }
}
