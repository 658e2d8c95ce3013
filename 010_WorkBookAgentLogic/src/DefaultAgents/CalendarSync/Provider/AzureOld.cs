/*
 * Synchronizes calendar entries with a user's Microsoft Graph calendar. It creates, updates,
 * deletes and reads events for one resource, and tags each event it creates with an open extension
 * that carries TaskId, IsPipeline and IsAbsence. A single GraphServiceClient is shared by every
 * method; Setup attaches an authentication provider that reads the current access token from
 * Setting, and until then the client has none. Every Graph call goes through AsyncRetryer and
 * AsyncWaitOperation, which block on the task and pass failures to AsyncExceptionHandler; that
 * handler may refresh the token through updateAuthentication, retry, or rethrow. Events that are
 * read back become CalendarEvent objects in convertCalendar, which also recovers the extension's
 * values.
 */
using Microsoft.Graph;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Help;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Provider
{
    /// <summary>
    /// Implements the ProviderBase operations against the signed-in user's default calendar
    /// (graphClient.Me.Calendar); the ids passed in and returned are Graph event ids.
    /// </summary>
    public class AzureOld : ProviderBase
    {
        /// <summary>
        /// AddEvent uses this as both the Name and the Id of the open extension. Graph reports the
        /// extension id with the Microsoft.OutlookServices.OpenTypeExtension. prefix, which is why
        /// the $filter and $expand strings spell out the full id and convertCalendar matches with
        /// EndsWith.
        /// </summary>
        private static String WORKBOOK_IDENTIFIER = "com.WorkBook.SyncEvent";
        /// <summary>
        /// Every Graph call uses this client; its AuthenticationProvider is replaced by Setup and
        /// by AsyncExceptionHandler after a token refresh.
        /// </summary>
        private GraphServiceClient graphClient;
        /// <summary>
        /// Client credentials, sent with the refresh-token grant in updateAuthentication.
        /// </summary>
        public string MicrosoftCalendarClientId { get; set; }
        public string MicrosoftCalendarClientSecret { get; set; }
        /// <summary>
        /// Host used to build the redirect_uri for the token refresh; a scheme and a trailing slash
        /// are added when missing.
        /// </summary>
        public string Sys911 { get; set; }
        /// <summary>The resource's stored Microsoft sign-in (set by Facade; written for the build, read as the
        /// provider reads it).</summary>
        public CalendarSyncSetting Setting { get; set; }
        public AzureOld(CalendarLogger calendarLogger) : base(calendarLogger)
        {
            // The client starts with no authentication provider; Setup installs a bearer-token
            // provider later.
            graphClient = new GraphServiceClient("https://graph.microsoft.com/v1.0", (IAuthenticationProvider)null);
        }

        /// <summary>
        /// Returns the Graph id of the event for calendarEvent. If EventId names an event that can
        /// still be fetched, that event's id is returned unchanged and none of its fields are
        /// updated. Otherwise a new event is created and tagged with the extension. EventIds
        /// beginning with WORKBOOK NEW TASK are never looked up.
        /// </summary>
        protected override string AddEvent(CalendarEvent calendarEvent, int notificationMinutes)
        {
            Event newEvent;
            Event existingEvent = null;
            if(!string.IsNullOrEmpty(calendarEvent.EventId) && !calendarEvent.EventId.StartsWith("WORKBOOK NEW TASK"))
            {
                // Any failure of the lookup, including one rethrown after all retries, is
                // swallowed and leaves existingEvent null, so the event is created anew.
                try
                {
                    existingEvent = this.AsyncRetryer<Event>(() => AsyncWaitOperation<Event>(this.graphClient.Me.Calendar.Events[calendarEvent.EventId].Request().GetAsync()));
                }
                catch { }
            }
            
            if (existingEvent == null)
            {
                // Every created event carries the WorkBook category, and absence and pipeline
                // events get an extra one; for example, a pipeline event gets both WorkBook and
                // WorkBook Pipeline.
                var categories = new List<string>();
                categories.Add("WorkBook");
                if(calendarEvent.IsAbsence)
                    categories.Add("WorkBook Absence");
                if (calendarEvent.IsPipeline)
                    categories.Add("WorkBook Pipeline");

                // Start and End are sent as local wall time with the local time zone. StartDate
                // and EndDate are cast from nullable, so both must be set or the cast throws
                // InvalidOperationException.
                newEvent = new Event
                {
                    Subject = calendarEvent.Subject,
                    Body = new ItemBody()
                    {
                        ContentType = BodyType.Text,
                        Content = calendarEvent.Body
                    },
                    Start = DateTimeTimeZone.FromDateTime((DateTime)calendarEvent.StartDate!, TimeZoneInfo.Local),
                    End = DateTimeTimeZone.FromDateTime((DateTime)calendarEvent.EndDate!, TimeZoneInfo.Local),
                    Categories = categories.ToArray(),
                    ShowAs = this.ConvertBusyStatus(calendarEvent.BusyStatus)
                };

                if (calendarEvent.IsPrivate)
                    newEvent.Sensitivity = Sensitivity.Private;

                // Pipeline events always get a 15-minute reminder, and absences never get one.
                // Other events get notificationMinutes only when it is positive, so 0 or a
                // negative value leaves the reminder off.
                if (calendarEvent.IsPipeline)
                {
                    newEvent.ReminderMinutesBeforeStart = 15;
                    newEvent.IsReminderOn = true;
                }
                else if (!calendarEvent.IsAbsence && notificationMinutes > 0)
                {
                    newEvent.ReminderMinutesBeforeStart = notificationMinutes;
                    newEvent.IsReminderOn = true;
                }

                // The created event replaces newEvent so that its server-assigned Id is available
                // for the extension call and the return value.
                newEvent = this.AsyncRetryer<Event>(() => AsyncWaitOperation<Event>(this.graphClient.Me.Calendar.Events.Request().AddAsync(newEvent)));

                // Extension values are stored as strings; for example, a TaskId of 42 is stored as
                // "42" and true as "True". convertCalendar parses them back with int.TryParse and
                // bool.TryParse.
                OpenTypeExtension newExtension = new OpenTypeExtension
                {
                    ExtensionName = WORKBOOK_IDENTIFIER,
                    Id = WORKBOOK_IDENTIFIER,
                    AdditionalData = new Dictionary<string, Object>()
                    {
                        { "TaskId", calendarEvent.TaskId.ToString() },
                        { "IsPipeline", calendarEvent.IsPipeline.ToString() },
                        { "IsAbsence", calendarEvent.IsAbsence.ToString() }
                    }
                };

                // If tagging still fails with a ServiceException after the retries, the new event
                // is deleted. An untagged event would not match DeleteWorkBookItems' filter and
                // would yield no TaskId in convertCalendar. Exception types other than
                // ServiceException are not caught here.
                try
                {
                    this.AsyncRetryer<Extension>(() => AsyncWaitOperation<Extension>(this.graphClient.Me.Calendar.Events[newEvent.Id].Extensions.Request().AddAsync(newExtension)));
                }
                catch (ServiceException ex)
                {

                    this.AsyncRetryer(() => AsyncWaitOperation(this.graphClient.Me.Calendar.Events[newEvent.Id].Request().DeleteAsync()));
                }
            }
            else
            {
                newEvent = existingEvent;
            }
            return newEvent.Id;
        }

        /// <summary>
        /// Returns true once the delete call completes. If the call still throws after the retries,
        /// the error is logged and the method returns false.
        /// </summary>
        protected override bool DeleteEvent(CalendarEvent calendarEvent)
        {
            try
            {
                this.AsyncRetryer(() => AsyncWaitOperation(this.graphClient.Me.Calendar.Events[calendarEvent.EventId].Request().DeleteAsync()));
                return true;
            }
            catch(Exception ex)
            {
                this.CalendarLogger.Log("DeleteEvent, error", ex);
                return false;
            }
        }

        /// <summary>
        /// Sends a PATCH that contains only the fields that differ from the stored event, so
        /// unchanged fields keep their values. Returns false only when the event cannot be fetched;
        /// an error from the update call itself is thrown.
        /// </summary>
        protected override bool UpdateEvent(CalendarEvent calendarEvent)
        {
            Event existingEvent;
            // The extension is expanded, and the Prefer header asks for a text body, so
            // existingEvent.Body.Content can be compared with the plain-text calendarEvent.Body.
            var queryOptions = new List<QueryOption>()
            {
                new QueryOption("$expand", "extensions($filter=id%20eq%20'Microsoft.OutlookServices.OpenTypeExtension.com.WorkBook.SyncEvent')")
            };
            try
            {
                existingEvent = this.AsyncRetryer<Event>(() => AsyncWaitOperation<Event>(graphClient.Me.Calendar.Events[calendarEvent.EventId].Request(queryOptions).Header("Prefer", "outlook.body-content-type=\"text\"").GetAsync()));
            }
            catch (Exception ex)
            {
                return false;
            }
            Event newEvent = new Event();
            if (calendarEvent.Subject != existingEvent.Subject)
                newEvent.Subject = calendarEvent.Subject;

            var body = new ItemBody()
            {
                ContentType = BodyType.Text,
                Content = calendarEvent.Body
            };
            if(body.Content != existingEvent.Body.Content)
                newEvent.Body = body;

            // The stored start string is parsed and treated as UTC, which is how Graph returns
            // times when no outlook.timezone preference is sent, and then converted to local time
            // for the comparison. A missing Start always causes the new value to be sent.
            if (existingEvent.Start == null || calendarEvent.StartDate != TimeZoneInfo.ConvertTimeFromUtc(DateTime.Parse(existingEvent.Start.DateTime), TimeZoneInfo.Local))
                newEvent.Start = DateTimeTimeZone.FromDateTime((DateTime)calendarEvent.StartDate!, TimeZoneInfo.Local);

            if (existingEvent.End == null || calendarEvent.EndDate != TimeZoneInfo.ConvertTimeFromUtc(DateTime.Parse(existingEvent.End.DateTime), TimeZoneInfo.Local))
                newEvent.End = DateTimeTimeZone.FromDateTime((DateTime)calendarEvent.EndDate!, TimeZoneInfo.Local);

            // Compares the mapped busy status; for example, a BusyStatus of 3 maps to Oof and is
            // sent only when the stored event shows something else.
            var busyStatus = ConvertBusyStatus(calendarEvent.BusyStatus);
            if (busyStatus != existingEvent.ShowAs)
                newEvent.ShowAs = busyStatus;

            // Any all-day flag on the stored event is cleared; nothing here ever sets it to true.
            if (existingEvent.IsAllDay == true)
                newEvent.IsAllDay = false;

            // Sensitivity is forced to either Private or Normal; for example, a stored
            // Confidential event with IsPrivate false becomes Normal.
            if (calendarEvent.IsPrivate && existingEvent.Sensitivity != Sensitivity.Private)
                newEvent.Sensitivity = Sensitivity.Private;
            else if (!calendarEvent.IsPrivate && existingEvent.Sensitivity != Sensitivity.Normal)
                newEvent.Sensitivity = Sensitivity.Normal;

            // The returned event is not used; once the call completes, the update counts as done.
            this.AsyncRetryer<Event>(() => AsyncWaitOperation<Event>(graphClient.Me.Calendar.Events[calendarEvent.EventId].Request().UpdateAsync(newEvent)));
            return true;
        }

        /// <summary>
        /// Reads every event in the sync window, follows all result pages, and converts each event
        /// with convertCalendar for resource Ress.RessID.
        /// </summary>
        protected override List<CalendarEvent> GetExternalEvents()
        {
            List<CalendarEvent> returnList = new List<CalendarEvent>();

            DateTime startDate = (DateTime)this.StartDate!;
            // The window is widened to the last second of EndDate's day; for example, an EndDate
            // at midnight becomes 23:59:59 of that same day.
            DateTime endDate = ((DateTime)this.EndDate!).AddDays(1).AddSeconds(-1);

            // Times are sent in the invariant sortable format without an offset. The extension is
            // expanded so that convertCalendar can read TaskId, IsPipeline and IsAbsence.
            var queryOptions = new List<QueryOption>()
            {
                new QueryOption("startDateTime", startDate.ToString("s", System.Globalization.CultureInfo.InvariantCulture)),
                new QueryOption("endDateTime", endDate.ToString("s", System.Globalization.CultureInfo.InvariantCulture)),
                new QueryOption("$top", "1000"),
                new QueryOption("$expand", "extensions($filter=id%20eq%20'Microsoft.OutlookServices.OpenTypeExtension.com.WorkBook.SyncEvent')")
            };
            var calendarView = this.AsyncRetryer(() => AsyncWaitOperation(graphClient.Me.Calendar.CalendarView.Request(queryOptions).Header("Prefer", "outlook.body-content-type=\"text\"").GetAsync()));
            // Further pages are followed only when the first page has items; each NextPageRequest
            // is then fetched until none remains.
            if (calendarView.CurrentPage.Any())
            {
                foreach (var e in calendarView.CurrentPage)
                {
                    returnList.Add(convertCalendar(e, this.Ress.RessID));
                }
                
                if(calendarView.NextPageRequest != null)
                {
                    var nextView = calendarView;
                    while(nextView.NextPageRequest != null)
                    {
                        nextView = this.AsyncRetryer(() => AsyncWaitOperation(nextView.NextPageRequest.GetAsync()));
                        foreach (var e in nextView.CurrentPage)
                        {
                            returnList.Add(convertCalendar(e, this.Ress.RessID));
                        }
                    }
                }            
            }
            this.CalendarLogger.Debug($"Start: {startDate}, End: {endDate}, Items: {returnList.Count}");

            return returnList;
        }

        /// <summary>
        /// Deletes every event in the calendar that carries the extension. Ids are gathered from
        /// all pages first, with $select reducing each item to its id, and are then deleted one at
        /// a time.
        /// </summary>
        protected override bool DeleteWorkBookItems()
        {
            List<QueryOption> queryOptions = new List<QueryOption>()
            {
                new QueryOption("$top", "1000"),
                new QueryOption("$filter", "Extensions/any(f:f/id%20eq%20'Microsoft.OutlookServices.OpenTypeExtension.com.WorkBook.SyncEvent')"),
                new QueryOption("$expand", "extensions($filter=id%20eq%20'Microsoft.OutlookServices.OpenTypeExtension.com.WorkBook.SyncEvent')"),
                new QueryOption("$select", "id")
            };
            var allWorkBookItems = this.AsyncRetryer(() => AsyncWaitOperation(graphClient.Me.Calendar.Events.Request(queryOptions).Header("Prefer", "outlook.body-content-type=\"text\"").GetAsync()));
            List<string> deleteItems = new List<string>();

            if (allWorkBookItems.CurrentPage.Any())
            {
                foreach (var e in allWorkBookItems.CurrentPage)
                {
                    deleteItems.Add(e.Id);
                }

                if (allWorkBookItems.NextPageRequest != null)
                {
                    var nextPage = allWorkBookItems;
                    while (nextPage.NextPageRequest != null)
                    {
                        nextPage = this.AsyncRetryer(() => AsyncWaitOperation(nextPage.NextPageRequest.GetAsync()));
                        foreach (var e in nextPage.CurrentPage)
                        {
                            deleteItems.Add(e.Id);
                        }
                    }
                }
            }

            // The first delete that still fails after its retries stops the loop, and the
            // remaining ids are left in place. The error is logged, and the method still returns
            // true.
            try
            {

                for(int i = 0;i < deleteItems.Count; i++)
                {
                    this.AsyncRetryer(() => AsyncWaitOperation(graphClient.Me.Calendar.Events[deleteItems[i]].Request().DeleteAsync()));
                }
            }
            catch (Exception ex)
            {
                this.CalendarLogger.Log("Delete All WorkBook Events, error", ex);
            }

            // The count logged is the number of ids collected, not the number actually deleted.
            this.CalendarLogger.Log($"Deleted {deleteItems.Count} items from {this.Ress.RessNavn}");
            return true;
        }

        /// <summary>
        /// Refreshes the access token when it is missing, has no expiry, or expired more than 15
        /// minutes ago. It then probes the calendar up to 10 times and refreshes the token after
        /// each failed probe.
        /// </summary>
        protected override void Setup()
        {           
            if (this.Setting.MicrosoftAuthenticationAccessToken == null || this.Setting.MicrosoftAuthenticationAccessExpiryDate == null || this.Setting.MicrosoftAuthenticationAccessExpiryDate < DateTime.UtcNow.AddMinutes(-15))
            {
                this.updateAuthentication();
            }
            bool validToken = false;
            int checkCount = 0;
            while(!validToken && checkCount < 10)
            {
                // The provider reads Setting.MicrosoftAuthenticationAccessToken when each request
                // is made, so a token written later by updateAuthentication is picked up without
                // rebuilding the client.
                this.graphClient.AuthenticationProvider = new DelegateAuthenticationProvider((requestMessage) =>
                {
                    requestMessage.Headers.Authorization = new AuthenticationHeaderValue("bearer", this.Setting.MicrosoftAuthenticationAccessToken);
                    return Task.CompletedTask;
                });
                var isItValid = false;
                try
                {
                    // The probe is not wrapped in AsyncRetryer, so a rejected token here triggers
                    // a direct refresh and never sets MicrosoftAuthenticationInvalidated.
                    this.AsyncWaitOperation(this.graphClient.Me.Calendar.Request().GetAsync());
                    isItValid = true;
                }
                catch(Exception ex)
                {
                    // If this request fails, then it should for sure retry the refreshings, so just run this logic again.
                    this.updateAuthentication();
                }

                if (isItValid)
                {
                    validToken = true;
                }
                checkCount++;
            }
                
            // After 10 failed probes only a log entry is written; Setup does not throw.
            if(!validToken)
                this.CalendarLogger.Log("Token operation failed. Refresh token likely invalid, and reauthorization required.");
        }

        /// <summary>
        /// Exchanges the stored refresh token for new tokens through the OAuth 2.0 refresh_token
        /// grant at the Microsoft identity platform token endpoint. Any failure of the request or
        /// of parsing its reply is logged, and Setting is left unchanged.
        /// </summary>
        private void updateAuthentication()
        {
            string redirectUrl = "";
            var sys911 = this.Sys911;
            if (sys911 != null && sys911.Length > 0)
            {
                if (!sys911.StartsWith("http"))
                    sys911 = "https://" + sys911;
                if (!sys911.EndsWith("/"))
                    sys911 += "/";

                redirectUrl = sys911 + "api/calendar/sync/microsoft";
            }

            string refreshToken = this.Setting.MicrosoftAuthenticationRefreshToken!;

            JObject response = null;
            try
            {
                using (var httpClient = new HttpClient())
                {
                    var baseUrl = "https://login.microsoftonline.com";
                    httpClient.BaseAddress = new Uri(baseUrl);
                    var formData = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>()
                            {
                                new KeyValuePair<string, string>("grant_type", "refresh_token"),
                                new KeyValuePair<string, string>("refresh_token", refreshToken),
                                new KeyValuePair<string, string>("client_id", this.MicrosoftCalendarClientId),
                                new KeyValuePair<string, string>("client_secret", this.MicrosoftCalendarClientSecret),
                                new KeyValuePair<string, string>("redirect_uri", redirectUrl),
                                new KeyValuePair<string, string>("scope","offline_access Calendars.ReadWrite")
                            });
                    // The timeout is 15 minutes, and the post blocks on Result until the reply
                    // arrives or the timeout is reached.
                    httpClient.Timeout = new TimeSpan(0, 15, 0);
                    response = JObject.Parse(AgentManager.GetResultString(httpClient.PostAsync(baseUrl + "/common/oauth2/v2.0/token", formData).Result));
                    if(response == null)
                        throw new Exception("This is a todo exception");

                }
            }
            catch (Exception ex)
            {
                this.CalendarLogger.Debug($"Refresh operation interupted. Refresh token may still be valid.");
            }

            if (response == null)
                return;

            using (var workbookContext = new WorkBookDataContext(new Microsoft.Data.SqlClient.SqlConnection(ConnectionString)))
            {
                // expires_in is given in seconds; for example, 3600 sets the expiry one hour after
                // the local current time. The reply's refresh_token replaces the stored one, and
                // SubmitChanges is then called on a new WorkBookDataContext.
                int expiresIn = int.Parse(response["expires_in"].ToString());
                this.Setting.MicrosoftAuthenticationAccessToken = response["access_token"].ToString();
                this.Setting.MicrosoftAuthenticationRefreshToken = response["refresh_token"].ToString();
                this.Setting.MicrosoftAuthenticationAccessExpiryDate = DateTime.Now.AddSeconds(expiresIn);
                workbookContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Maps a Graph event to a CalendarEvent for the given resource and converts start and end
        /// from UTC to local time, in the same way as UpdateEvent.
        /// </summary>
        private static CalendarEvent convertCalendar(Event e, int resourceId)
        {
            var convertedEvent = new CalendarEvent()
            {
                Body = e.Body.Content,
                ResourceId = resourceId,
                Subject = e.Subject,
                StartDate = e.Start == null ? default(DateTime?) : TimeZoneInfo.ConvertTimeFromUtc(DateTime.Parse(e.Start.DateTime), TimeZoneInfo.Local),
                EndDate = e.End == null ? default(DateTime?) : TimeZoneInfo.ConvertTimeFromUtc(DateTime.Parse(e.End.DateTime), TimeZoneInfo.Local),
                EventId = e.Id,
                AllDayEvent = e.IsAllDay.GetValueOrDefault(),
                Categori = e.Categories.Aggregate(string.Empty, (current, c) => current + c + ";")
            };
            // Categories are joined with ';' and the trailing separator is removed. For example,
            // WorkBook and WorkBook Absence become "WorkBook;WorkBook Absence", while an event
            // with no categories gives an empty Categori.
            convertedEvent.Categori = convertedEvent.Categori.EndsWith(";") ? convertedEvent.Categori.Remove(convertedEvent.Categori.Length - 1) : convertedEvent.Categori;
            // Both Private and Confidential set IsPrivate; any other sensitivity leaves it false.
            if (e.Sensitivity == Sensitivity.Private || e.Sensitivity == Sensitivity.Confidential)
                convertedEvent.IsPrivate = true;

            // Tentative events get Priority 3 and a TENTATIVE prefix on the subject, and events
            // shown as Free are marked as tasks.
            if (e.ShowAs == FreeBusyStatus.Tentative)
            {
                convertedEvent.Priority = 3;
                convertedEvent.Subject = "TENTATIVE - " + convertedEvent.Subject;
            }
            if( e.ShowAs == FreeBusyStatus.Free)
            {
                convertedEvent.IsTask = true;
            }
            if(e.Extensions != null)
            {
                var extensions = new List<Extension>();
                if(e.Extensions.CurrentPage != null)
                    extensions.AddRange(e.Extensions.CurrentPage);
                // Only the first extension on the current page whose Id ends with the identifier
                // is read. Missing keys or unparsable values leave the CalendarEvent defaults.
                var extension = extensions.FirstOrDefault(x => x.Id.EndsWith(WORKBOOK_IDENTIFIER));
                if(extension != null)
                {
                    if(extension.AdditionalData.ContainsKey("TaskId"))
                    {
                        int taskId;
                        if(int.TryParse(extension.AdditionalData["TaskId"].ToString(), out taskId))
                        {
                            // A parsed TaskId marks the event as a WorkBook item; for example,
                            // "42" gives TaskId 42.
                            convertedEvent.TaskId = taskId;
                            convertedEvent.IsWorkBook = true;
                        }
                    }
                    if (extension.AdditionalData.ContainsKey("IsPipeline"))
                    {
                        bool isPipeline;
                        if (bool.TryParse(extension.AdditionalData["IsPipeline"].ToString(), out isPipeline))
                        {
                            convertedEvent.IsPipeline = isPipeline;
                        }
                    }
                    if (extension.AdditionalData.ContainsKey("IsAbsence"))
                    {
                        bool isAbsence;
                        if (bool.TryParse(extension.AdditionalData["IsAbsence"].ToString(), out isAbsence))
                        {
                            convertedEvent.IsAbsence = isAbsence;
                        }
                    }
                }
            }

            // IsWorkBook also becomes true when either flag from the extension is true, even
            // without a usable TaskId.
            convertedEvent.IsWorkBook = convertedEvent.IsAbsence || convertedEvent.IsPipeline || convertedEvent.IsWorkBook;
            return convertedEvent;
        }

        /// <summary>
        /// Runs func up to retries times and stops after the first success. AsyncExceptionHandler
        /// decides for each failure whether to retry or throw. With the default of 3, token
        /// failures on tries 0 and 1 refresh the token, and the third failure is thrown.
        /// </summary>
        private void AsyncRetryer(Action func, int retries = 3)
        {
            bool isSuccess = false;
            for (int i = 0; i < retries; i++)
            {
                try
                {
                    func.Invoke();
                    isSuccess = true;
                    
                }
                catch (Exception ex)
                {
                    this.AsyncExceptionHandler(ex, i, retries);
                }
                if (isSuccess)
                    break;

            }
        }

        /// <summary>
        /// Works like the non-generic retryer but keeps the result. It returns default(T) only when
        /// retries is zero, because each path through AsyncExceptionHandler throws either at once
        /// or on the last try.
        /// </summary>
        private T AsyncRetryer<T>(Func<T> func, int retries = 3)
        {
            bool isSuccess = false;
            var returner = default(T);
            for (int i = 0; i < retries; i++)
            {
                try
                {
                    returner = func.Invoke();
                    isSuccess = true;

                }
                catch (Exception ex)
                {
                    this.AsyncExceptionHandler(ex, i, retries);
                }
                if (isSuccess)
                    break;

            }
            return returner;
        }

        /// <summary>
        /// Inspects InnerException because Task.Wait wraps failures in an AggregateException. A
        /// ServiceException whose message starts with Code: InvalidAuthenticationToken triggers a
        /// token refresh and a new provider while tries remain. On the last try,
        /// MicrosoftAuthenticationInvalidated is set, SubmitChanges is called, and the exception is
        /// thrown.
        /// </summary>
        private void AsyncExceptionHandler(Exception ex, int tryNr, int retries)
        {
            if (ex.InnerException != null && ex.InnerException is ServiceException)
            {
                if (ex.InnerException.Message.StartsWith("Code: InvalidAuthenticationToken"))
                {
                    if (tryNr < retries - 1)
                    {
                        this.CalendarLogger.Log("Token was deemed invalid, will retry authentication");
                        this.updateAuthentication();
                        this.graphClient.AuthenticationProvider = new DelegateAuthenticationProvider((requestMessage) =>
                        {
                            requestMessage.Headers.Authorization = new AuthenticationHeaderValue("bearer", this.Setting.MicrosoftAuthenticationAccessToken);
                            return Task.CompletedTask;
                        });
                    }
                    else
                    {
                        this.CalendarLogger.Log("Token is invalid. Will abort.", ex.InnerException);
                        using (var workbookContext = new WorkBookDataContext(new Microsoft.Data.SqlClient.SqlConnection(ConnectionString)))
                        {
                            this.Setting.MicrosoftAuthenticationInvalidated = true;
                            workbookContext.SubmitChanges();
                        }
                        throw ex.InnerException!;
                    }
                }
                else
                {
                    // Other Graph service errors are logged on every try and thrown on the last;
                    // for example, with retries set to 3, tryNr 2 throws.
                    this.CalendarLogger.Log(ex.InnerException!.Message, ex.InnerException);
                    if (tryNr >= retries - 1)
                    {
                        throw ex.InnerException!;
                    }
                }
            }
            else
            {
                // Anything that is not a wrapped ServiceException is thrown at once without a
                // retry, unwrapped when there is an inner exception.
                this.CalendarLogger.Debug("Unknown error: " + (ex.InnerException?.Message ?? ex.Message));
                throw ex.InnerException ?? ex;
            }
        }

        /// <summary>
        /// Blocks until the task finishes; a faulted task throws an AggregateException, which
        /// AsyncExceptionHandler unwraps.
        /// </summary>
        private void AsyncWaitOperation(Task action)
        {
            action.Wait();
        }
        private T AsyncWaitOperation<T>(Task<T> action)
        {
            action.Wait();
            return action.Result;
        }

        /// <summary>
        /// Used by AddEvent and UpdateEvent; values outside 0 to 3 map to Unknown rather than
        /// throwing.
        /// </summary>
        private FreeBusyStatus ConvertBusyStatus(int busyStatus)
        {
            switch (busyStatus)
            {
                case 0:
                    return FreeBusyStatus.Free;
                case 1:
                    return FreeBusyStatus.Tentative;
                case 2:
                    return FreeBusyStatus.Busy;
                case 3:
                    return FreeBusyStatus.Oof;
                default:
                    return FreeBusyStatus.Unknown;
            }
        }
    }

    /// <summary>
    /// Holds login settings as plain properties with no behavior of its own.
    /// </summary>
    public class AdminUser
    {
        public bool IsUsed { get; set; }
        public string? Username { get; set; }
        public string? Password { get; set; }
        public string? Domain { get; set; }
        public string? URL { get; set; }
        public int Version { get; set; }
    }
}
