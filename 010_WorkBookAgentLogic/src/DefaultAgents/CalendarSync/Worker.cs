/*
 * Runs one calendar sync pass for a single resource (Ress) against the WorkBook database.
 * HandleItems chooses a branch from the resource's CalendarImportSyncAction. The usual branch
 * clears this resource's CalendarImports rows with CleanData and stores the incoming external
 * items with InsertItems. It then runs the sync with RunSp, either as HTTP calls to the agent API
 * or as a stored procedure, and reads the rows back with GetItems as a CalendarEvents split by
 * action. UpdateTask writes back the outcome of one event. Each method that touches the database
 * opens its own WorkBookDataContext from ConnectionString, so each step commits separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using Independentsoft.Exchange;
using Microsoft.Data.SqlClient;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Help;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
    partial class Worker : Setup
    {
        /// <summary>
        /// Nothing in this class assigns it. Whatever value it holds when RunSp runs is sent in the
        /// API sync request or passed to the stored procedure.
        /// </summary>
        public string SessionId;
        private readonly CalendarLogger calendarLogger;
        /// <summary>
        /// A null logger is rejected up front because GetItems and the stored-procedure path of
        /// RunSp log through it unconditionally.
        /// </summary>
        public Worker(CalendarLogger calendarLogger)
        {
            this.calendarLogger = calendarLogger ?? throw new ArgumentNullException(nameof(calendarLogger));
        }

        /// <summary>
        /// Returns the events the caller should apply. Branches that end in return skip the
        /// read-back and hand back an empty or hand-built CalendarEvents. useNew chooses the API
        /// over the stored procedure.
        /// </summary>
        internal CalendarEvents HandleItems(List<CalendarEvent> items, DateTime? startDate, DateTime? endDate, bool useNew, string basicURL, string password, bool detailLogging, int defaultNotification, out int notificationStatus)
        {
            using (WorkBookDataContext db = new WorkBookDataContext(new SqlConnection(ConnectionString)))
            {
                // This is set before the switch, so the out parameter is assigned on every return
                // path. A stored setting of "15" gives 15, while a missing or non-numeric setting
                // gives defaultNotification.
                notificationStatus = int.TryParse(db.GetEmpSLSetting(Ress.RessID, "CalendarSyncNotificationTimeSelected"), out int status) ? status : defaultNotification;

                switch (Ress.CalendarImportSyncAction)
                {
                    case CalendarResourceSyncAction.None:
                        return new CalendarEvents();

                    // PushAndPull and PullOnly run the full refresh and then break, so they
                    // continue to the read-back below.
                    case CalendarResourceSyncAction.PushAndPull:
                        CleanData();
                        InsertItems(items);
                        RunSp(startDate, endDate, useNew, basicURL, password, detailLogging);
                        break;
                    case CalendarResourceSyncAction.PullOnly:
                        CleanData();
                        InsertItems(items);
                        RunSp(startDate, endDate, useNew, basicURL, password, detailLogging);
                        break;
                    // Runs the same refresh as above, but skips the read-back and returns an empty
                    // result.
                    case CalendarResourceSyncAction.PushOnly:
                        CleanData();
                        InsertItems(items);
                        RunSp(startDate, endDate, useNew, basicURL, password, detailLogging);
                        return new CalendarEvents();

                    case CalendarResourceSyncAction.PerformCleanup:
                        // The initializer replaces the lists the constructor already made, and
                        // only DeletedItems gets filled.
                        var cleanupEvents = new CalendarEvents
                        {
                            DeletedItems = new List<CalendarEvent>(),
                            CreatedItems = new List<CalendarEvent>(),
                            UpdatedItems = new List<CalendarEvent>(),
                            NoneItems = new List<CalendarEvent>()
                        };

                        // Only items with IsWorkBook set are queued for deletion. The import table
                        // is not touched in this branch.
                        cleanupEvents.DeletedItems.AddRange(items.Where(x => x.IsWorkBook));
                        // This action is one-shot: it is set back to None on the resource object,
                        // as in the two branches below.
                        Ress.CalendarImportSyncAction = CalendarResourceSyncAction.None;

                        return cleanupEvents;
                    // Clears the table and reruns the sync without inserting the incoming items,
                    // then returns nothing to apply.
                    case CalendarResourceSyncAction.ResetImportTable:
                        CleanData();
                        RunSp(startDate, endDate, useNew, basicURL, password, detailLogging);
                        Ress.CalendarImportSyncAction = CalendarResourceSyncAction.None;

                        return new CalendarEvents();
                    
                    case CalendarResourceSyncAction.InsertTestAppointment:
                        Ress.CalendarImportSyncAction = CalendarResourceSyncAction.None;

                        var testEvents = new List<CalendarEvent>();
                        // CreatedItems is assigned the same list instance that the test event is
                        // added to next, so the event shows up in the result. The other three
                        // lists stay the empty ones from the constructor.
                        CalendarEvents toTestEvents = new CalendarEvents
                        {
                            CreatedItems = testEvents
                        };
                        testEvents.Add(new CalendarEvent
                        {
                            ActionType = ActionType.Created,
                            Body = "This is a test appointment created by the agent",
                            Subject = "WB: Test appointment",
                            StartDate = DateTime.Now.Date.AddHours(12 + decimal.ToDouble(Offset)),
                            EndDate = DateTime.Now.Date.AddHours(13 + decimal.ToDouble(Offset)),
                            ResourceId = Ress.RessID,
                            IsWorkBook = true
                        });
                        return toTestEvents;
                    // Any other action value falls through to the read-back, just like
                    // PushAndPull.
                    default:
                        break;
                }

                // CleanData2 runs only when useNew is false, before the rows are read back.
                if (!useNew)
                    CleanData2();
            }

            // GetItems opens its own data context after the one above has been disposed.
            return GetItems();
        }

        /// <summary>
        /// Writes the incoming external items into CalendarImports for RunSp to process, after
        /// filtering them twice.
        /// </summary>
        private void InsertItems(List<CalendarEvent> items)
        {
            using (WorkBookDataContext db = new WorkBookDataContext(new SqlConnection(ConnectionString)))
            {
                // System value 925 selects the filter. Items with IsWorkBook set survive every
                // variant, and any other value, including null, keeps all items.
                switch (db.GetSysVal("925"))
                {
                    case "2":
                        items = items.Where(x => x.IsWorkBook || !x.IsTask).ToList();
                        break;

                    case "3":
                        items = items.Where(x => x.IsWorkBook || x.Priority != 3).ToList();
                        break;

                    case "4":
                        // && binds tighter than ||, so this keeps WorkBook items plus non-task
                        // items whose Priority is not 3.
                        items = items.Where(x => x.IsWorkBook || !x.IsTask && x.Priority != 3).ToList();
                        break;
                }

                // Items whose Categori appears in IgnoreCats are never stored. Each kept item is
                // converted with Offset before insertion.
                foreach (CalendarEvent item in items.Where(x => !IgnoreCats.Contains(x.Categori)))
                {
                    db.CalendarImports.InsertOnSubmit(item.Convert(Offset));
                }

                // All inserts are committed in one SubmitChanges call, and an empty list commits
                // nothing.
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Deletes every CalendarImports row of this resource so that no rows from an earlier run
        /// remain. Rows of other resources are left alone.
        /// </summary>
        private void CleanData()
        {
            using (WorkBookDataContext db = new WorkBookDataContext(new SqlConnection(ConnectionString)))
            {
                var calendarImports = db.CalendarImports.Where(x => x.ResourceId == Ress.RessID);
                db.CalendarImports.DeleteAllOnSubmit(calendarImports);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Runs the sync step over the rows now in CalendarImports, through the agent web API when
        /// useNew is set and otherwise through the CalendarImportSync stored procedure.
        /// </summary>
        private void RunSp(DateTime? startDate, DateTime? endDate, bool useNew, string basicURL, string password, bool detailLogging)
        {
            if (useNew)
            {
                using (WorkBookDataContext db = new WorkBookDataContext(new SqlConnection(ConnectionString)))
                {
                    var issueWithBasicUrl = false;

                    // The parameter takes precedence, and the BasicURL system value is only a
                    // fallback. issueWithBasicUrl records which source was used so that the error
                    // below can name it.
                    var fixedBasicUrl = basicURL;
                    if (string.IsNullOrEmpty(fixedBasicUrl))
                    {
                        issueWithBasicUrl = true;
                        fixedBasicUrl = db.GetSysVal("BasicURL");
                    }
                    if (string.IsNullOrEmpty(fixedBasicUrl))
                        throw new Exception("CalendarImportSync: Cannot obtain basic URL. Is system variable 911 set up correctly?");

                    // Relative or malformed URLs are rejected here, outside the try block, so
                    // these messages are not rewrapped.
                    if (!Uri.TryCreate(fixedBasicUrl, UriKind.Absolute, out var calculateBasicUrl))
                    {
                        if (issueWithBasicUrl)
                            throw new Exception("CalendarImportSync: System variable 911 is not a valid link");

                        throw new Exception("CalendarImportSync: Basic URL agent paramter is not a valid link");
                    }

                    // The validated URL is passed through AgentAuthentication.ToApiBaseUri, and
                    // its AbsoluteUri becomes the base for both requests below.
                    calculateBasicUrl = AgentAuthentication.ToApiBaseUri(calculateBasicUrl);

                    if (detailLogging)
                        calendarLogger.Log("CalendarImportSync: Creating one time token");

                    var tokenGuid = Guid.NewGuid();

                    // A one-time agent-login token row is committed before any request is sent.
                    // Its GUID is sent as AgentToken in the sync request.
                    OneTimeToken token = new OneTimeToken
                    {
                        TokenId = tokenGuid,
                        TokenType = OneTimeTokenType.AgentLogin,
                        TokenValue1 = password,
                        TokenValue2 = "Agent"
                    };

                    db.OneTimeTokens.InsertOnSubmit(token);
                    db.SubmitChanges();
                    try
                    {
                        if (detailLogging)
                            calendarLogger.Log("CalendarImportSync: Agent client connection initiating");
                        using (var client = new HttpClient())
                        {
                            var url = calculateBasicUrl.AbsoluteUri;
                            client.BaseAddress = new Uri(url);
                            var content = new FormUrlEncodedContent(new[]
                            {
                                new KeyValuePair<string, string>("UserName", "Agent"),
                                new KeyValuePair<string, string>("Password", password)
                            });
                            // Each request may take up to 15 minutes before HttpClient cancels it.
                            client.Timeout = new TimeSpan(0, 15, 0);
                            // .Result blocks until the login response arrives, so the sync request
                            // is sent only after login. Both requests use the same client and
                            // therefore the same default handler and its cookies.
                            AgentManager.GetResultString(client.PostAsync(url + "/auth/agent", content).Result);

                            if (detailLogging)
                                calendarLogger.Log("CalendarImportSync: Agent login completed");

                            var values = new List<KeyValuePair<string, string>>
                            {
                                new KeyValuePair<string, string>("UserId", Ress.RessID.ToString()),
                                new KeyValuePair<string, string>("SessionId", SessionId),
                                new KeyValuePair<string, string>("AgentToken", tokenGuid.ToString()),
                                new KeyValuePair<string, string>("AgentPassword", password),
                                new KeyValuePair<string, string>("PerformDetailedLogging", detailLogging.ToString())
                            };
                            // The dates are optional. The quoted separators keep the output
                            // independent of culture, and the trailing Z is a literal character,
                            // not a conversion of the value to UTC.
                            if (startDate.HasValue)
                                values.Add(new KeyValuePair<string, string>("StartDate", startDate.Value.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'")));
                            if (endDate.HasValue)
                                values.Add(new KeyValuePair<string, string>("EndDate", endDate.Value.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'")));

                            var content2 = new FormUrlEncodedContent(values);
                            AgentManager.GetResultString(client.PostAsync(url + "/calendar/sync/", content2).Result);
                            if (detailLogging)
                                calendarLogger.Log("CalendarImportSync: CalendarImportSync completed");
                        }
                    }
                    catch (Exception ex)
                    {
                        // .Result surfaces failures as AggregateException. GetBaseException
                        // reaches the innermost cause, so that cause's message is what gets
                        // reported.
                        throw new Exception("CalendarImportSync: " + ex.GetBaseException().GetBaseException().Message);
                    }
                }
            }
            else
            {
                // In the stored-procedure path, the procedure runs for this resource, agent and
                // session, and its duration is logged.
                using (WorkBookDataContext db = new WorkBookDataContext(new SqlConnection(ConnectionString)))
                {
                    calendarLogger.Log("Running 'CalendarImportSync'");
                    try
                    {
                        DateTime st = DateTime.Now;
                        db.CalendarImportSync(Ress.RessID, AgentId, SessionId);
                        calendarLogger.Log("Completed in " + (DateTime.Now - st));
                    }
                    catch (Exception e)
                    {
                        throw new Exception("CalendarImportSync: " + e.GetBaseException().Message);
                    }
                }
            }
        }

        /// <summary>
        /// Reads this resource's CalendarImports rows after the sync and sorts them into the four
        /// CalendarEvents lists by ActionType.
        /// </summary>
        private CalendarEvents GetItems()
        {
            List<CalendarEvent> items = new List<CalendarEvent>();
            using (WorkBookDataContext db = new WorkBookDataContext(new SqlConnection(ConnectionString)))
            {
                var useReplyTo = db.GetSysVal("1074");
                var freeBusyValue = db.GetSysVal("1073");
                // When int.TryParse fails it sets freeBusy to 0, so the default of 2 has to be
                // restored explicitly. For example, "x" gives 2 and "1" gives 1.
                int freeBusy = 2;
                if (!int.TryParse(freeBusyValue, out freeBusy))
                    freeBusy = 2;

                foreach (CalendarImport calendar in db.CalendarImports.Where(x => x.ResourceId == Ress.RessID))
                {
                    // The reply-to flag is true only for the exact string "1".
                    items.Add(calendar.Convert(Offset, useReplyTo == "1", (LegacyFreeBusy)freeBusy));
                }
            }

            var item = new CalendarEvents();
            // An ActionType outside the four cases below is left out of the result.
            items.ForEach(x =>
            {
                switch (x.ActionType)
                {
                    case ActionType.Created:
                        item.CreatedItems.Add(x);
                        break;

                    case ActionType.Updated:
                        item.UpdatedItems.Add(x);
                        break;

                    case ActionType.Deleted:
                        item.DeletedItems.Add(x);
                        break;

                    case ActionType.None:
                        item.NoneItems.Add(x);
                        break;
                }
            });
            // Only IsWorkBook items are counted, so rows that came from the external side do not
            // appear in this log line.
            calendarLogger.Log($"WorkBook -> External: Created: {item.CreatedItems.Count(x => x.IsWorkBook)}, Updated: {item.UpdatedItems.Count(x => x.IsWorkBook)}, Deleted: {item.DeletedItems.Count(x => x.IsWorkBook)}");
            return item;
        }

        /// <summary>
        /// Writes back the outcome for one event. The import row found by RecordId gets the
        /// external EventId, and the task, absence and pipeline-activity link rows matched by id
        /// plus EventId are created or deleted. All of these changes are committed in one
        /// SubmitChanges call.
        /// </summary>
        internal void UpdateTask(CalendarEvent item)
        {
            using (WorkBookDataContext wb = new WorkBookDataContext(new SqlConnection(ConnectionString)))
            {
                var calendar = wb.CalendarImports.FirstOrDefault(x => x.RecordId == item.RecordId);

                var task = wb.TaskExternalLinks.FirstOrDefault(x => x.TaskId == item.TaskId && x.EventId == item.EventId);
                var absence = wb.AbsenceExternalLinks.FirstOrDefault(x => x.RessFerieId == item.AbsenceId && x.EventId == item.EventId);
                var activity = wb.ResourceActivityExternalLinks.FirstOrDefault(x => x.RessourceActivityId == item.PipelineActivityId && x.EventId == item.EventId);

                // Without an import row nothing is changed, even if link rows were found.
                if (calendar == null)
                    return;

                // Finds the CapUsed entry that spans exactly the import row's time for its task.
                // For example, an HrsUsed of 1.5 adds 90 minutes, so a 09:00 start needs a 10:30
                // end. With no match, a new task link gets a null CapUsedRecId.
                var capUsed = wb.CapUseds.FirstOrDefault(x => x.ResId == Ress.RessID && x.DayDate == calendar.StartDate && x.DayDate.AddMinutes((int)(x.HrsUsed * 60)) == calendar.EndDate && x.TaskRe.TaskId == calendar.TaskId);
                var capUsedRecId = capUsed?.RecId;

                // EventId is stored for every action, including None.
                calendar.EventId = item.EventId;
                switch (item.ActionType)
                {
                    // Clears DoCreate, then adds each kind of link only when none exists yet and
                    // the event carries that kind of id.
                    case ActionType.Created:
                        calendar.DoCreate = false;
                        calendar.EventId = item.EventId;

                        if (task == null)
                        {
                            if (item.TaskId.HasValue)
                            {
                                task = new TaskExternalLink
                                {
                                    EventId = item.EventId,
                                    TaskId = item.TaskId.GetValueOrDefault(),
                                    ResourceId = Ress.RessID,
                                    CapUsedRecId = capUsedRecId,
                                    ApplicationLinkId = calendar.ApplicationLinkId
                                };
                                wb.TaskExternalLinks.InsertOnSubmit(task);
                            }
                        }

                        if (absence == null)
                        {
                            if (item.AbsenceId.HasValue)
                            {
                                // When AbsenceId is set, StartDate must have a value, or .Value
                                // throws InvalidOperationException.
                                absence = new AbsenceExternalLink
                                {
                                    EventId = item.EventId,
                                    RessFerieId = item.AbsenceId.GetValueOrDefault(),
                                    ResourceId = Ress.RessID,
                                    DayDate = item.StartDate.Value.Date
                                };
                                wb.AbsenceExternalLinks.InsertOnSubmit(absence);
                            }
                        }

                        if (activity == null)
                        {
                            if (item.PipelineActivityId.HasValue)
                            {
                                activity = new ResourceActivityExternalLink
                                {
                                    EventId = item.EventId,
                                    RessourceActivityId = item.PipelineActivityId.GetValueOrDefault(),
                                    ResourceId = Ress.RessID
                                };
                                wb.ResourceActivityExternalLinks.InsertOnSubmit(activity);
                            }
                        }
                        break;

                    // Only the DoUpdate flag changes here, and no link rows are touched.
                    case ActionType.Updated:
                        calendar.DoUpdate = false;
                        break;

                    // Removes the import row and whichever of the three link rows were found, and
                    // skips any link that is missing.
                    case ActionType.Deleted:
                        wb.CalendarImports.DeleteOnSubmit(calendar);
                        if (task != null)
                        {
                            wb.TaskExternalLinks.DeleteOnSubmit(task);
                        }
                        if (absence != null)
                        {
                            wb.AbsenceExternalLinks.DeleteOnSubmit(absence);
                        }
                        if (activity != null)
                        {
                            wb.ResourceActivityExternalLinks.DeleteOnSubmit(activity);
                        }
                        break;

                    case ActionType.None:
                        break;
                }

                wb.SubmitChanges();
            }
        }
    }
}
