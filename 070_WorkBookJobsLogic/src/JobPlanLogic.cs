// using JsonSchema.Net.Generation; (namespace held by no part)
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using Polly;
using Polly.Retry;
using ServiceStack;
using ServiceStack.Text;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
// using WorkBook.AI.BusinessModel; (namespace held by no part)
// using WorkBook.AI.Selvomex.Models; (namespace held by no part)
using WorkBook.AI.Interfaces;
// using WorkBook.AI.Interfaces.Providers; (namespace held by no part)
// using WorkBook.Company.BusinessModel.Enums; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.ServiceTools;
// using WorkBook.Settings.DataAccess.AiConfiguration; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.Abstractions; (namespace held by no part)
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Plan;
// using WorkBook.Shared.ServiceModel.DTO.Price; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Models; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Plan;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Task;
using Task = System.Threading.Tasks.Task;
// using WorkBook.Shared.ServiceModel.Utilities; (namespace held by no part)

// ReSharper disable InconsistentlySynchronizedField

namespace WorkBook.Jobs.Logic;

public class JobPlanLogic : IJobPlanLogic
{
    /// <summary>
    /// Service wrapper used on the copy, reschedule and job-team paths for messages, system
    /// variables, transactions, in-process runs, notifications and request dispatch; the create and
    /// price-quote paths use _resolver instead.
    /// </summary>
    private readonly PelreTiaService _wbService;
    /// <summary>
    /// Dispatches internal requests by DTO type and HTTP verb; it is used by plan creation,
    /// briefing storage, template lookup and the price-quote task import.
    /// </summary>
    private readonly PelreTiaResolver _resolver;
    private readonly WorkBook.RestEngine.Shared.Authentication.IUserSessionProviderAsync _wbUserSession;
    private readonly WorkBook.RestEngine.Shared.ServiceTools.IMessageProvider _messageProvider;
    private readonly WorkBook.RestEngine.Shared.Configuration.IConfigurationFromDbGetter _configurationFromDbGetter;
    private readonly WorkBook.RestEngine.ServiceTools.INotifier _notifier;
    private readonly WorkBook.Shared.ServiceModel.Providers.IDateTimeProvider _dateTimeProvider;
    private readonly IBackgroundWorkerCreator _backgroundWorkerCreator;
    private readonly IRunInProcessExecutor _runInProcessExecutor;
    private readonly WorkBook.Shared.DataAccess.IDbConnector _dbConnector;
    private readonly WorkBook.RestEngine.ServiceTools.IConnectionReuser _connectionReuser;
    /// <summary>
    /// Holds the direct database reads and bulk inserts (jobs, plans, tasks, phases, tags,
    /// resources) that the logic combines with resolved service calls.
    /// </summary>
    private readonly Jobs.DataAccess.IJobPlanDbContext _dbContext;
    private readonly ILogger<JobPlanLogic> _logger;

    public JobPlanLogic(PelreTiaResolver resolver, PelreTiaService wbService,
        WorkBook.RestEngine.Shared.Authentication.IUserSessionProviderAsync wbUserSessionProvider,
        WorkBook.RestEngine.Shared.ServiceTools.IMessageProvider messageProvider,
        WorkBook.RestEngine.Shared.Configuration.IConfigurationFromDbGetter configurationFromDbGetter,
        WorkBook.RestEngine.ServiceTools.INotifier notifier, WorkBook.Shared.ServiceModel.Providers.IDateTimeProvider dateTimeProvider,
        WorkBook.RestEngine.Background.IBackgroundWorkerCreator backgroundWorkerCreator,
        IRunInProcessExecutor runInProcessExecutor, WorkBook.RestEngine.ServiceTools.IConnectionReuser connectionReuser,
        WorkBook.Shared.DataAccess.IDbConnector dbConnector, ILogger<JobPlanLogic> logger,
        Jobs.DataAccess.IJobPlanDbContext dbContext)
    {
        _resolver = resolver;
        _wbService = wbService;
        _wbUserSession = wbUserSessionProvider;
        _messageProvider = messageProvider;
        _configurationFromDbGetter = configurationFromDbGetter;
        _notifier = notifier;
        _dateTimeProvider = dateTimeProvider;
        _backgroundWorkerCreator = backgroundWorkerCreator;
        _runInProcessExecutor = runInProcessExecutor;
        _connectionReuser = connectionReuser;
        _dbConnector = dbConnector;
        _logger = logger;
        _dbContext = dbContext;
    }

    /// <summary>
    /// Creates a retry policy that handles transient HTTP, SQL, and timeout errors
    /// with 2 retries and a linearly increasing delay.
    /// </summary>
    /// <param name="context">Context string for logging.</param>
    /// <returns>An AsyncRetryPolicy for retrying transient failures.</returns>
    private AsyncRetryPolicy CreateRetryPolicy(string context)
    {
        // Only these failures are retried: HTTP request errors, SQL exceptions whose Number is
        // 1205 or 1222, and timeouts. Any other exception propagates on the first attempt.
        return Policy
            .Handle<HttpRequestException>()
            .Or<SqlException>(ex => ex.Number == 1205 || ex.Number == 1222)
            .Or<TimeoutException>()
            .WaitAndRetryAsync(2 /* Max retries */, 
                retryAttempt => TimeSpan.FromSeconds(retryAttempt), 
                onRetry: (outcome, timespan, retryCount, pollyContext) =>
                {
                    _logger.LogWarning(outcome.InnerException,
                        "Job Logic {Context}: Retry attempt {RetryCount} for save after {Delay}ms.",
                        context, retryCount, timespan.TotalMilliseconds);
                });
    }

    /// <summary>
    /// Builds a complete plan in one transaction: header, phases, tasks and task links. It then
    /// queues briefing storage and announces the plan. Both optional lists are passed through to
    /// the preparer for scheduled phase and link data.
    /// </summary>
    public async Task<JobPlan> CreateJobPlan(JobPlanCreationProperties properties,
        IReadOnlyList<ScheduledJobPlanPhase> scheduledPhaseData = null, IReadOnlyList<ScheduledJobPlanTaskLink> scheduledLinkData = null)
    {
        var userSession = await _wbUserSession.GetUserSessionAsync();
        var job = await _dbContext.GetJob(properties.JobId);

        // A missing job stops creation before any data is prepared or written.
        if (job is null)
        {
            var exception = _messageProvider.GetMessage(MessageEnum.m_105_brf_UI_messages_not_found_pattern_WID1244);
            
            throw new WorkBookMessageException(exception, MessageEnum.m_105_brf_UI_messages_not_found_pattern_WID1244);
        }

        int? defaultActivityId = null;

        // With the AlwaysUseDefault system variable set, each prepared task gets a default
        // activity. The user's own default is tried first, then the first active activity.
        // Otherwise defaultActivityId stays null and the preparer decides.
        if (_configurationFromDbGetter.GetSystemVariable<bool>(SystemVariableEnum.AlwaysUseDefault))
        {
            defaultActivityId = await _dbContext.GetUserDefaultActivityId(userSession.UserId);

            if (defaultActivityId == null)
                defaultActivityId = await _dbContext.GetFirstActiveActivityId();
        }
      
        // Prepare data
        var preparer = new JobPlanDataPreparationHandler(_messageProvider, _configurationFromDbGetter, _dateTimeProvider);
        // The preparer fills the header, phases, tasks, links and briefings in memory; nothing is
        // written until the transaction below.
        var fullJobPlan = preparer.PrepareFullJobPlan(job, properties, userSession.UserId, defaultActivityId,
                scheduledPhaseData: scheduledPhaseData, scheduledLinkData: scheduledLinkData);
        
        // Create the plan in the database
        _connectionReuser.ReuseConnection();
        // The in-process scope and the reused connection are set up before the transaction and
        // stay in force until the method returns. The resolved requests inside therefore run
        // against the same connection.
        using var runInProcessScope = _runInProcessExecutor.RunInProcessScope();

        // The header insert must come first because its generated id is stamped onto the header
        // and passed to GetPhases and GetTasks. Links come after tasks because they need the task
        // ids the insert returns.
        await _dbConnector.CreateTransactionAsync(async () =>
        {
            // First insert the plan and get the ID
            var planId = await _dbContext.InsertPlan(fullJobPlan.JobPlanHeader);
            
            // Update the header with the actual ID
            fullJobPlan.JobPlanHeader.Id = planId;
            
            // Create phases
            foreach (var phase in fullJobPlan.GetPhases(planId))
            {
                // Phases are posted one at a time, before the task batch.
                await _resolver.ResolveAsync<TaskPhaseDTO>(phase, "POST");
            }
            
            // Create tasks using full JobPlanTask creation
            var insertedTasks = await _resolver.ResolveAsync<List<Shared.ServiceModel.DTO.Task.Task>>(fullJobPlan.GetTasks(planId).ToArray(), "PUT");
            
            // Create a task number map for linking tasks with IDs from responses
            var taskNumbersToTaskIds = insertedTasks.ToDictionary(e => e.TaskNumber.Value, e => e.Id);
            
            await _resolver.ResolveAsync<List<TaskLink>>(new TaskLinkInsertBatchInternalRequest
            {
                Requests = fullJobPlan.GetTaskLinks(taskNumbersToTaskIds).ToArray()
            }, "PUT");

            // The briefing work is queued from inside the transaction delegate, after every row
            // has been inserted.
            CreateJobPlanProposalBackgroundWork(fullJobPlan.GetTaskDescriptions(taskNumbersToTaskIds), planId);
        });

        // The notification is sent only after the transaction delegate completes, using the id
        // assigned during the insert.
        _notifier.SendToChannel(new JobPlanUpdatedNotification(fullJobPlan.JobPlanHeader.Id, job.Id, NotificationType.AddOrUpdate));
        
        return fullJobPlan.JobPlanHeader;
    }

    /// <summary>
    /// Wraps the task descriptions as briefings and queues a POST of the plan-proposal request as
    /// background work. The briefing text is written later, outside this method's call.
    /// </summary>
    private void CreateJobPlanProposalBackgroundWork(IReadOnlyCollection<JobPlanTaskDescription> descriptions, int jobPlanId)
    {
        _backgroundWorkerCreator.CreateBackgroundWork(new WorkBookService.CreateMessageQueueRequest
        {
            Request = new JobPlanProposalTaskBriefingsCreateBackgroundInternalRequest
            {
                TaskBriefings = descriptions.Map(x => new JobPlanTaskBriefing
                {
                    Briefing = x.Description,
                    TaskId = x.TaskId
                }).ToList(),
                PlanId = jobPlanId
            },
            Verb = "POST",
            ErrorType = WorkBookService.CreateTaskErrorType.RestClientError
        });
    }

    /// <summary>
    /// Stores each task description as an HTML document on its task. Each save gets its own retry
    /// budget, and one failed task does not stop the others. All failures are reported together in
    /// one exception at the end.
    /// </summary>
    public async Task CreateTaskDescriptions(IReadOnlyList<JobPlanTaskDescription> taskDescriptions, int planId)
    {
        var failedDescriptionInserts = new List<JobPlanTaskDescription>();
        
        _connectionReuser.ReuseConnection();
        using var runInProcessScope = _runInProcessExecutor.RunInProcessScope();

        // Use retry policy for each description insertion
        var retryPolicy = CreateRetryPolicy($"CreateTaskDescriptions for PlanId {planId}");

        foreach (var description in taskDescriptions)
        {
            try
            {
                await retryPolicy.ExecuteAsync(async () =>
                {
                    await SaveTaskDescriptionAsStream(description.Description, description.TaskId);
                });
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to save task {TaskId} briefing document", description.TaskId);
                failedDescriptionInserts.Add(new JobPlanTaskDescription { Description = description.Description, TaskId = description.TaskId });
            }
        }
        
        // Any failure produces an exception only after every description has been attempted.
        // Descriptions already saved stay saved.
        if (failedDescriptionInserts.Any())
        {
            // Each failed entry becomes one line, "TaskId - Description". For example, task 42
            // with text "Kickoff" gives the line "42 - Kickoff".
            var sb = new StringBuilder();
            
            foreach (var x in failedDescriptionInserts)
                sb.AppendLine($"{x.TaskId} - {x.Description}");
            
            var plan = await _dbContext.GetJobPlan(planId);
            
            // If the plan cannot be found, the failed-task list is not reported and a
            // plan-not-found message is thrown instead.
            if(plan == null)
                throw _messageProvider.MessageException(MessageEnum.m_065_sys_Job_validation_pattern_WID3876);
            
            // The message receives the quoted plan title, the job id and the multi-line list of
            // failed tasks.
            throw _messageProvider.MessageException(MessageEnum.m_075_sys_Job_pattern_WID5139, "'" +  plan.Title + "'", plan.JobId.ToString(), sb.ToString());
        }
    }

    /// <summary>
    /// Encodes the text as UTF-8 and posts it as an html document that references the task. The
    /// stream is disposed when the method returns, after the awaited request completes.
    /// </summary>
    private async Task SaveTaskDescriptionAsStream(string description, int taskId)
    {
        using var ms = new MemoryStream(Encoding.UTF8.GetBytes(description));
        
        await _resolver.ResolveAsync(new SaveDocumentRequest
        {
            RefId = taskId, RefType = (int)Shared.Constants.Document.DocumentReferenceType.Task, Format = "html", RequestStream = ms
        }, "POST");
    }

    /// <summary>
    /// Copies tasks and their phases from one plan into another, optionally with tag references,
    /// task resources, links and briefings. It can also activate the target plan and shift dates.
    /// Reads and id-independent adjustments happen first; inserts run in one transaction; resource
    /// copying that needs the new task ids runs afterwards.
    /// </summary>
    public async Task Copy(int sourcePlanId, int targetPlanId, int[] taskIds = null, bool forceAllTasks = false,
        bool copyTaskResource = false, bool copyResourceHours = false, bool disableBackgroundWork = false, bool copyTaskBriefing = false,
        bool enableSchedule = false, TaskDateChangeMethod taskDateChangeMethod = TaskDateChangeMethod.DoNotChange,
        DateTime? newTaskDate = null)
    {
        // A new date is required only when dates are to be moved; with DoNotChange, newTaskDate is
        // ignored.
        if (taskDateChangeMethod != TaskDateChangeMethod.DoNotChange)
        {
            SqlParametersValidator.ValidateDateTime(newTaskDate, "NewStartDate");
        }

        if (!await _dbContext.CheckIfJobPlanExists(sourcePlanId))
        {
            var messageException = _wbService.GetMessage(MessageEnum.m_065_sys_Job_validation_pattern_WID3876);
            throw new WorkBookMessageException(messageException, MessageEnum.m_065_sys_Job_validation_pattern_WID3876); // Comment: Specified job plan was not found
        }

        // The target plan and its job are both needed later: the job for its status, company, team
        // and responsible people, the plan for its Active flag.
        if (await _dbContext.GetJobPlan(targetPlanId) is not { } targetPlan)
        {
            var messageException = _wbService.GetMessage(MessageEnum.m_065_sys_Job_validation_pattern_WID3876);
            throw new WorkBookMessageException(messageException, MessageEnum.m_065_sys_Job_validation_pattern_WID3876); // Comment: Specified job plan was not found
        }

        if (await _dbContext.GetJob(targetPlan.JobId) is not { } targetJob)
        {
            var messageException = _wbService.GetMessage(MessageEnum.m_105_brf_UI_messages_not_found_pattern_WID1244);
            throw new WorkBookMessageException(messageException, MessageEnum.m_105_brf_UI_messages_not_found_pattern_WID1244); // Comment: Job of the target plan was not found
        }

        var userSession = await _wbUserSession.GetUserSessionAsync();

        // Explicit taskIds take priority over forceAllTasks. If neither is given the list is
        // empty, and the copy may then only activate the plan.
        var tasksToCopy = await GetTasksToCopy(sourcePlanId, taskIds, forceAllTasks);
        // Permission and job-status checks apply when there is something to copy or the target plan
        // will be activated. Any other copy with no tasks still passes through and sends notifications.
        if (tasksToCopy.Any() || (enableSchedule && !targetPlan.Active))
        {
            if (userSession.PortalUser)
                throw new WorkBookServerException("Contact users are not able to copy job plan.");

            if (userSession.UserAccountType == (int)UserAccountType.CompanyUser && !_wbService.GetSystemVariable<bool>(SystemVariableEnum.IsCompanyUserAllowedToCopyPlan))
            {
                var messageException = _wbService.GetMessage(MessageEnum.m_685_sys_Job_pattern_WID15045);
                throw new WorkBookMessageException(messageException, MessageEnum.m_685_sys_Job_pattern_WID15045); //Company user is not allowed to copy task plan
            }
            
            switch (targetJob.StatusId)
            {
                case (int)JobStatusType.Complete:
                    var messageException4 = _wbService.GetMessage(MessageEnum.m_125_brf_UI_messages_not_allowed_WID2622);
                    throw new WorkBookMessageException(messageException4, MessageEnum.m_125_brf_UI_messages_not_allowed_WID2622); //Cannot perform operation when job is finished
                case (int)JobStatusType.Cancelled:
                    var messageException5 = _wbService.GetMessage(MessageEnum.m_095_brf_UI_messages_not_allowed_WID2185);
                    throw new WorkBookMessageException(messageException5, MessageEnum.m_095_brf_UI_messages_not_allowed_WID2185); //Cannot perform operation when job is canceled
            }
        }

        // Every read below works on the original source ids and phase numbers, so it must run
        // before AdjustTasksToCopy and AdjustPhasesToCopy overwrite them.
        var tagReferencesToCopy = await GetTagReferencesToCopy(tasksToCopy);

        var phasesToCopy = await GetPhasesToCopy(sourcePlanId, tasksToCopy, forceAllTasks);

        var taskResourcesToCopy = await GetTaskResourcesToCopy(tasksToCopy, copyTaskResource, copyResourceHours);

        var taskLinksToCopy = await GetTaskLinksToCopy(tasksToCopy);

        // Tasks are adjusted before phases. AdjustTasksToCopy may add a fallback phase and moves
        // stray tasks onto a phase that exists in phasesToCopy, and AdjustPhasesToCopy depends on
        // that when it renumbers.
        await AdjustTasksToCopy(tasksToCopy, phasesToCopy, targetPlanId, targetJob, taskDateChangeMethod, newTaskDate);

        await AdjustPhasesToCopy(phasesToCopy, tasksToCopy, targetPlanId);

        // Copy only resources that are connected to valid resource.
        await AdjustTaskResourcesToCopy(taskResourcesToCopy);

        // Not all users that copy plan will have access to all task resources - need to add manually access for them.
        var resourcesToAddAccessToJobTeam = await GetResourcesToAddAccessToJobTeam(tasksToCopy, taskResourcesToCopy, targetJob);

        var taskInsertRequests = PrepareTaskInsertRequests(tasksToCopy);
        
        var jobTeamAddRequests = PrepareJobTeamAddRequests(resourcesToAddAccessToJobTeam, targetJob);

        // Perform copy
        //
        var copiedTaskIdsDictionary = new Dictionary<int, int>();
        // Both flags are set inside the transaction delegates and read after the transaction to
        // decide which notifications to send.
        var planActivated = false;
        var notificationsSendInTaskResources = false;

        // Notifications stay blocked through the transaction and the resource copy, so the
        // individual inserts do not each notify. The summary notifications are sent after
        // unblocking.
        _wbService.BlockAllNotifications();
        
        await _wbService.CreateTransactionAsync(async () =>
        {
            _wbService.ReuseConnection();

            await _wbService.RunInProcessAsync(async () =>
            {
                // Activation is attempted only when requested and the target plan is still
                // inactive; planActivated records that it happened.
                if (enableSchedule && !targetPlan.Active)
                {
                    await ActivateJobPlan(targetPlanId);
                    planActivated = true;
                }

                // Copy Phases
                await CopyPhases(phasesToCopy);

                // Copy Tasks, Task Resources and Gantt Links
                copiedTaskIdsDictionary = await CopyTasks(taskInsertRequests);

                // Activate tags (and related)
                await ActivateTags(tagReferencesToCopy);
                
                // Before copying tags I need to adjust tags ObjectIds
                AdjustTaskTags(tagReferencesToCopy, copiedTaskIdsDictionary, userSession.UserId);
                
                // Copy Tags
                await CopyTags(tagReferencesToCopy);

                // Add resources that do not belong to Job Team
                await AddResourcesToJobTeam(jobTeamAddRequests);

                // Links can be prepared only here, once the old-to-new task id map exists.
                var taskLinkInsertBatchInternalRequest = PrepareTaskLinkInsertBatchInternalRequest(taskLinksToCopy, copiedTaskIdsDictionary);

                // Copy Links
                await CopyTaskLinks(taskLinkInsertBatchInternalRequest);
            });
        });

        // This needs to be outside transaction - it's a nested transactions and a background worker
        // So it might use other connections and write changes outside of our main transaction.
        if (taskResourcesToCopy != null && taskResourcesToCopy.Count > 0)
        {
            // Task resource rows still point at source task ids, so they are remapped to the new
            // ids before being handed to the resource copy.
            AdjustTaskResourcesToCopy(taskResourcesToCopy, copiedTaskIdsDictionary);
            var request = new JobPlanCopyPlanListCreateBackgroundInternalRequest
            {
                PlanActivated = planActivated,
                TaskReses = taskResourcesToCopy,
                ToPlan = targetPlan,
                ToJob = targetJob,
                CopyResourceHours = copyResourceHours,
                CopyTaskResource = copyTaskResource,
                DuplicateDocumentRequestList = copyTaskBriefing ? copiedTaskIdsDictionary.ToList() : new List<KeyValuePair<int, int>>()
            };

            notificationsSendInTaskResources = await CopyTaskResources(request, disableBackgroundWork);
        }                
        _wbService.UnblockAllNotifications();
        
        // When resources were copied, the resource copy is left to notify, so the user and channel
        // messages below are sent only when no resource copy ran.
        if (!notificationsSendInTaskResources)
        {
            // The updated-tasks message goes to the copying user only; the plan-updated message
            // and the key-figures request follow only if the plan was activated.
            _wbService.SendToUser(userSession.UserId, "JobPlanTasksUpdated", new { JobPlanId = targetPlanId, Type = "Update" });

            if (planActivated)
            {
                _wbService.SendToChannel("JobPlanUpdated", new { JobPlanId = targetPlanId, Type = "Update" });
                
                await _wbService.ResolveAsync(new JobKeyFiguresNotificationRequest { JobId = targetJob.Id }, "POST");
            }
        }
        
    }

    /// <summary>
    /// Builds PATCH requests for the given tasks by the selected method (1 to 4, matching
    /// RescheduleMethods) and sends them in one batch. The updated tasks come back, or an empty
    /// list when nothing changed.
    /// </summary>
    public async Task<List<Shared.ServiceModel.DTO.Task.Task>> RescheduleTask(List<Shared.ServiceModel.DTO.Task.Task> tasks, int method, int? days, bool? keepPlanStructure, DateTime? date = null)
    {
        List<TaskPatchInternalRequest> patchRequests = null;

        switch (method)
        {
            case (int)RescheduleMethods.AddCalendarDays:
                // The day-based methods require days, and the date-based methods require date; a
                // missing value throws ArgumentNullException before any work.
                if (!days.HasValue)
                {
                    throw new ArgumentNullException("days");
                }

                await _wbService.RunInProcessAsync(async () =>
                {
                    // Calendar days: true is passed as calendarDays, which AddDaysToTasks sends as
                    // AllowUseOffDays so off days count.
                    patchRequests = await AddDaysToTasks(tasks, days.Value, true);
                });
                break;

            case (int)RescheduleMethods.AddWorkingDays:
                if (!days.HasValue)
                {
                    throw new ArgumentNullException("days");
                }

                await _wbService.RunInProcessAsync(async () =>
                {
                    patchRequests = await AddDaysToTasks(tasks, days.Value);
                });
                break;

            case (int)RescheduleMethods.NewStartDate:
                if (!date.HasValue)
                {
                    throw new ArgumentNullException("date");
                }

                // Date-based methods are computed locally without service calls, so they are not
                // wrapped in an in-process run.
                patchRequests = SetNewDatesOnTasks(tasks, date, "StartDate", keepPlanStructure);
                break;

            case (int)RescheduleMethods.NewEndDate:
                if (!date.HasValue)
                {
                    throw new ArgumentNullException("date");
                }

                patchRequests = SetNewDatesOnTasks(tasks, date, "EndDate", keepPlanStructure);
                break;

            default:
                throw new WorkBookServerException("Specified rescheduling method was invalid. Method was: " + method);
        }

        // No requests, for example days of 0 or no start date changed, means nothing is sent and
        // an empty list is returned.
        if (patchRequests == null || !patchRequests.Any())
        {
            return new List<Shared.ServiceModel.DTO.Task.Task>();
        }

        return await _wbService.ResolveAsync<List<Shared.ServiceModel.DTO.Task.Task>>(patchRequests.ToArray(), "PATCH");
    }

    /// <summary>
    /// With explicit ids, every fetched task must belong to the source plan or the whole copy is
    /// rejected. With forceAllTasks and no ids, every task of the source plan is taken.
    /// </summary>
    private async Task<IList<Shared.ServiceModel.DTO.Task.Task>> GetTasksToCopy(int sourcePlanId, IEnumerable<int> tasksIds, bool forceAllTasks)
    {
        var tasksToCopy = new List<Shared.ServiceModel.DTO.Task.Task>();

        if (tasksIds != null && tasksIds.Any())
        {
            tasksToCopy = await _dbContext.GetTasksByIds(tasksIds);

            if (tasksToCopy.Any(x => x.PlanId != sourcePlanId))
            {
                var messageException =
                    _wbService.GetMessage(MessageEnum.m_065_sys_Job_validation_pattern_WID3879);
                throw new WorkBookMessageException(messageException,
                    MessageEnum.m_065_sys_Job_validation_pattern_WID3879);
                //Comment: TaskIds provided are not for PlanId specified.
            }
        }
        else if (forceAllTasks)
        {
            tasksToCopy = await _dbContext.GetTasksByPlanId(sourcePlanId);
        }

        return tasksToCopy;
    }

    private async Task<List<TagRefDTO>> GetTagReferencesToCopy(IList<Shared.ServiceModel.DTO.Task.Task> tasks)
    {
        return await _dbContext.GetTagReferences(tasks.Select(e => e.Id));
    }

    /// <summary>
    /// forceAllTasks copies every phase of the source plan, even phases without tasks. Otherwise
    /// only the distinct phases used by the selected tasks are copied, and none when no tasks were
    /// selected.
    /// </summary>
    private async Task<IList<TaskPhaseDTO>> GetPhasesToCopy(int sourcePlanId, IList<Shared.ServiceModel.DTO.Task.Task> tasks,
        bool forceAllTasks)
    {
        return forceAllTasks
             ? await _dbContext.GetPhases(sourcePlanId)
             : tasks.Count > 0
                 ? await _dbContext.GetPhases(sourcePlanId, tasks.Select(e => e.PhaseNumber).Distinct())
                 : new List<TaskPhaseDTO>();
    }

    /// <summary>
    /// Task resource rows are loaded when either flag is set and there are tasks; the two flags
    /// later decide what the resource copy carries over.
    /// </summary>
    private async Task<List<TaskResDTO>> GetTaskResourcesToCopy(IList<Shared.ServiceModel.DTO.Task.Task> tasks, bool copyTaskResource, bool copyResourceHours)
    {
        return (copyTaskResource | copyResourceHours) && tasks.Count > 0
            ? await _dbContext.GetTaskResDTO(tasks.Select(e => e.Id))
            : new List<TaskResDTO>();
    }

    private async Task<IList<TaskLink>> GetTaskLinksToCopy(IList<Shared.ServiceModel.DTO.Task.Task> tasks)
    {
        // Get all corresponding task links - that's why we don't select PlanId explicitly
        return tasks.Count > 0 ? await _dbContext.GetTaskLinks(tasks.Select(e => e.Id)) : new List<TaskLink>();
    }

    /// <summary>
    /// Collects every task responsible resource and every task resource, then removes those that
    /// already have access to the target job team. The rest are added to the team during the copy.
    /// </summary>
    private async Task<IEnumerable<int>> GetResourcesToAddAccessToJobTeam(IList<Shared.ServiceModel.DTO.Task.Task> tasks,
        IList<TaskResDTO> taskResources, Shared.ServiceModel.DTO.Job.Job targetJob)
    {
        var resourcesToAddAccessToJobTeam = new HashSet<int>();

        resourcesToAddAccessToJobTeam.UnionWith(tasks.Where(e => e.TaskResponsibleResouceId.HasValue)
            .Select(e => e.TaskResponsibleResouceId.Value));
        resourcesToAddAccessToJobTeam.UnionWith(taskResources.Where(e => e.ResId.HasValue)
            .Select(e => e.ResId.Value));

        // The access query is skipped when the set is empty.
        if (resourcesToAddAccessToJobTeam.Count > 0)
        {
            var idsWithAccess = await _dbContext.GetResourcesWithAccessToJobTeam(resourcesToAddAccessToJobTeam, targetJob.Id);
            resourcesToAddAccessToJobTeam.ExceptWith(idsWithAccess);
        }

        return resourcesToAddAccessToJobTeam;
    }

    /// <summary>
    /// Rewrites each task in memory for the target plan: new dates from GetFirstWorkDays, a plan
    /// id, a task number and a responsible resource. Tasks whose phase is not among the phases to
    /// copy are moved onto the lowest phase.
    /// </summary>
    private async Task AdjustTasksToCopy(IList<Shared.ServiceModel.DTO.Task.Task> tasks, IList<TaskPhaseDTO> phases,
        int targetPlanId, Shared.ServiceModel.DTO.Job.Job targetJob, TaskDateChangeMethod taskDateChangeMethod,
        DateTime? newTaskDate)
    {
        if (tasks.Count == 0)
        {
            return;
        }

        var userSession = await _wbUserSession.GetUserSessionAsync();
        var taskResponsibleResouceId = GetTaskResponsibleResouceId(targetJob, userSession.UserId);
        // The result holds two dates per task in task order: index i*2 is the new start and i*2+1
        // the new end.
        var firstWorkDays = await GetFirstWorkDays(tasks, targetJob, taskDateChangeMethod, newTaskDate);
        // Numbers continue after the target plan's highest task number. If that number is 7 and
        // three tasks are copied, they get 8, 9 and 10 in list order.
        var taskNumber = await _dbContext.GetHighestTaskNumber(targetPlanId);
        // These are the phase numbers before the fallback phase is added, so the check below
        // compares against the loaded phases only.
        var phaseNumbers = phases.Select(e => e.PhsNo).ToArray();

        for (var i = 0; i < tasks.Count; i++)
        {
            var task = tasks[i];

            task.PlanId = targetPlanId;
            task.StartDate = firstWorkDays[i * 2].Date;
            task.EndDate = firstWorkDays[i * 2 + 1].Date;
            task.TaskNumber = ++taskNumber;
            task.TaskResponsibleResouceId = taskResponsibleResouceId;

            if (!phaseNumbers.Contains(task.PhaseNumber))
            {
                // The fallback phase is added once at most; later stray tasks find phases
                // non-empty and are simply moved to its number.
                if (phases.Count == 0)
                {
                    // Can happen if we move tasks from other plan
                    // Then we generate an empty phase and assign all tasks to it
                    phases.Add(new TaskPhaseDTO
                    {
                        PlanId = task.PlanId,
                        PhsNo = 1,
                        Name = _wbService.GetMessage(MessageEnum.m_762_sys_Job_pattern_WID16370),
                        Description = _wbService.GetMessage(MessageEnum.m_763_sys_Job_pattern_WID16372)
                    });
                }

                // Taking the minimum guarantees every task's phase number now exists in phases,
                // which AdjustPhasesToCopy needs for its lookups.
                task.PhaseNumber = phases.Min(e => e.PhsNo);
            }
        }
    }

    /// <summary>
    /// Maps the TaskResponsibleRoleWhenCopy system variable to the resource that becomes
    /// responsible for every copied task; unknown values give no responsible person.
    /// </summary>
    private int? GetTaskResponsibleResouceId(Shared.ServiceModel.DTO.Job.Job job, int userId)
    {
        var assignTasksResponsibleRole = (TaskResponsibleRole)_wbService.GetSystemVariable<int>(SystemVariableEnum.TaskResponsibleRoleWhenCopy);

        switch(assignTasksResponsibleRole)
        {
            case TaskResponsibleRole.NoPersonResponsible:
                return null;
            case TaskResponsibleRole.UserCreatingCopy:
                return userId;
            // JobResponsible reads job.ResponsibleId, while ProjectManager reads
            // job.JobResponsibleId.
            case TaskResponsibleRole.JobResponsible:
                return job.ResponsibleId;
            case TaskResponsibleRole.ProjectManager:
                return job.JobResponsibleId;
            case TaskResponsibleRole.ProductionManager:
                return job.ProductionManagerEmpId;
            case TaskResponsibleRole.ProductionManagerOrJobResponsible:
                return job.ProductionManagerEmpId ?? job.ResponsibleId; // Use production manager as task responsible if present, otherwise job responsible
            default:
                return null;
        }
    }

    /// <summary>
    /// Gives the copied phases numbers after the target plan's highest phase and remaps each task
    /// to its phase's new number. For example, with target maximum 3, source phases 1 and 4 become
    /// 4 and 5, and a task on phase 4 moves to 5.
    /// </summary>
    private async Task AdjustPhasesToCopy(IList<TaskPhaseDTO> phases, IList<Shared.ServiceModel.DTO.Task.Task> tasks, int targetPlanId)
    {
        if (phases.Count == 0)
        {
            return;
        }

        var maxPhsNo = await _dbContext.GetMaxPhaseNo(targetPlanId);
        var oldAndNewPhsNoDictionary = new Dictionary<int, int>();

        foreach (var phase in phases)
        {
            oldAndNewPhsNoDictionary[phase.PhsNo] = ++maxPhsNo;

            // Resetting Id makes InsertAll create new phase rows rather than targeting the source
            // rows.
            phase.Id = 0;
            phase.PhsNo = maxPhsNo;
            phase.PlanId = targetPlanId;
        }

        foreach (var task in tasks)
        {
            // The lookup throws if a task's phase was not renumbered; AdjustTasksToCopy has
            // already placed every task on a phase in this list.
            task.PhaseNumber = oldAndNewPhsNoDictionary[task.PhaseNumber];
        }
    }

    /// <summary>
    /// Keeps every task resource row, but clears ResId where the resource is not among the valid
    /// resources, so the row is copied without that resource.
    /// </summary>
    private async Task AdjustTaskResourcesToCopy(IList<TaskResDTO> taskResourcesToCopy)
    {
        if (taskResourcesToCopy.Count == 0)
        {
            return;
        }

        var taskResourcesWithResource = taskResourcesToCopy.Where(e => e.ResId.HasValue).ToArray();
        if (taskResourcesWithResource.Any())
        {
            var validResources =
                await _dbContext.GetValidResources(taskResourcesWithResource.Select(x => x.ResId.Value).Distinct());

            foreach (var taskResource in taskResourcesWithResource)
            {
                if (!validResources.Contains(taskResource.ResId.Value))
                {
                    taskResource.ResId = null;
                }
            }
        }
    }

    /// <summary>
    /// Turns source tag references into new rows on the copied tasks: the id is reset, the task id
    /// is remapped, and the entry is stamped with local time and the copying user. It must run
    /// after CopyTasks because it needs the new ids.
    /// </summary>
    private void AdjustTaskTags(IList<TagRefDTO> tagReferencesToCopy, IDictionary<int, int> copiedTaskIdsDictionary, int userId)
    {
        if (tagReferencesToCopy.Count == 0)
        {
            return;
        }

        foreach (var tag in tagReferencesToCopy)
        {
            tag.Id = 0;
            tag.ReferenceId = copiedTaskIdsDictionary[tag.ReferenceId];
            tag.UpdateDate = DateTime.Now;
            tag.UpdateResourceId = userId;
        }
    }
    
    /// <summary>
    /// Remaps each resource row from its source task id to the new task id; a task id missing from
    /// the map throws KeyNotFoundException.
    /// </summary>
    private void AdjustTaskResourcesToCopy(IList<TaskResDTO> taskResourcesToCopy, IDictionary<int, int> copiedTaskIdsDictionary)
    {
        if (taskResourcesToCopy.Count == 0)
        {
            return;
        }

        foreach (var taskResourceToCopy in taskResourcesToCopy)
        {
            taskResourceToCopy.TaskId = copiedTaskIdsDictionary[taskResourceToCopy.TaskId];
        }
    }

    /// <summary>
    /// The shift moves the block of tasks as a whole. With AdjustToStartDate, an earliest start 10
    /// days before newTaskDate gives a +10 day shift. With AdjustToDeadline, the latest end is
    /// aligned to newTaskDate instead.
    /// </summary>
    private TimeSpan GetDateShift(IList<Shared.ServiceModel.DTO.Task.Task> tasks, TaskDateChangeMethod taskDateChangeMethod, DateTime? newTaskDate)
    {
        switch (taskDateChangeMethod)
        {
            case TaskDateChangeMethod.AdjustToStartDate:
                return newTaskDate!.Value - tasks.Min(x => x.StartDate);
            
            case TaskDateChangeMethod.AdjustToDeadline:
                return newTaskDate!.Value - tasks.Max(x => x.EndDate);
            
            default:
                return TimeSpan.Zero;
        }
    }
    
    // We are using backward work date to get the first work day before updating the tasks
    // This way we are sure that in case we are updating the tasks that are shorter than
    // the original tasks we will first set the right end date then the right start date
    private async Task<IList<DateTime>> GetFirstWorkDays(IList<Shared.ServiceModel.DTO.Task.Task> tasks, Shared.ServiceModel.DTO.Job.Job targetJob, TaskDateChangeMethod taskDateChangeMethod, DateTime? newTaskDate)
    {
        var dateShift = GetDateShift(tasks, taskDateChangeMethod, newTaskDate);
        var requests = new List<CompanyFirstWorkDateInternalRequest>();

        foreach (var task in tasks)
        {
            // Forward case: from the shifted start, WorkDays = 1 yields the start and WorkDays =
            // task.WorkDays yields the end. The deadline case walks back from the shifted end and
            // adds the start request first, keeping start then end in the result.
            if (taskDateChangeMethod != TaskDateChangeMethod.AdjustToDeadline)
            {
                requests.Add(new CompanyFirstWorkDateInternalRequest
                {
                    Date = task.StartDate + dateShift,
                    AllowUseOffDays = task.AllowUseOffDay,
                    CompanyId = targetJob.CompanyId,
                    WorkDays = 1
                });
                requests.Add(new CompanyFirstWorkDateInternalRequest
                {
                    Date = task.StartDate + dateShift,
                    AllowUseOffDays = task.AllowUseOffDay,
                    CompanyId = targetJob.CompanyId,
                    WorkDays = task.WorkDays
                });
            }
            else
            {
                requests.Add(new CompanyFirstWorkDateInternalRequest
                {
                    Date = task.EndDate + dateShift,
                    AllowUseOffDays = task.AllowUseOffDay,
                    CompanyId = targetJob.CompanyId,
                    WorkDays = task.WorkDays,
                    Reverse = true
                });
                requests.Add(new CompanyFirstWorkDateInternalRequest
                {
                    Date = task.EndDate + dateShift,
                    AllowUseOffDays = task.AllowUseOffDay,
                    CompanyId = targetJob.CompanyId,
                    WorkDays = 1,
                    Reverse = true
                });
            }
        }

        List<DateTime> firstWorkDays = null;

        // All date requests go out as one GET batch, and the returned list is read by position in
        // AdjustTasksToCopy.
        await _wbService.RunInProcessAsync(async () =>
        {
            firstWorkDays = await _wbService.ResolveAsync<List<DateTime>>(requests.ToArray(), "GET");
        });

        return firstWorkDays;
    }
    
    /// <summary>
    /// Projects each adjusted task into an insert request. CopiedFromTaskId keeps the source id so
    /// CopyTasks can build the old-to-new map from the response.
    /// </summary>
    private JobCopyPlanTaskInsertRequest[] PrepareTaskInsertRequests(IList<Shared.ServiceModel.DTO.Task.Task> tasks)
    {
        if (tasks.Count == 0)
        {
            return Array.Empty<JobCopyPlanTaskInsertRequest>();
        }

        return tasks
            .Select(task => new JobCopyPlanTaskInsertRequest
            {
                CopiedFromTaskId = task.Id,
                PlanId = task.PlanId,
                PhaseNumber = task.PhaseNumber,
                TaskName = task.TaskName,
                TaskNumber = task.TaskNumber,
                TaskResponsibleResouceId = task.TaskResponsibleResouceId,
                TaskColourId = task.TaskColourId,
                TaskNote = task.TaskNote,
                ActivityId = task.ActivityId,
                StartDate = task.StartDate,
                StartTime = task.StartTime,
                EndDate = task.EndDate,
                EndTime = task.EndTime,
                WorkDays = task.WorkDays,
                PriorityId = task.PriorityId,
                Milestone = task.Milestone,
                AllowUseOffDay = task.AllowUseOffDay,
                AllowTimeRegistration = task.AllowTimeRegistration,
                BookingMethod = task.BookingMethod,
                SupplementaryTextRequested = task.SupplementaryTextRequested,
                ShowPublic = task.ShowPublic,
                Billable = task.Billable,
                CostingCodeId = task.CostingCodeId
            })
            .ToArray();
    }

    /// <summary>
    /// Returns null rather than an empty array when no resources need access; AddResourcesToJobTeam
    /// treats null as nothing to do.
    /// </summary>
    private JobPlanCopyJobTeamAddRequest[] PrepareJobTeamAddRequests(IEnumerable<int> resourcesIds,
        Shared.ServiceModel.DTO.Job.Job targetJob)
    {
        if (!resourcesIds.Any())
        {
            return null;
        }

        return resourcesIds.Select(resId => new JobPlanCopyJobTeamAddRequest
        {
            JobId = targetJob.Id,
            ResourceId = resId
        }).ToArray();
    }

    /// <summary>
    /// Only links whose source and target were both copied are kept, rewired to the new ids. A link
    /// to a task outside the copied set is dropped, which can leave Requests empty while the
    /// request itself is still sent.
    /// </summary>
    private TaskLinkInsertBatchInternalRequest PrepareTaskLinkInsertBatchInternalRequest(IList<TaskLink> taskLinks, IDictionary<int, int> copiedTaskIdsDictionary)
    {
        if (taskLinks.Count == 0)
        {
            return null;
        }

        return new TaskLinkInsertBatchInternalRequest
        {
            Requests = taskLinks
                .Where(x => copiedTaskIdsDictionary.ContainsKey(x.Target) && copiedTaskIdsDictionary.ContainsKey(x.Source))
                .Select(x => new TaskLinkInsertRequest
                {
                    Lag = x.Lag,
                    Target = copiedTaskIdsDictionary[x.Target],
                    Source = copiedTaskIdsDictionary[x.Source],
                    Type = x.Type
                }).ToArray()
        };
    }

    /// <summary>
    /// Activates the plan through a string-valued patch (bool.ToString() gives "True"), skipping
    /// the access check as well as the capacity recalculation.
    /// </summary>
    private async Task ActivateJobPlan(int targetPlanId)
    {
        var patch = new Dictionary<string, string>
        {
            ["Id"] = targetPlanId.ToString(),
            ["Active"] = true.ToString()
        };
            
        await _wbService.ResolveAsync<JobPlan>(new JobPlanPatchInternalRequest
        {
            Patch = patch,
            SkipAccessCheck = true,
            SkipCapacityRecalculation = true, // During copy plan, capacity will be recalculated in performance
        }, "PATCH");
    }

    /// <summary>
    /// Tags referenced by the copied tasks are activated before the references themselves are
    /// inserted.
    /// </summary>
    private async Task ActivateTags(List<TagRefDTO> tagReferencesToCopy)
    {
        if (tagReferencesToCopy.Any())
        {
            await _dbContext.ActivateTags(tagReferencesToCopy.Select(e => e.TagId));
        }
    }

    private async Task CopyTags(IEnumerable<TagRefDTO> tagReferencesToCopy)
    {
        if (tagReferencesToCopy.Any())
        {
            await _dbContext.InsertAll(tagReferencesToCopy);
        }
    }

    private async Task CopyPhases(IEnumerable<TaskPhaseDTO> phasesToCopy)
    {
        if (phasesToCopy.Any())
        {
            await _dbContext.InsertAll(phasesToCopy);
        }
    }

    /// <summary>
    /// Inserts the tasks in one batch and returns source task id to new task id, skipping results
    /// with no CopiedFromTaskId. An empty request array returns an empty map without calling the
    /// service.
    /// </summary>
    private async Task<Dictionary<int, int>> CopyTasks(JobCopyPlanTaskInsertRequest[] taskInsertRequests)
    {
        try
        {
            var result = new Dictionary<int, int>();

            if (taskInsertRequests.Length == 0)
            {
                return result;
            }

            var insertedTasks = await _wbService.ResolveAsync<List<Shared.ServiceModel.DTO.Task.Task>>(taskInsertRequests, "PUT");

            foreach (var insertedTask in insertedTasks)
            {
                if (insertedTask.CopiedFromTaskId != null)
                {
                    result[insertedTask.CopiedFromTaskId.Value] = insertedTask.Id;
                }
            }

            return result;
        }
        catch (HttpError e)
        {
            // Only the innermost exception's exact type is checked. A message exception or a
            // server exception is rewrapped in the copy-validation message; anything else is
            // rethrown unchanged.
            var innerException = e.GetInnerMostException();
            var exceptionType = innerException.GetType();

            if (exceptionType == typeof(WorkBookMessageException))
            {
                var exception = (WorkBookMessageException)innerException;
                // The marker "###<id>$$$" is removed from the inner message, and the id is
                // appended on its own line. A null MessageId gives the marker "###$$$" and an
                // empty id.
                var messageId = exception.MessageId == null ? string.Empty : exception.MessageId.ToString();
                var stripIndicatorStr = string.Format("###{0}$$$", messageId);
                throw new WorkBookMessageException(_wbService
                            .GetMessage(MessageEnum.m_065_sys_Job_validation_pattern_WID3885) //¤T0¤¤T1¤\r\n¤T2¤
                            .Replace("¤T0¤", "")
                            .Replace("¤T1¤", exception.Message.Replace(stripIndicatorStr, ""))
                            .Replace("¤T2¤", "Error message Id: " + messageId), MessageEnum.m_065_sys_Job_validation_pattern_WID3885,
                    innerException);
            }
            else if (exceptionType == typeof(WorkBookServerException))
            {
                throw new WorkBookServerException(
                    _wbService
                        .GetMessage(MessageEnum
                            .m_065_sys_Job_validation_pattern_WID3885)
                        .Replace("¤T0¤", "")
                        .Replace("¤T1¤", innerException.Message)
                        .Replace("¤T2¤", ""), innerException);
            }

            throw;
        }
    }

    private async Task AddResourcesToJobTeam(JobPlanCopyJobTeamAddRequest[] requests)
    {
        if (requests == null)
        {
            return;
        }

        await _wbService.ResolveAsync(requests, "PUT");
    }

    private async Task CopyTaskLinks(TaskLinkInsertBatchInternalRequest request)
    {
        if (request is null)
        {
            return;
        }

        await _wbService.ResolveAsync<List<TaskLink>>(request, "PUT");
    }

    /// <summary>
    /// Returns true whenever resources are handed over, either run directly when
    /// disableBackgroundWork is set or queued as background work. The caller then skips its own
    /// notifications.
    /// </summary>
    private async Task<bool> CopyTaskResources(JobPlanCopyPlanListCreateBackgroundInternalRequest request, bool disableBackgroundWork)
    {
        if (request is null)
        {
            return false;
        }
        
        if (disableBackgroundWork)
        {
            await _wbService.ResolveAsync<bool>(request, "POST");
        }
        else
        {
            _wbService.CreateBackgroundWork(new WorkBookService.CreateMessageQueueRequest
            {
                Request = request,
                Verb = "POST",
                ErrorType = WorkBookService.CreateTaskErrorType.RestClientError
            });
        }
        return true;
    }
    
    /// <summary>
    /// Adds days to the start date of specified tasks. Doesn't adjust end date.
    /// </summary>
    /// <param name="tasks">List of tasks to adjust dates for.</param>
    /// <param name="days">Number of days to add. Can be negative.</param>
    /// <param name="calendarDays">True if selected number is a calendar day and not a working day</param>
    /// <returns>List of patch requests for updating tasks in script.</returns>
    private async Task<List<TaskPatchInternalRequest>> AddDaysToTasks(List<Shared.ServiceModel.DTO.Task.Task> tasks, int days, bool calendarDays = false)
    {
        // Each task needs its own work-date lookup, so the service is called once per task. Zero
        // days or an empty list returns no requests.
        var requests = new List<TaskPatchInternalRequest>();

        if (tasks.Count > 0 && days != 0)
        {
            foreach (var task in tasks)
            {
                // The count sent is one more than the size of days, with Reverse for negative
                // values. For days = -3 this sends WorkDays 4 with Reverse true, and
                // AllowUseOffDays is true only for calendar days.
                var date = await _wbService.ResolveAsync<DateTime>(new TaskFirstWorkDateInternalRequest
                {
                    TaskId = task.Id, 
                    Date = task.StartDate, 
                    WorkDays = Math.Abs(days) + 1, 
                    AllowUseOffDays = calendarDays, 
                    Reverse = days < 0
                }, "GET");

                // A task is patched only when the computed date differs from its current start,
                // and only StartDate is patched.
                if (task.StartDate.CompareTo(date) != 0)
                {
                    var patch = new Dictionary<string, string>();
                    patch.Add("Id", task.Id.ToString());
                    patch.Add("StartDate", WorkBookService.GetServiceStackTime(date));
                    requests.Add(new TaskPatchInternalRequest { Patch = patch, SkipAccessCheck = true });
                }
            }
        }

        return requests;
    }

    /// <summary>
    /// With keepPlanStructure, every task moves by the same span, so gaps between tasks stay as
    /// they were. Without it, every task gets the given date. An empty task list makes Min and Max
    /// throw.
    /// </summary>
    private List<TaskPatchInternalRequest> SetNewDatesOnTasks(List<Shared.ServiceModel.DTO.Task.Task> tasks, DateTime? date, string which, bool? keepPlanStructure)
    {
        var requests = new List<TaskPatchInternalRequest>();

        if (date.HasValue)
        {
            // Both spans are computed for every call even though only one is used. With earliest
            // start 5 days before date, every start moves +5 days when the structure is kept.
            var earliestStart = tasks.Min(x => x.StartDate);
            var timeSpanFromStart = date.Value - earliestStart;

            var latestEnd = tasks.Max(x => x.EndDate);
            var timeSpanFromEnd = date.Value - latestEnd;
 
            foreach (var task in tasks)
            {
                var patch = new Dictionary<string, string>();
                patch.Add("Id", task.Id.ToString());

                switch (which)
                {
                    case "StartDate":
                        if (keepPlanStructure.GetValueOrDefault(false))
                        {
                            patch.Add(
                                "StartDate",
                                WorkBookService.GetServiceStackTime(task.StartDate.Add(timeSpanFromStart)));
                        }
                        else
                        {
                            task.StartDate = date.Value;
                            patch.Add("StartDate", WorkBookService.GetServiceStackTime(task.StartDate));
                        }
                        break;

                    case "EndDate":
                        if (keepPlanStructure.GetValueOrDefault(false))
                        {
                            // Every end-date patch also carries the task's current WorkDays
                            // unchanged alongside the new EndDate.
                            patch.Add("WorkDays", task.WorkDays.ToString());
                            patch.Add(
                                "EndDate",
                                WorkBookService.GetServiceStackTime(task.EndDate.Add(timeSpanFromEnd)));
                        }
                        else
                        {
                            task.EndDate = date.Value;

                            patch.Add("WorkDays", task.WorkDays.ToString());
                            patch.Add("EndDate", WorkBookService.GetServiceStackTime(task.EndDate));
                        }
                        break;

                    default:
                        // Only "StartDate" and "EndDate" are accepted; RescheduleTask passes
                        // nothing else.
                        throw new Exception($"Date field \"{which}\" cannot be changed");
                }

                requests.Add(new TaskPatchInternalRequest { Patch = patch, SkipAccessCheck = true });
            }
        }

        return requests;
    }

    /// <summary>
    /// Gets all templates (=plans from jobs configured as templates) for a specific company
    /// </summary>
    /// <param name="jobId">Id of the job we want to create the job plan for</param>
    /// <returns>All templates for a specific company in TemplateDto format</returns>
    public async Task<IReadOnlyList<TemplateDto>> GetTemplatesAvailableForJob(int jobId)
    {
        // The job is read through the resolver to get its company; a null job gives an empty list
        // instead of an error.
        var job = await _resolver.ResolveAsync<JobViewVisualization>(new JobRequest
        {
            Id = jobId
        }, "GET");

        if (job == null)
        {
            return new List<TemplateDto>();
        }

        var companyId = job.CompanyId;

        var results = await _dbContext.GetTemplatesAvailableForCompany(companyId);
        return results.Select(t => new TemplateDto(t.Name, t.Id, t.JobPlanId)).ToList();
    }

    /// <summary>
    /// Creates a list of tasks in a plan from a list of JobPlanFromPriceQuoteVisualization dtos
    /// </summary>
    /// <param name="planId">The planId for the plan we want to create our tasks for</param>
    /// <param name="jobId">The current jobId</param>
    /// <param name="taskLines">List of job plan lines from the price quote</param>
    /// <param name="pqPhaseIdToTaskPhaseNumber">the mapping from the job price phase id to the task plan phase number that was created</param>
    /// <return></return>
    public async Task CreateTasksFromPriceQuoteLines(int planId, int jobId, IEnumerable<JobPlanFromPriceQuoteVisualization> taskLines, Dictionary<int, int> pqPhaseIdToTaskPhaseNumber, bool? skipActiveCheck)
    {
        // Turns selected price-quote lines into plan tasks and then into task resources. Lines are
        // grouped by line id, so one task is created per quote line and each row in the group
        // becomes one resource booking.
        var job = await _dbContext.GetJob(jobId);

        if (job == null)
        {
            throw new WorkBookServerException("Invalid plan id, the job could not be found.");
        }

        // Without any selected line that has a phase, nothing is written.
        var groupedTaskLines = GroupAndFilterTaskLines(taskLines);
        if (!groupedTaskLines.Any())
        {
            return;
        }

        // Line numbers are fetched and dates corrected before the insert requests are built,
        // because both feed the requests.
        var pqLineNumbers = await FetchMissingLineNumbers(groupedTaskLines);
        await CorrectTaskDates(groupedTaskLines, job);

        var taskInsertRequests = BuildTaskInsertRequests(groupedTaskLines, pqLineNumbers, pqPhaseIdToTaskPhaseNumber, planId);
        if (!taskInsertRequests.Any())
        {
            return;
        }

        var createdTasks = await BatchCreateTasks(taskInsertRequests);
        await BatchCreateTaskResources(taskInsertRequests, createdTasks, groupedTaskLines, skipActiveCheck);
    }

    private List<IGrouping<int, JobPlanFromPriceQuoteVisualization>> GroupAndFilterTaskLines(IEnumerable<JobPlanFromPriceQuoteVisualization> taskLines)
    {
        // Only rows with SelectRecord true and a phase are used; rows sharing an Id end up in one
        // group.
        return taskLines
            .Where(tl => tl.SelectRecord == true && tl.PhaseId != null)
            .GroupBy(tl => tl.Id)
            .ToList();
    }

    /// <summary>
    /// Looks up line numbers only for groups whose first row has none, in one query; the result is
    /// keyed by line id.
    /// </summary>
    private async Task<Dictionary<int, int?>> FetchMissingLineNumbers(List<IGrouping<int, JobPlanFromPriceQuoteVisualization>> groupedTaskLines)
    {
        var missingLineNumberIds = groupedTaskLines
            .Select(g => g.First()) // Grab the first of the grouped lines to get the entire thing
            .Where(tl => tl.PqLineNumber == null)
            .Select(tl => tl.Id)
            .ToList();

        return missingLineNumberIds.Any()
            ? await _dbContext.GetJobPriceActivityLineNumbers(missingLineNumberIds)
            : new Dictionary<int, int?>();
    }

    /// <summary>
    /// A line whose end precedes its start has its end set to its start and its WorkDays recounted
    /// by the service. A missing start or end is treated as today's UTC date. Only the first row of
    /// each group is corrected, since only that row feeds the task.
    /// </summary>
    private async Task CorrectTaskDates(List<IGrouping<int, JobPlanFromPriceQuoteVisualization>> groupedTaskLines, WorkBook.Shared.ServiceModel.DTO.Job.Job job)
    {
        var workDaySearchRequests = new List<CompanyCountWorkDaysInternalRequest>();
        var taskLinesNeedingDateCorrection = new List<JobPlanFromPriceQuoteVisualization>();

        foreach (var taskLinesByPqId in groupedTaskLines)
        {
            var taskLine = taskLinesByPqId.First();

            if ((taskLine.EndDate ?? DateTime.UtcNow.Date) < (taskLine.StartDate ?? DateTime.UtcNow.Date))
            {
                taskLine.EndDate = taskLine.StartDate ?? DateTime.UtcNow.Date;
                taskLinesNeedingDateCorrection.Add(taskLine);

                workDaySearchRequests.Add(new CompanyCountWorkDaysInternalRequest
                {
                    StartDate = taskLine.StartDate ?? DateTime.UtcNow.Date,
                    EndDate = taskLine.EndDate.Value,
                    CompanyId = job.CompanyId,
                    AllowUseOffDays = false
                });
            }
        }

        if (!workDaySearchRequests.Any())
        {
            return;
        }

        // The counts come back in request order and are assigned by index to the lines collected
        // in the same order.
        var correctWorkDays = await _resolver.ResolveAsync<List<int>>(workDaySearchRequests.ToArray(), "GET");

        for (int i = 0; i < taskLinesNeedingDateCorrection.Count; i++)
        {
            taskLinesNeedingDateCorrection[i].WorkDays = correctWorkDays[i];
        }
    }

    /// <summary>
    /// Builds one insert request per group from its first row and pairs it with the line id. The
    /// pairs let created tasks be matched back to their resource rows.
    /// </summary>
    private List<(TaskInsertRequest Request, int PqId)> BuildTaskInsertRequests(
    List<IGrouping<int, JobPlanFromPriceQuoteVisualization>> groupedTaskLines,
    Dictionary<int, int?> pqLineNumbers,
    Dictionary<int, int> pqPhaseIdToTaskPhaseNumber,
    int planId)
    {
        var requests = new List<(TaskInsertRequest, int)>();

        foreach (var taskLinesByPqId in groupedTaskLines)
        {
            var firstLine = taskLinesByPqId.First();

            var taskName = firstLine.TaskName;
            // Names of 500 characters or more are cut to 496 characters plus "..."; a
            // 600-character name becomes 499 characters, and a 499-character name is left as it
            // is.
            if (!string.IsNullOrEmpty(taskName) && taskName.Length >= 500)
            {
                taskName = taskName[..496] + "...";
            }

            // The line's own number is used when present; otherwise the fetched one, and a line id
            // absent from that dictionary throws.
            var taskNumber = firstLine.PqLineNumber ?? pqLineNumbers[firstLine.Id];

            requests.Add((new TaskInsertRequest
            {
                PlanId = planId,
                PhaseNumber = pqPhaseIdToTaskPhaseNumber[firstLine.PhaseId.Value],
                ActivityId = firstLine.ActivityId,
                StartDate = firstLine.StartDate,
                EndDate = firstLine.EndDate,
                WorkDays = firstLine.WorkDays,
                TaskColourId = firstLine.ColorId,
                TaskName = taskName,
                TaskNumber = taskNumber
            }, firstLine.Id));
        }

        return requests;
    }

    private async Task<List<Shared.ServiceModel.DTO.Task.Task>> BatchCreateTasks(List<(TaskInsertRequest Request, int PqId)> taskInsertRequests)
    {
        return await _resolver.ResolveAsync<List<Shared.ServiceModel.DTO.Task.Task>>(taskInsertRequests.Select(t => t.Request).ToArray(), "PUT");
    }

    private async Task BatchCreateTaskResources(
        List<(TaskInsertRequest Request, int PqId)> taskInsertRequests,
        List<Shared.ServiceModel.DTO.Task.Task> createdTasks,
        List<IGrouping<int, JobPlanFromPriceQuoteVisualization>> groupedTaskLines, bool? skipActiveCheck)
    {
        // Tasks are matched to requests by position, so the returned count must equal the request
        // count.
        if (taskInsertRequests.Count != createdTasks.Count)
        {
            throw new WorkBookServerException($"Expected {taskInsertRequests.Count} tasks to be created, but only {createdTasks.Count} were returned.");
        }

        var taskResources = new List<TaskResourceInsertInternalRequest>();

        for (var i = 0; i < taskInsertRequests.Count; i++)
        {
            // The i-th created task belongs to the i-th request, and its line id selects the group
            // whose rows become resource bookings.
            var (_, pqId) = taskInsertRequests[i];
            var task = createdTasks[i];
            var taskLines = groupedTaskLines.First(g => g.Key == pqId);

            taskResources.AddRange(taskLines.Select(tl => new TaskResourceInsertInternalRequest
            {
                Id = task.Id,
                ResourceId = tl.ResourceId,
                Hours = tl.BookingHours,
                SkipActiveCheck = skipActiveCheck
            }));
        }

        if (taskResources.Any())
        {
            await _resolver.ResolveAsync(taskResources.ToArray(), "PUT");
        }
    }

    /// <summary>
    /// The integer values are what callers pass as method to RescheduleTask.
    /// </summary>
    private enum RescheduleMethods
    {
        AddCalendarDays = 1,
        AddWorkingDays = 2,
        NewStartDate = 3,
        NewEndDate = 4,
    }
}
