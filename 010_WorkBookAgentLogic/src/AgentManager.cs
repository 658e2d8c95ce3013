/*
 * Runs scheduled agents against a SQL Server database and records the outcome of each run. The
 * constructor sets process-wide library settings and builds a composition container from this
 * assembly plus an optional plug-in folder. Start launches the manager thread running ThreadLoop,
 * and Stop signals it and waits. jc runs one schedule: it claims the row, advances its next run
 * date, runs the exported agent class and then its stored procedure on a worker thread under a
 * time limit, and then writes history, error state and notifications. RegisterAgents copies
 * exported agent metadata into the setup tables, and ResetRunningAgents clears running flags left
 * by runs that went over time.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using OpenTelemetry.Trace;
using ServiceStack;
using ServiceStack.Logging;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.Agent.Interface;
using WorkBook.Utility;
using WorkBook.Utility.Logging;
using Attachment = System.Net.Mail.Attachment;

namespace WorkBook.Agent.Logic
{
    public partial class AgentManager : AgentAuthentication
        {
            /// <summary>
            /// Shared by every run; jc opens one activity per run from this source, and the version
            /// tag is the executing assembly's version.
            /// </summary>
            public static readonly ActivitySource ActivitySource = new ActivitySource("WorkBook.AgentManager", Assembly.GetExecutingAssembly().GetName().Version.ToString());

            static AgentManager()
            {
                // Static setup so every activity uses W3C ids. The listener listens to every
                // source and samples all data, so StartActivity returns an activity that jc can
                // read activity.Duration from.
                Activity.DefaultIdFormat = ActivityIdFormat.W3C;
                ActivitySource.AddActivityListener(new ActivityListener
                                                   {
                                                       ShouldListenTo = _ => true,
                                                       Sample = (ref ActivityCreationOptions<ActivityContext> _) => ActivitySamplingResult.AllData
                                                   });
            }

            /// <summary>
            /// Holds the connection string of the single database this manager works on, so the
            /// reset and registration routines can open their own data contexts.
            /// </summary>
            private class RegisteredDatabase
            {
                public bool HasRegisteredAgents { get; set; }
                public string ConnectionString { get; set; }
                public string InitialCatalog => new SqlConnectionStringBuilder(ConnectionString).DataSource;

                public override string ToString()
                {
                    return $"Registered Agents: {HasRegisteredAgents}";
                }
            }

            /// <summary>
            /// Kept so each agent instance can get a logger named after its own type in
            /// RunAgentCode, not one shared logger.
            /// </summary>
            private readonly ILoggerFactory loggerFactory;

            /// <summary>
            /// Caps how many agents run at once; Start sets its limit to 10.
            /// </summary>
            private readonly VerySimpleThreadManager threadManager = new VerySimpleThreadManager();

            /// <summary>
            /// Built once in the constructor from the same connection string that jc uses.
            /// </summary>
            private readonly RegisteredDatabase registeredDatabase;
            /// <summary>
            /// Created in the constructor but started only by Start; a Thread object can be started
            /// only once, so calling Start a second time throws.
            /// </summary>
            private Thread agentManagerThread;
            /// <summary>
            /// Set by Start and cleared by Stop to tell the manager loop to finish.
            /// </summary>
            private bool shouldBeRunning;
            /// <summary>
            /// Created thread-safe (second constructor argument true), because worker threads call
            /// GetExports on it at the same time while running agents.
            /// </summary>
            private CompositionContainer container;

            /// <summary>
            /// Throws ArgumentNullException for a null logger factory or connection string. A null
            /// or empty plug-in folder just means only agents in this assembly are found.
            /// </summary>
            public AgentManager(string dbConnectionString, string additionalAgentFolderPath, ILoggerFactory loggerFactory)
            {
                this.loggerFactory = loggerFactory ?? throw new ArgumentNullException(nameof(loggerFactory));

                this.connectionString = dbConnectionString ?? throw new ArgumentNullException(nameof(dbConnectionString));

                this.registeredDatabase = new RegisteredDatabase
                                          {
                                              ConnectionString = this.connectionString,
                                              HasRegisteredAgents = false
                                          };

                this.AgentLogger = loggerFactory.CreateLogger<AgentManager>();

                // ServicePointManager, OrmLiteConfig and the string converter are static, so these
                // settings affect every other user of these libraries in the process, not only
                // this manager.
                ServicePointManager.DefaultConnectionLimit = 100000;

                // OrmLite commands time out after 120 seconds.
                OrmLiteConfig.CommandTimeout = 120;
                var stringConverter = OrmLiteDialectProviderExtensions.GetStringConverter(SqlServerOrmLiteDialectProvider.Instance);

                // Makes OrmLite send strings as Unicode (nvarchar) parameters to SQL Server.
                stringConverter.UseUnicode = true;

                OrmLiteConfig.DialectProvider = SqlServerOrmLiteDialectProvider.Instance;
                MailBee.Global.LicenseKey = "YOUR-MAILBEE-LICENSE-KEY";

                // Only creates the thread; nothing runs until Start.
                this.agentManagerThread = new Thread(this.ThreadLoop);
                // The aggregate catalog starts empty; this assembly and the optional folder
                // catalog are added below, so exports from both are visible to GetExports.
                this.container = new CompositionContainer(new AggregateCatalog(), true);
                this.AgentLogger.LogDebug("Adding self to assembly catalog.");
                ((AggregateCatalog) this.container.Catalog).Catalogs.Add(new AssemblyCatalog(typeof(AgentManager).Assembly));

                // A folder catalog is added only when a folder name was given and the folder
                // exists under the application base directory; otherwise only agents compiled into
                // this assembly are available.
                var additionalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, additionalAgentFolderPath ?? string.Empty);
                if (string.IsNullOrEmpty(additionalAgentFolderPath) == false && Directory.Exists(additionalPath))
                {
                    this.AgentLogger.LogDebug("Adding directory catalog: '{AdditionalDirectory}'", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, additionalAgentFolderPath));
                    var catalog = new DirectoryCatalog(additionalAgentFolderPath);
                    ((AggregateCatalog) this.container.Catalog).Catalogs.Add(catalog);
                }
            }

            /// <summary>
            /// Returns the server and database names to add to notice mails, or an empty string
            /// unless the system value is exactly "1".
            /// </summary>
            private string AppendServerInfo(AgentDataClassesDataContext dataContext)
            {
                if (dataContext.GetSysVal("AgentErrorMailIncludeDatabaseInformation") == "1")
                {
                    return $"Server: {dataContext.Connection.DataSource}{Environment.NewLine}Database:{dataContext.Connection.Database}";
                }

                return string.Empty;
            }

            /// <summary>
            /// Blocks on the response body. For a failed status whose JSON body has a
            /// ResponseStatus object, throws HttpRequestException built from it; for example
            /// {"ResponseStatus":{"ErrorCode":"NotFound","Message":"No row"}} becomes "NotFound: No
            /// row". Missing fields fall back to "Error" and "Unknown error".
            /// </summary>
            public static string GetResultString(HttpResponseMessage message)
            {
                string resultContent = message.Content.ReadAsStringAsync().Result;
                // A failed response whose body has no ResponseStatus is returned like a success,
                // and a body that isn't JSON makes JObject.Parse throw instead.
                if (!message.IsSuccessStatusCode)
                {
                    var resultObj = JObject.Parse(resultContent);
                    var error = resultObj["ResponseStatus"];
                    if (error != null)
                    {
                        var errorCode = error["ErrorCode"] ?? "Error";
                        var errorMessage = error["Message"] ?? "Unknown error";
                        throw new HttpRequestException($"{errorCode}: {errorMessage}");
                    }
                }

                // On success the raw body is returned unparsed, leaving parsing to the caller.
                return resultContent;
            }

            /// <summary>
            /// Frees schedules still flagged running after their time limit. For example, with
            /// MaxExecutionTime null (3600 seconds) and LastStartDate 08:00, a check at 09:30
            /// compares 08:00 against 08:30 and clears the flag, so the schedule can be picked up
            /// again.
            /// </summary>
            private void ResetRunningAgents()
            {
                this.AgentLogger.LogDebug("Reset agents running on overtime in database: {DbInitialCatalog}", this.registeredDatabase.InitialCatalog);
                using (var dataContext = new AgentDataClassesDataContext(new SqlConnection(this.registeredDatabase.ConnectionString)))
                {
                    // Clears IsRunning on active schedules flagged running whose LastStartDate is
                    // earlier than now minus MaxExecutionTime (default 3600 seconds).
                    dataContext.AgentSchedules.Where(x => x.LastStartDate < DateTime.Now.AddSeconds(-(double) (x.MaxExecutionTime ?? 3600)) &&
                                                          x.IsActive &&
                                                          x.IsRunning)
                        .ToList().ForEach(a => a.IsRunning = false);
                    // All matched rows are written in one SubmitChanges; with no match nothing is
                    // sent.
                    dataContext.SubmitChanges();
                }
            }

            /// <summary>
            /// Syncs every exported agent's metadata and parameter list into AgentSetups and
            /// AgentSetupParameters. It does nothing unless the connected database is named
            /// wbMaster (case-insensitive).
            /// </summary>
            private void RegisterAgents()
            {
                this.AgentLogger.LogDebug("Registering agents in database: {DbInitialCatalog}", this.registeredDatabase.InitialCatalog);
                using (var dataContext = new AgentDataClassesDataContext(new SqlConnection(this.registeredDatabase.ConnectionString)))
                {
                    // Any other database is left untouched, including the AgentSetupInitialize
                    // call below.
                    if ("wbMaster".Equals(dataContext.Connection.Database, StringComparison.InvariantCultureIgnoreCase))
                    {
                        foreach (var agentClass in this.container.GetExports<IAgent, IAgentDescription>())
                        {
                            this.AgentLogger.LogDebug("Checking registration for: {AgentName}", agentClass.Metadata.AgentName);
                            // SingleOrDefault throws if two setup rows share the same ClassName,
                            // which stops registration for the agents after it.
                            var agentSetup = dataContext.AgentSetups.SingleOrDefault(x => x.ClassName == agentClass.Metadata.UniqueId);

                            if (agentSetup == null)
                            {
                                // A new setup row gets the highest existing AgentSetupId plus one,
                                // or 1 on an empty table; for example, with ids 1, 2 and 7 the new
                                // row gets 8.
                                agentSetup = new AgentSetup
                                             {
                                                 ClassName = agentClass.Metadata.UniqueId,
                                                 AgentSetupId = dataContext.AgentSetups.Any() ? dataContext.AgentSetups.Max(x => x.AgentSetupId) + 1 : 1
                                             };
                                dataContext.AgentSetups.InsertOnSubmit(agentSetup);
                                this.AgentLogger.LogInformation("Adding new setup record for agent: {AgentName}", agentClass.Metadata.AgentName);
                            }
                            else if (agentSetup.Version == agentClass.Metadata.Version)
                            {
                                // An unchanged version means the stored name, procedure,
                                // parameters and other fields are left as they are, even if the
                                // export's other metadata differs.
                                continue;
                            }

                            agentSetup.AgentName = agentClass.Metadata.AgentName;
                            agentSetup.AgentFamily = agentClass.Metadata.AgentFamily;
                            agentSetup.ProcedureName = agentClass.Metadata.StoredProcedure;
                            agentSetup.Version = agentClass.Metadata.Version;
                            // A metadata value that isn't a DateTime is stored as a null expiry
                            // date.
                            agentSetup.ExpiryDate = agentClass.Metadata.ExpireyDate as DateTime?;
                            agentSetup.HelpFileURL = agentClass.Metadata.HelpFileURL;

                            // Removes stored parameters whose ParameterNo the agent no longer
                            // returns from GetParameters, so a parameter that was dropped from the
                            // code also disappears from the database.
                            dataContext.AgentSetupParameters.DeleteAllOnSubmit(agentSetup.AgentSetupParameters.Where(x => agentClass.Value.GetParameters().Select(y => y.ParameterNo).Contains(x.ParameterNo) == false));

                            foreach (var param in agentClass.Value.GetParameters())
                            {
                                // New parameters get the agent's default value. Existing ones keep
                                // their stored ParameterValue, while their description, data type
                                // and row sources are overwritten from the code.
                                var setupParam = agentSetup.AgentSetupParameters.SingleOrDefault(x => x.ParameterNo == param.ParameterNo);

                                if (setupParam == null)
                                {
                                    setupParam = new AgentSetupParameter
                                                 {
                                                     ParameterNo = param.ParameterNo,
                                                     ParameterValue = param.DefaultParameterValue
                                                 };

                                    agentSetup.AgentSetupParameters.Add(setupParam);
                                }

                                setupParam.ParameterDescription = param.ParameterDescription;
                                setupParam.DataType = (int) param.ParameterDataType;
                                setupParam.RowSource1 = param.RowSource1;
                                setupParam.RowSource2 = param.RowSource2;
                            }

                            // Saved per agent, so an exception on a later agent still leaves the
                            // earlier agents registered.
                            dataContext.SubmitChanges();
                        }

                        // Runs once after the loop, each time RegisterAgents runs against
                        // wbMaster, whether or not any setup row changed.
                        dataContext.AgentSetupInitialize(1337);
                    }
                }
            }

            /// <summary>
            /// Starts the manager thread. It must follow the constructor, and it allows up to 10
            /// agents to run at once.
            /// </summary>
            public void Start()
            {
                this.AgentLogger.LogDebug("Agent manager starting");

                this.AgentLogger.LogInformation("Found: {DbInitialCatalog}", this.registeredDatabase.InitialCatalog);
                // The limit is fixed here, overwriting any earlier value in the thread manager.
                this.threadManager.MaxThreads = 10;
                this.AgentLogger.LogInformation("Allowing: {AgentMaxThreads} to run at once", this.threadManager.MaxThreads);
                this.AgentLogger.LogDebug("Starting thread");
                this.shouldBeRunning = true;

                // The flag is set before the thread starts so the loop sees it as running from its
                // first pass.
                this.agentManagerThread.Start();
            }

            /// <summary>
            /// The timeout is in seconds. If the manager thread hasn't ended when it runs out, the
            /// thread is aborted.
            /// </summary>
            public void Stop(int timeout = 60)
            {
                this.AgentLogger.LogInformation("Signaling shutdown for agent, {Timeout} to shutdown.", timeout);
                this.shouldBeRunning = false;
                // Join returns as soon as the thread ends, so Stop returns early when the loop
                // exits quickly after the flag is cleared.
                this.agentManagerThread.Join(new TimeSpan(0, 0, timeout));

                // Abort is reached only when the loop took longer than the timeout to notice the
                // cleared flag.
                if (this.agentManagerThread.IsAlive)
                {
                    this.agentManagerThread.Abort();
                }
            }

            // ReSharper disable once InconsistentNaming
            private void jc(int agentExecId)
            {
                // Every failure not handled inside is caught by the outer handler below, which
                // tries to clear IsRunning so the schedule doesn't stay blocked.
                try
                {
                    using (var dataContext = new AgentDataClassesDataContext(new SqlConnection(this.connectionString)))
                    {
                        // A closed system skips the run entirely: the schedule is neither marked
                        // running nor advanced, so it is due again on the next pass.
                        var systemIsClosed = dataContext.SystemIsClosed();

                        if (systemIsClosed == true)
                        {
                            return;
                        }

                        // Load up agent data
                        var schedule = dataContext.AgentSchedules.Single(x => x.AgentExecId == agentExecId);
                        var agent = schedule.Agent;

                        // With the setup flag set, a second run of the same agent is refused while
                        // any active schedule of that agent is flagged running, including other
                        // schedules than this one.
                        if (agent.AgentSetup.DisallowMultipleRunningInstances)
                        {
                            // This check and the update below aren't atomic. A second process that
                            // passes it at the same time is stopped by the change conflict on
                            // SubmitChanges further down.
                            if (dataContext.AgentSchedules.Count(x => x.AgentId == schedule.AgentId && x.IsActive && x.IsRunning) > 0)
                            {
                                this.AgentLogger.LogWarning("Unable to start the agent schedule: {AgentScheduleId} because multiple running instances are not allowed", agentExecId);

                                return;
                            }
                        }

                        // Running flag, start date, new history row and next run date are all
                        // written in one SubmitChanges, so a failed submit leaves none of them
                        // stored.
                        schedule.IsRunning = true;

                        schedule.LastStartDate = DateTime.Now;

                        //Setting next run
                        var exec = new AgentExecutionHistory
                                   {
                                       AgentScheduleId = agentExecId,
                                       ExecutionStart = DateTime.UtcNow
                                   };
                        dataContext.AgentExecutionHistories.InsertOnSubmit(exec);

                        // Moves NextRunDate past now before the agent runs, so a long run doesn't
                        // make the loop start it again; it may also switch off a schedule that
                        // doesn't repeat.
                        this.UpdateNextRun(schedule);

                        try
                        {
                            // Optimistic concurrency: if another process changed this schedule row
                            // since it was read, LINQ to SQL raises ChangeConflictException and
                            // this run backs off without running the agent.
                            dataContext.SubmitChanges();
                        }
                        catch (ChangeConflictException e)
                        {
                            this.AgentLogger.LogDebug(e, "Error while updating run schedule for agent exec id: {AgentScheduleId}, most likely this is because of multiple agents running", agentExecId);

                            return;
                        }

                        var agentSuccess = true;
                        Exception error = null;
                        // Only used as the running id in the activity baggage, so log scopes for
                        // this run can be told apart.
                        var agentRunningId = Guid.NewGuid();
                        // Defaults to 3600 seconds when the schedule has no limit. The same number
                        // limits the worker thread's Join and is passed to the agent and the
                        // stored procedure.
                        var maxExecutionTimeInSeconds = schedule.MaxExecutionTime ?? (int) TimeSpan.FromHours(1).TotalSeconds;
                        var maxExecutionTime = TimeSpan.FromSeconds(maxExecutionTimeInSeconds);
                        // Logs inside the using scope carry this activity's data; dispose stops
                        // the activity, which sets the Duration read below.
                        var activity = StartAgentRunActivity(agent, schedule, exec, agentRunningId);
                        using (activity)
                        {
                            using (this.AgentLogger.BeginScope(AgentLogScope.GetFromActivity(activity)))
                            {
                                // Run Agent
                                var runAgentThread = new Thread(() =>
                                {
                                    this.AgentLogger.LogInformation("Running Agent: {AgentName} Schedule: {AgentScheduleId}", agent.AgentName, agentExecId);
                                    agentSuccess = this.RunAgentCode(agent, this.connectionString, out error, maxExecutionTimeInSeconds: maxExecutionTimeInSeconds);
                                    if (agentSuccess)
                                    {
                                        agentSuccess = this.RunAgentStoredProcedure(agent, this.connectionString, out error, maxExecutionTimeInSeconds);
                                    }
                                });

                                // The worker sets agentSuccess and error through the captured
                                // variables; they are read here only after Join returns or the
                                // thread is aborted.
                                runAgentThread.Start();

                                // Join waits the whole limit for agent code and stored procedure
                                // together. With the default 3600 seconds, a run that needs 3601
                                // seconds in total is cut off.
                                var success = runAgentThread.Join(maxExecutionTime);
                                if (!success)
                                {
                                    // A timed-out run is recorded as failed with a
                                    // TimeoutException, overwriting any value the worker had set.
                                    runAgentThread.Abort();
                                    agentSuccess = false;
                                    error = new TimeoutException("The agent used more time then allowed to run");
                                    this.AgentLogger.LogError(error, "Agent: {AgentName} - {AgentId} used to much time to run", agent.AgentName, agent.AgentId);
                                }

                                if (agentSuccess)
                                {
                                    activity?.SetStatus(ActivityStatusCode.Ok);
                                }
                                else
                                {
                                    activity?.SetStatus(ActivityStatusCode.Error, error?.Message ?? "Agent execution failed for unknown reason");
                                }
                            }
                        }

                        // Read after the using block, when the activity has been stopped by
                        // dispose; the value is stored in TotalMiliSeconds below.
                        var executionTime = activity.Duration;

                        exec.ExecutionEnd = DateTime.UtcNow;

                        // On failure the error is stored on both the schedule and the history row,
                        // and a staff notification is attempted; a failing notification is only
                        // logged, so the result is still saved.
                        if (agentSuccess == false)
                        {
                            var errorLog = "Error";
                            if (error != null)
                            {
                                errorLog = error.Message;
                                var errorDescription = error.Message;
                                // For an AggregateException the stored description lists each
                                // inner message on its own line, while the full ToString text
                                // still goes to ErrorException.
                                if (error is AggregateException aggEx)
                                {
                                    //Grabbing the inner exceptions as we want their message
                                    errorDescription = string.Join(Environment.NewLine, aggEx.InnerExceptions.Select(x => x.Message));
                                }

                                schedule.ErrorException = error.ToString();
                                schedule.ErrorDescription = errorDescription;
                                exec.ErrorException = error.ToString();
                                exec.ErrorMessage = errorDescription;
                            }
                            else
                            {
                                schedule.ErrorDescription = "An unknown error occurred";
                                exec.ErrorMessage = "An unknown error occurred";
                            }

                            exec.ErrorLog = errorLog;
                            schedule.ErrorDate = DateTime.Now;

                            try
                            {
                                // add staff notification warning
                                int? conversationId = null;
                                // The procedure may return a conversation id through the ref
                                // argument. Only when it does is the error text attached to that
                                // conversation's newest comment.
                                dataContext.AgentSetupAddNotificationWarning(null, agent.AgentId, schedule.ErrorDescription, ref conversationId);

                                if (conversationId != null)
                                {
                                    // find latest comment
                                    var comment = dataContext.ConversationsComments
                                        .Where(x => x.ConversationId == conversationId)
                                        .OrderByDescending(x => x.CreateDate)
                                        .First();

                                    // int.Parse throws if the system value is missing or not a
                                    // number; the catch below logs it and the run's result is
                                    // still saved.
                                    var storageProviderId = int.Parse(dataContext.GetSysVal("ConversationCommentAttachmentStorageProviderId"));
                                    var subFolder = dataContext.GetSysVal("ConversationCommentAttachmentProviderSubFolder");

                                    var attachment = new ConversationsCommentsAttachment()
                                                     {
                                                         ConversationId = comment.ConversationId,
                                                         ConvComId = comment.ConvComId,
                                                         FileName = "log.txt",
                                                         UploadDate = DateTime.Now
                                                     };

                                    dataContext.ConversationsCommentsAttachments.InsertOnSubmit(attachment);
                                    dataContext.SubmitChanges();

                                    // The attachment row is submitted first because the stored
                                    // file name starts with the row's AttachmentId; for example,
                                    // id 42 gives "42_log.txt".
                                    var fileName = $"{attachment.AttachmentId}_{attachment.FileName}";

                                    // The uploaded body is errorLog, which is the error message
                                    // alone or just "Error" when no exception was captured.
                                    this.client.UploadMultipartFile(storageProviderId, subFolder, fileName, Encoding.UTF8.GetBytes(errorLog));
                                }
                            }
                            catch (Exception e)
                            {
                                this.AgentLogger.LogError(e, "Failed to send notification warning");
                            }
                        }
                        else
                        {
                            // A success clears a stored error only when that error is at least two
                            // hours old. For example, an error at 10:00 stays after a success at
                            // 11:30 and is cleared by a success at 12:30. A null ErrorDate doesn't
                            // match, and then nothing is changed.
                            if (schedule.ErrorDate <= DateTime.Now.AddHours(-2))
                            {
                                schedule.ErrorException = null;
                                schedule.ErrorDescription = null;
                                schedule.ErrorDate = null;
                            }
                        }

                        // A null run count is treated as 0, so the first recorded run stores 1.
                        schedule.NoOfRuns = (schedule.NoOfRuns ?? 0) + 1;
                        // Stores only the latest run's duration, cut to whole milliseconds, not a
                        // running total.
                        schedule.TotalMiliSeconds = (int) executionTime.TotalMilliseconds;
                        schedule.LastEnddate = DateTime.Now;
                        schedule.IsRunning = false;
                        try
                        {
                            dataContext.SubmitChanges();
                        }
                        catch (ChangeConflictException)
                        {
                            // KeepChanges keeps this run's values for the members it changed and
                            // takes the database's values for the rest. The second submit isn't
                            // guarded, so a further conflict goes to the outer handler.
                            dataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                            dataContext.SubmitChanges();
                        }

                        try
                        {
                            // Notice type 2 mails on every run, 3 only on failure, and 1 or any
                            // other value sends nothing. A mail failure is logged and doesn't
                            // change the saved result.
                            switch (agent.EmailNoticeType)
                            {
                                case 2:
                                    if (agentSuccess)
                                    {
                                        this.SendSuccessMail(dataContext, agent, this.connectionString);
                                    }
                                    else
                                    {
                                        this.SendErrorMail(dataContext, agent, error, this.connectionString);
                                    }

                                    break;

                                case 3:
                                    // ON ERROR
                                    if (!agentSuccess)
                                    {
                                        this.SendErrorMail(dataContext, agent, error, this.connectionString);
                                    }

                                    break;

                                case 1:
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            this.AgentLogger.LogError(ex, "Failed to send mail!");
                        }
                    }
                }
                catch (Exception se)
                {
                    // Also reached when the schedule id doesn't exist. In that case the lookup
                    // below fails again and is logged, not thrown.
                    this.AgentLogger.LogCritical(se, "Unknown agent error!");
                    try
                    {
                        using (var dual = new AgentDataClassesDataContext(new SqlConnection(this.connectionString)))
                        {
                            // A new data context is used because the first one may hold unsaved or
                            // conflicting changes from the failed run.
                            var schedule = dual.AgentSchedules.Single(x => x.AgentExecId == agentExecId);
                            schedule.IsRunning = false;
                            dual.SubmitChanges();
                        }
                    }
                    catch (Exception ex)
                    {
                        this.AgentLogger.LogCritical(ex, "Failed to reset agent schedule {AgentScheduleId}", agentExecId);
                    }
                }
            }

            /// <summary>
            /// Starts the run's activity with baggage that ties it to the agent, setup, schedule,
            /// history row and running id; baggage is passed on to child activities started while
            /// it is current.
            /// </summary>
            private static Activity StartAgentRunActivity(Agent agent, AgentSchedule agentSchedule, AgentExecutionHistory agentExecutionHistory, Guid agentRunningId)
            {
                // The static listener samples every activity, so StartActivity returns an activity
                // here rather than null.
                var activity = ActivitySource.StartActivity(ActivityKind.Consumer, startTime: DateTimeOffset.UtcNow, name: $"Agent run: {agent.AgentName}");

                // Baggage values are strings, so the numeric ids are turned into text.
                activity.SetBaggage("agent.id", agent.AgentId.ToString());
                activity.SetBaggage("agent.name", agent.AgentName);
                activity.SetBaggage("agent.setup_id", agent.AgentSetupId.ToString());

                activity.SetBaggage("agent.schedule_id", agentSchedule.AgentExecId.ToString());
                activity.SetBaggage("agent.history_id", agentExecutionHistory.Id.ToString());
                activity.SetBaggage("agent.running_id", agentRunningId.ToString());

                return activity;
            }

            /// <summary>
            /// Returns true with a null error when the setup names no class, so agents that only
            /// have a stored procedure go straight to it. On a 4xx service error or HTTP 401 it
            /// resets the shared client and retries once; a second such failure is logged and
            /// returned as false.
            /// </summary>
            private bool RunAgentCode(Agent agent, string connectionString, out Exception error, bool alreadyRan = false, int maxExecutionTimeInSeconds = 3600)
            {
                // A setup with a class name looks up the export whose UniqueId equals it; an empty
                // name skips the code step altogether.
                if (string.IsNullOrEmpty(agent.AgentSetup.ClassName) == false)
                {
                    // This lookup is outside the try below, so two exports with the same UniqueId
                    // make SingleOrDefault throw out of this method.
                    var agentClass = this.container.GetExports<IAgent, IAgentDescription>().SingleOrDefault(x => x.Metadata.UniqueId == agent.AgentSetup.ClassName);
                    if (agentClass != null)
                    {
                        try
                        {
                            // Agents derived from AgentAuthentication get this run's agent name,
                            // connection string and a logger named after their own type before Run
                            // is called.
                            if (agentClass.Value is AgentAuthentication authAgent)
                            {
                                authAgent.agentName = agent.AgentName;
                                authAgent.connectionString = connectionString;
                                authAgent.AgentLogger = this.loggerFactory.CreateLogger(authAgent.GetType());
                            }

                            // Parameters are passed keyed by ParameterNo. Two rows with the same
                            // number make ToDictionary throw, which the catch reports as a failed
                            // run.
                            agentClass.Value.Run(agent.AgentId, agent.AgentParameters.ToDictionary(x => x.ParameterNo, x => x.ParameterValue), maxExecutionTimeInSeconds);
                            this.AgentLogger.LogInformation("Finished running agent: {AgentName}", agent.AgentName);
                        }
                        catch (Exception ex)
                        {
                            // IsAny400 covers the whole 4xx range for service errors, while
                            // HttpException counts only status 401.
                            if (ex is WebServiceException wsEx && wsEx.IsAny400() ||
                                ex is HttpException httpEx && httpEx.GetHttpCode() == 401)
                            {
                                this.AgentLogger.LogInformation(ex, "Agent was not authenticated, resetting it.");
                                AgentAuthentication.ResetClient();

                                // alreadyRan stops the retry after one attempt, so the recursion
                                // is at most two calls deep.
                                if (alreadyRan)
                                {
                                    this.AgentLogger.LogError(ex, "Agent with HTTP 400 error twice, wait for next run.");
                                }
                                else
                                {
                                    // The retry's result and error are returned as they are, so
                                    // the first exception is not reported.
                                    return this.RunAgentCode(agent, connectionString, out error, alreadyRan: true, maxExecutionTimeInSeconds: maxExecutionTimeInSeconds);
                                }
                            }

                            // Reached by every failure that isn't retried, including a 4xx that
                            // happened on the retry itself.
                            this.AgentLogger.LogError(ex, "Agent Failed");
                            error = ex;

                            return false;
                        }
                    }
                    else
                    {
                        this.AgentLogger.LogError("Could not find agent class {ClassName} for {AgentName}", agent.AgentSetup.ClassName, agent.AgentName);
                        error = new Exception("Agent could not be found");

                        return false;
                    }
                }

                // No class name means there was nothing to run, which counts as success.
                error = null;

                return true;
            }

            private bool RunAgentStoredProcedure(Agent agent, string connectionString, out Exception error, int maxExecutionTimeInSeconds)
            {
                if (string.IsNullOrEmpty(agent.AgentSetup.ProcedureName) == false)
                {
                    this.AgentLogger.LogInformation("Running Agents stored procedure: {DbProcName}", agent.AgentSetup.ProcedureName);
                    using (var conn = new SqlConnection(connectionString))
                    {
                        conn.Open();

                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            // The 10 extra seconds make the SQL timeout end later than the Join
                            // limit in jc, which started earlier, so the time limit there ends the
                            // run first.
                            cmd.CommandTimeout = maxExecutionTimeInSeconds + 10;
                            cmd.CommandText = agent.AgentSetup.ProcedureName;

                            var param = cmd.CreateParameter();
                            param.ParameterName = "@AgentId";
                            param.Value = agent.AgentId;
                            param.DbType = DbType.Int32;
                            cmd.Parameters.Add(param);

                            param = cmd.CreateParameter();
                            param.ParameterName = "@GetParameters";
                            param.Value = false;
                            param.DbType = DbType.Boolean;
                            cmd.Parameters.Add(param);

                            param = cmd.CreateParameter();
                            // Output parameter: the procedure reports success by setting it, and
                            // its value is read after ExecuteNonQuery.
                            param.ParameterName = "@AgentSucces";
                            param.DbType = DbType.Boolean;
                            param.Direction = ParameterDirection.Output;
                            cmd.Parameters.Add(param);

                            try
                            {
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                this.AgentLogger.LogError(ex, "Agent Failed");
                                if (ex is SqlException e)
                                {
                                    foreach (SqlError err in e.Errors)
                                    {
                                        // Only messages with severity above 10 get the detailed
                                        // log; SQL Server uses 10 and below for informational
                                        // messages.
                                        if (err.Class > 10)
                                        {
                                            this.AgentLogger.LogError(
                                                "*************** SQL Error ****************'Proc: {Procedure},MSG: {Message},MSGNO: {Number},LN: {LineNumber},SERVI: {Class},SOURCE: {Source},SERVER: {Server}",
                                                err.Procedure,
                                                err.Message,
                                                err.Number,
                                                err.LineNumber,
                                                err.Class,
                                                err.Source,
                                                err.Server);
                                        }
                                    }
                                }

                                error = ex;

                                return false;
                            }

                            this.AgentLogger.LogInformation("Finished running agents stored procedure: {DbProcName}", agent.AgentSetup.ProcedureName);

                            // param still refers to the output parameter added last. If the
                            // procedure leaves it unset the value is DBNull, not bool, and the run
                            // counts as failed.
                            if (param.Value is bool)
                            {
                                error = null;

                                return (bool) param.Value;
                            }

                            // A run whose procedure gives no flag is reported as failed, but with
                            // a null error, so jc records it as an unknown error.
                            error = null;

                            return false;
                        }
                    }
                }

                // No procedure means there was nothing to run, which counts as success.
                error = null;

                return true;
            }

            /// <summary>
            /// Moves NextRunDate forward by whole intervals until it is no longer before now plus
            /// the setup's minimum repeat minutes, or switches the schedule off when it doesn't
            /// repeat.
            /// </summary>
            private void UpdateNextRun(AgentSchedule schedule)
            {
                var now = DateTime.Now;
                // A repeating schedule with a missing, zero or negative interval is switched to
                // None, because adding 0 would never move NextRunDate and the loop below would
                // never end.
                if ((schedule.RepeatInterval ?? 0) <= 0 && (schedule.RepeatLevel != (int) RepetitionLevel.None))
                {
                    schedule.RepeatLevel = (int) RepetitionLevel.None;
                    schedule.ErrorDescription = "A positive repeat interval must be specified if the agent should run more than once.";
                }

                // With a minimum repeat set, seconds are dropped from now, so 12:30:45 is compared
                // as 12:30:00.
                if ((schedule.Agent.AgentSetup?.MinimumRepeatMinutes ?? 0) > 0)
                {
                    // Dropping seconds this way also drops milliseconds and keeps now's
                    // DateTimeKind.
                    now = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
                }

                // A null NextRunDate makes the lifted comparison false, so such a schedule isn't
                // advanced. For example, NextRunDate 09:00, Hour level, interval 2, minimum 0 and
                // now 12:30 step through 11:00 to 13:00. With minimum 5, a NextRunDate of 12:34 at
                // level Minute moves to 12:35 and stops there.
                while (schedule.NextRunDate < now.AddMinutes(schedule.Agent.AgentSetup.MinimumRepeatMinutes ?? 0)
                       && schedule.IsActive)
                {
                    switch ((RepetitionLevel) (schedule.RepeatLevel ?? 0))
                    {
                        case RepetitionLevel.Minute:
                            schedule.NextRunDate = (schedule.NextRunDate ?? DateTime.Now).AddMinutes(schedule.RepeatInterval ?? 0);

                            break;

                        case RepetitionLevel.Hour:
                            schedule.NextRunDate = (schedule.NextRunDate ?? DateTime.Now).AddHours(schedule.RepeatInterval ?? 0);

                            break;

                        case RepetitionLevel.Day:
                            schedule.NextRunDate = (schedule.NextRunDate ?? DateTime.Now).AddDays(schedule.RepeatInterval ?? 0);

                            break;

                        case RepetitionLevel.Week:
                            schedule.NextRunDate = (schedule.NextRunDate ?? DateTime.Now).AddDays((schedule.RepeatInterval ?? 0) * 7);

                            break;

                        case RepetitionLevel.Month:
                            schedule.NextRunDate = (schedule.NextRunDate ?? DateTime.Now).AddMonths(schedule.RepeatInterval ?? 0);

                            break;

                        case RepetitionLevel.Year:
                            schedule.NextRunDate = (schedule.NextRunDate ?? DateTime.Now).AddYears(schedule.RepeatInterval ?? 0);

                            break;

                        // Any level that doesn't repeat, including unknown numbers, turns the
                        // schedule off, which also ends the loop through its IsActive condition.
                        case RepetitionLevel.NoneMustNowBeRemoved:
                        case RepetitionLevel.None:
                        default:
                            schedule.IsActive = false;

                            break;
                    }
                }
            }

            /// <summary>
            /// Sends the success notice to the agent's EmailNoticeTo address and blocks until
            /// sending finishes; Mailer reads its settings through GetAppSetting.
            /// </summary>
            private void SendSuccessMail(AgentDataClassesDataContext dataContext, Agent agent, string connectionstring)
            {
                var message = $"The agent: {agent.AgentName} has successfull, executed at: {DateTime.Now}";
                message += this.AppendServerInfo(dataContext);

                // GetAwaiter().GetResult() waits on the mail task, so a mail exception is thrown
                // to jc, where it is caught and logged.
                new Mailer().SendMail(agent.EmailNoticeTo, "WorkBook Agent - Success", message, connectionstring, this.GetAppSetting).GetAwaiter().GetResult();
            }

            /// <summary>
            /// The body includes the full ToString of the error, including its stack trace, or
            /// nothing when the error is null.
            /// </summary>
            private void SendErrorMail(AgentDataClassesDataContext dataContext, Agent agent, Exception error, string connectionstring)
            {
                var message = $"The agent: {agent.AgentName} has failed, executed at: {DateTime.Now}{Environment.NewLine}{error}";
                message += this.AppendServerInfo(dataContext);

                new Mailer().SendMail(agent.EmailNoticeTo, "WorkBook Agent - Failed", message, connectionstring, this.GetAppSetting).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns null for a key missing from the application's appSettings.
            /// </summary>
            private string GetAppSetting(string settingName)
            {
                return ConfigurationManager.AppSettings[settingName];
            }
        }
}
