/*
 * Runs one calendar synchronization pass. The constructor turns numbered agent parameters into a
 * date window, a base URL and a logging flag. Run then loads the resources eligible for import,
 * picks a provider class for each one by its import type, and calls that provider's Run with the
 * shared window and one sync id for the whole pass. A single data context stays open for the pass,
 * and after each resource, whatever happened, its last-sync time and other tracked edits are saved
 * through it. Failed logins go through LoginFailed, which counts attempts and, at the limit read
 * from system value "877", disables the resource's import and notifies the user through
 * SendToUser.
 */
namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;

    using Google.Apis.Auth.OAuth2.Responses;

    using Microsoft.Data.SqlClient;
    using Microsoft.Extensions.Logging;

    using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Help;
    using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Provider;
    using WorkBook.Utility.Calendar;

    using Exchange = WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Provider.Exchange;

    /// <summary>
    /// Facade
    /// </summary>
    public class Facade
    {
        /// <summary>
        /// Passed to each provider as AgentId and not read anywhere else in this class.
        /// </summary>
        private readonly int agentId;

        private readonly ILogger logger;

        /// <summary>
        /// Backing fields for StartDate and EndDate; the constructor always assigns them, so the
        /// getters' fallbacks only apply if null is assigned later.
        /// </summary>
        private DateTime? startDate;

        private DateTime? endDate;

        /// <summary>
        /// Null until Run assigns it, and UseNew reads false while it is null.
        /// </summary>
        private bool? useNew;

        /// <summary>
        /// Initializes a new instance of the <see cref="Facade"/> class.
        /// </summary>
        /// <param name="connectionString">connectionString</param>
        /// <param name="parameters">parameters</param>
        /// <param name="agentId">agentId</param>
        /// <param name="logger">logger</param>
        public Facade(string connectionString, Dictionary<int, string> parameters, int agentId, ILogger logger)
        {
            this.ConnectionString = connectionString;
            this.agentId = agentId;
            // A null logger fails here instead of later inside CalendarLogger.
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Keys 1 and 2 must exist or the dictionary indexer throws KeyNotFoundException; a
            // value that doesn't parse leaves its week count at 0.
            int.TryParse(parameters[1], out var startWeek);
            int.TryParse(parameters[2], out var endWeek);
            // Weeks are counted from today's midnight: parameters[1] = "-2" gives today minus 14
            // days, and "0" gives today.
            this.StartDate = DateTime.Now.Date.AddDays(startWeek * 7);
            this.EndDate = DateTime.Now.Date.AddDays(endWeek * 7);
            // Keys 4 and 5 are optional; when they are absent, BasicURL stays null and
            // DetailLogging stays false.
            if (parameters.ContainsKey(4))
            {
                this.BasicURL = parameters[4];
            }
            
            // Only the exact number 1 turns detail logging on; any other number turns it off, and
            // a non-number leaves it unchanged.
            if (parameters.ContainsKey(5) && int.TryParse(parameters[5], out var detailLogging))
            {
                this.DetailLogging = detailLogging == 1;
            }
        }

        /// <summary>
        /// Gets or sets ConnectionString
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Gets or sets EndDate
        /// </summary>
        public DateTime? EndDate
        {
            // The 364-day fallback from today applies only while the stored value is null.
            get => this.endDate ?? DateTime.Now.AddDays(364).Date;
            set => this.endDate = value;
        }

        /// <summary>
        /// Gets or sets StartDate
        /// </summary>
        public DateTime? StartDate
        {
            get => this.startDate ?? DateTime.Now.AddDays(-14).Date;
            set => this.startDate = value;
        }

        /// <summary>
        /// Gets a value indicating whether UseNew
        /// </summary>
        public bool UseNew
        {
            get => this.useNew.GetValueOrDefault();
            set => this.useNew = value;
        }

        /// <summary>
        /// Gets or sets BasicUrl
        /// </summary>
        public string BasicURL { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DetailLogging
        /// </summary>
        public bool DetailLogging { get; set; }

        /// <summary>
        /// Sync
        /// </summary>
        public void Run(bool useV9 = false)
        {
            // Ensure that UseNew is set before checking its value
            this.UseNew = useV9;
            // With no connection string, the run falls back to a fixed one that uses integrated
            // security.
            if (string.IsNullOrEmpty(this.ConnectionString))
            {
                this.ConnectionString = "Data source=sqlhost.example;Initial Catalog=wbMaster;Persist Security Info=True;Integrated Security=true";
            }

            List<Ress> ress = new List<Ress>();
            Dictionary<int, CalendarSyncSetting> settings;
            // This one context serves the whole pass: the queries, provider lookups, LoginFailed,
            // SendToUser and the per-resource SubmitChanges all share its change tracking.
            using (var conn = new WorkBookDataContext(new SqlConnection(this.ConnectionString)))
            {
                // OAuth2 resources need an active user setting for WorkBook scope 4 whose provider
                // matches the import type: provider 1 with type 3, or provider 2 with type 1. The
                // scope id must also appear in the setting's WorkBookScopeIds text.
                ress.AddRange(
                    conn.Resses.Where(
                        x => x.Oauth2UserSettings.Any(
                            y => y.Oauth2ProviderScope.Oauth2WorkBookScope.Id == 4 
                                 && y.Active 
                                 && y.Oauth2Setting.WorkBookScopeIds.Contains($"{4}")
                                 && (y.Oauth2Setting.Oauth2Provider.Id == 1 && x.CalendarImportType.GetValueOrDefault(0) == 3 || y.Oauth2Setting.Oauth2Provider.Id == 2 && x.CalendarImportType.GetValueOrDefault(0) == 1))));

                // Import type 2 resources qualify when a password or an import user is set, or
                // when the password is empty but the import user or the employee's domain login
                // name is present.
                ress.AddRange(conn.Resses.Where(x => x.CalendarImportType == 2 && ((x.CalendarImportPassword ?? string.Empty) != string.Empty
                                                            || (x.CalendarImportUser ?? string.Empty) != string.Empty
                                                            || (x.CalendarImportPassword ?? string.Empty) == string.Empty && ((x.CalendarImportUser ?? string.Empty) != string.Empty || (x.Emp.DomainLoginName ?? string.Empty) != string.Empty))));

                // check how many times it tried resyncing, and if it is more than trys remove
                var calendarImportFailedLoginAttempts = int.Parse(conn.GetSysVal("877"));
                // This filter applies only to the two lists above. Sync action must be non-zero,
                // the resource must be active, and its failed-login count must be below the limit,
                // so with a limit of 3 a count of 3 is dropped.
                ress = ress.Where(x => x.CalendarImportSyncAction != 0 && x.RessAktiv && x.CalendarImportFailedLoginAttemptCount < calendarImportFailedLoginAttempts)
                            .ToList();

                // Type 4 resources are added after the filter, so sync action, active flag and
                // failed-login count don't exclude them. The type conditions of the three queries
                // don't overlap, so no resource is listed twice.
                var azureOld = conn.Resses.Where(x => x.CalendarImportType == 4).ToList();
                ress.AddRange(azureOld);
                // Keyed by ResourceId; ToDictionary throws if two settings share a resource.
                settings = conn.CalendarSyncSettings.ToList().ToDictionary(x => x.ResourceId, x => x);
                var ignoreCats = conn.GetSysVal("575").ConvertToList();
                decimal.TryParse(conn.GetSysVal("862"), out var defaultTimezoneOffset);
                // A missing or unparsable value and any negative value all end up as 0 extra days.
                int.TryParse(conn.GetSysVal("1049"), out int extraDays);
                if (extraDays < 0)
                {
                    extraDays = 0;
                }

                var sys924 = conn.GetSysVal("573");
                var sys911 = conn.GetSysVal("911");

                // One sync id is shared by every resource in this pass, while each CalendarLogger
                // below gets its own session id.
                string syncId = GenerateNewGuid().ToString();
                foreach (Ress ress1 in ress)
                {
                    // An empty import user is normalized to null, and that change is saved with
                    // the resource in the finally block.
                    if (string.IsNullOrEmpty(ress1.CalendarImportUser))
                    {
                        ress1.CalendarImportUser = null;
                    }

                    var calendarLogger = new CalendarLogger(this.logger) { Ress = ress1, SessionId = Guid.NewGuid().ToString(), ConnectionString = this.ConnectionString };

                    try
                    {
                        // Set before the provider runs; the catch blocks below reset it.
                        ress1.CalenderImportLastSyncSuccessful = true;

                        // Import types with no matching case do nothing and still count as a
                        // success below.
                        switch ((CalendarProvider?)ress1.CalendarImportType.GetValueOrDefault(0))
                        {
                            case CalendarProvider.Exchange:
                                // Exchange runs only when the value read from "573" is set or the
                                // resource has its own import user.
                                if (!string.IsNullOrEmpty(sys924) || !string.IsNullOrEmpty(ress1.CalendarImportUser))
                                {
                                    calendarLogger.UserAccount = ress1.CalendarImportUser;
                                    calendarLogger.Log("Start");
                                    new Exchange(calendarLogger)
                                        {
                                            // Offset is the resource's own time-zone offset, or
                                            // else the default read from "862", which is 0 if it
                                            // doesn't parse.
                                            IgnoreCats = ignoreCats,
                                            ConnectionString = this.ConnectionString,
                                            Ress = ress1,
                                            StartDate = this.StartDate,
                                            EndDate = this.EndDate,
                                            AgentId = this.agentId,
                                            Offset = (decimal)(ress1.CalendarImportTimeZoneOffset ?? defaultTimezoneOffset)
                                        }.Run(
                                        this.StartDate,
                                        this.EndDate,
                                        this.UseNew,
                                        this.BasicURL,
                                        syncId,
                                        this.DetailLogging,
                                        extraDays);
                                }

                                break;

                            case CalendarProvider.Gmail:
                                // Gmail uses the resource's single active setting for provider 2
                                // and WorkBook scope 4; SingleOrDefault throws if several match.
                                var oauth3 = conn.Oauth2UserSettings.SingleOrDefault(
                                    x => x.ResourceId == ress1.RessID && ress1.CalendarImportType == 1 && x.Oauth2ProviderScope.ProviderId == 2 && x.Active && x.Oauth2ProviderScope.WorkBookScopeId == 4);
                                calendarLogger.UserAccount = oauth3.Oauth2User.AccountEmail;
                                calendarLogger.Log("Start");
                                // UseOwnCalendar comes from the per-user setting and is false when
                                // the setting is missing or not a valid bool.
                                new Gmail(oauth3, calendarLogger)
                                        {
                                            IgnoreCats = ignoreCats,
                                            ConnectionString = this.ConnectionString,
                                            Ress = ress1,
                                            StartDate = this.StartDate,
                                            EndDate = this.EndDate,
                                            AgentId = this.agentId,
                                            Offset = (decimal)(ress1.CalendarImportTimeZoneOffset ?? defaultTimezoneOffset),
                                            UseOwnCalendar = this.GetUserSetting<bool>(conn, ress1.RessID, "CalendarSynchronizationUseOwnCalendar", false.ToString())
                                        }
                                        .Run(this.StartDate, this.EndDate, this.UseNew, this.BasicURL, syncId, this.DetailLogging, extraDays);

                                break;

                            case CalendarProvider.Azure:
                                // Same lookup as the Gmail case, but for provider 1 and import
                                // type 3.
                                var oauth2 = conn.Oauth2UserSettings.SingleOrDefault(x => x.ResourceId == ress1.RessID && ress1.CalendarImportType == 3 && x.Oauth2ProviderScope.ProviderId == 1 && x.Active && x.Oauth2ProviderScope.WorkBookScopeId == 4);
                                calendarLogger.UserAccount = oauth2.Oauth2User.AccountEmail;
                                calendarLogger.Log("Start");

                                new Azure(oauth2, calendarLogger)
                                    {
                                        // Azure and AzureOld also receive the value read from
                                        // "911"; Exchange and Gmail don't.
                                        Sys911 = sys911,
                                        IgnoreCats = ignoreCats,
                                        ConnectionString = this.ConnectionString,
                                        Ress = ress1,
                                        StartDate = this.StartDate,
                                        EndDate = this.EndDate,
                                        AgentId = this.agentId,
                                        Offset = (decimal)(ress1.CalendarImportTimeZoneOffset ?? defaultTimezoneOffset)
                                    }
                                    .Run(this.StartDate, this.EndDate, this.UseNew, this.BasicURL, syncId, this.DetailLogging, extraDays);
                                break;

                            case CalendarProvider.AzureOld:
                                // AzureOld takes its client id and secret from the shared
                                // provider-1 setting for scope 4, not from a per-user OAuth2 row.
                                var azureSetting = conn.Oauth2Settings.SingleOrDefault(x => x.ProviderId == 1 && x.WorkBookScopeIds.Contains($"{4}") );
                                // The resource is skipped without error unless that setting exists
                                // and the resource has a stored refresh token that is not
                                // invalidated, so the Setting ternary below always finds the
                                // entry.
                                if (azureSetting != null && settings.ContainsKey(ress1.RessID) && !settings[ress1.RessID].MicrosoftAuthenticationInvalidated && !string.IsNullOrEmpty(settings[ress1.RessID].MicrosoftAuthenticationRefreshToken))
                                {
                                    new AzureOld(calendarLogger)
                                            {
                                                Sys911 = sys911,
                                                IgnoreCats = ignoreCats,
                                                ConnectionString = this.ConnectionString,
                                                Ress = ress1,
                                                Setting = settings.ContainsKey(ress1.RessID) ? settings[ress1.RessID] : null,
                                                MicrosoftCalendarClientId = azureSetting.ClientId,
                                                MicrosoftCalendarClientSecret = azureSetting.ClientSecret,
                                                StartDate = this.StartDate,
                                                EndDate = this.EndDate,
                                                AgentId = this.agentId,
                                                Offset = (decimal)(ress1.CalendarImportTimeZoneOffset ?? defaultTimezoneOffset)
                                            }
                                            .Run(this.StartDate, this.EndDate, this.UseNew, this.BasicURL, syncId, this.DetailLogging, extraDays);
                                }

                                break;
                        }

                        // Reached only when the provider returned normally, and a clean run clears
                        // the failed-login count.
                        calendarLogger.Log("Succesfull finish");
                        ress1.CalendarImportFailedLoginAttemptCount = 0;
                    }
                    catch (TokenResponseException tokenResponseException)
                    {
                        ress1.CalenderImportLastSyncSuccessful = false;
                        // An invalid_client error ends the whole pass: the exception leaves the
                        // loop after the finally block saves this resource, and the remaining
                        // resources are not synced.
                        if (tokenResponseException.Error.Error == "invalid_client")
                        {
                            throw new Exception("System variable 936 or 937 is incorrect");
                        }

                        calendarLogger.Log("Login failed", tokenResponseException);
                        // Any other token error counts as a failed login.
                        this.LoginFailed(ress1, conn);
                    }
                    catch (System.Net.WebException webException)
                    {
                        ress1.CalenderImportLastSyncSuccessful = false;
                        // Only 401, 404 and 400 count as failed logins; any other WebException
                        // is logged with no count change.
                        if (webException.Response is System.Net.HttpWebResponse httpWebResponse
                            && (httpWebResponse.StatusCode == System.Net.HttpStatusCode.Unauthorized
                            || httpWebResponse.StatusCode == System.Net.HttpStatusCode.NotFound || httpWebResponse.StatusCode == System.Net.HttpStatusCode.BadRequest))
                        {
                            calendarLogger.Log("Login failed", webException);
                            this.LoginFailed(ress1, conn);
                        }
                        else
                        {
                            calendarLogger.Log("Finish, but with error", webException);
                        }
                    }
                    catch (Exception exception)
                    {
                        // General errors leave the failed-login count unchanged and, unlike the
                        // login paths, clear the resource's last sync key.
                        ress1.CalenderImportLastSyncSuccessful = false;
                        calendarLogger.Log("Finish, but with error", exception);
                        ress1.CalendarImportLastSyncKey = null;
                    }
                    finally
                    {
                        try
                        {
                            // The last-sync time is stamped whether the run succeeded, failed or
                            // is about to rethrow.
                            ress1.CalendarImportLastSync = DateTime.Now;
                            // Saves every pending change on the context, including the counts,
                            // flags and sync key set above.
                            conn.SubmitChanges();
                        }
                        catch (ChangeConflictException exc)
                        {
                            Console.WriteLine(exc.Message);
                            // Each conflict is written to the console and resolved by keeping
                            // local values. Those values stay pending and go out with the next
                            // SubmitChanges on this context.
                            foreach (var rc in conn.ChangeConflicts)
                            {
                                System.Data.Linq.Mapping.MetaTable tableName = conn.Mapping.GetTable(rc.Object.GetType());

                                Ress r = (Ress)rc.Object;
                                Console.WriteLine("Table name: {0}", tableName.TableName);
                                Console.Write("Customer ID: ");
                                Console.WriteLine(r.RessID);

                                rc.Resolve(RefreshMode.KeepChanges);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// GetUserSetting
        /// </summary>
        /// <param name="conn">conn</param>
        /// <param name="ressId">ressId</param>
        /// <param name="settingName">settingName</param>
        /// <param name="defaultValue">defaultValue</param>
        /// <typeparam name="T">T</typeparam>
        /// <returns>T or null</returns>
        private T GetUserSetting<T>(WorkBookDataContext conn, int ressId, string settingName, string defaultValue = null)
        {
            // A missing setting (null) falls back to defaultValue.
            var value = conn.GetEmpSLSetting(ressId, settingName);
            if (value == null)
            {
                value = defaultValue;
            }

            // Only bool is parsed: a valid true or false string, in any letter case, gives that
            // value, and anything else gives false.
            if (typeof(bool) == typeof(T))
            {
                if (!string.IsNullOrEmpty(value) && bool.TryParse(value, out var boolValue))
                {
                    return (T)Convert.ChangeType(boolValue, typeof(T));
                }

                return (T)Convert.ChangeType(false, typeof(T));
            }

            // Any other T converts null: reference types get null, and value types make
            // Convert.ChangeType throw InvalidCastException.
            return (T)Convert.ChangeType(null, typeof(T));
        }

        /// <summary>
        /// The login failed.
        /// </summary>
        /// <param name="ress">The Ress</param>
        /// <param name="conn">The conn.</param>
        private void LoginFailed(Ress ress, WorkBookDataContext conn)
        {
            // The count goes up first and is then compared with the limit re-read from "877". With
            // a limit of 3, the third failure (count 2 to 3) disables the import.
            ress.CalendarImportFailedLoginAttemptCount += 1;
            var calendarImportFailedLoginAttempts = int.Parse(conn.GetSysVal("877"));
            if (calendarImportFailedLoginAttempts <= ress.CalendarImportFailedLoginAttemptCount)
            {
                string body = "Calendar import has been disabled for your account until you change username, password or server because"
                              + $" of to many failed login attempts.{Environment.NewLine}{Environment.NewLine}"
                              + "These settings can be changed from the my settings sidebar";

                int? cnvNo = 7;
                int? cnvId4 = null;
                int? aei = null;
                int? c = null;
                int? newMessageId = null;
                // Posts the notice as a conversation message. newMessageId comes back through its
                // ref parameter and is then sent on both notification channels.
                conn.ConversationsAdd(ress.RessID, body, ref cnvNo, ref cnvId4, ref aei, ref c, true, false, null, true, "CalendarImportMaxFailedLoginAttempt", false, true, ref newMessageId, null, null, "http://help.example/knowledgebase/calendar-synchronization/", "http://help.example/knowledgebase/calendar-synchronization/");
                this.SendToUser(ress.RessID, "ConversationAddNotification", newMessageId.ToString(), conn);
                this.SendToUser(ress.RessID, "ConversationUpdateNotification", newMessageId.ToString(), conn);
                // A sync action of 0 keeps the resource out of Run's first two lists until the
                // value is changed.
                ress.CalendarImportSyncAction = 0;
            }
        }

        /// <summary>
        /// The send to user.
        /// </summary>
        /// <param name="userId">The resource id.</param>
        /// <param name="channel">The channel.</param>
        /// <param name="data">The data.</param>
        /// <param name="dataContext">The data Context.</param>
        /// <returns>True if message was sent.</returns>
        public bool SendToUser(int userId, string channel, string data, WorkBookDataContext dataContext)
        {
            // Only subscriptions on the named channel whose login session was seen in the last
            // minute (UTC) receive the data.
            var sendTo = dataContext.SessionNotificationSubscriptions.Where(dbChannel => dbChannel.ChannelName == channel && dbChannel.LoginSession.ResourceId == userId && dbChannel.LoginSession.LastSeen > DateTime.UtcNow.AddMinutes(-1))
                .Select(dbChannel => dbChannel.SubscriptionId).ToArray();

            foreach (var subscriptionId in sendTo)
            {
                dataContext.SessionNotifications.InsertOnSubmit(new SessionNotification() { SubscriptionId = subscriptionId, Data = data });
            }

            // Submits even when no rows were added, which also saves any other pending changes on
            // the shared context, such as the failed-login count.
            dataContext.SubmitChanges();
            return sendTo.Length > 0;
        }

        /// <summary>
        /// Builds a Guid from 16 bytes of cryptographic random data instead of calling
        /// Guid.NewGuid; Run uses it as the pass's sync id.
        /// </summary>
        public static Guid GenerateNewGuid()
        {
            byte[] b = new byte[16];

            using (var r =
                new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                r.GetBytes(b);
                return new Guid(b);
            }
        }
    }
}
