/*
 * Serves job plans and their phases and tasks: plan totals and resource views, plan creation,
 * duplication and deletion, phase reordering, merging and duplication, and task renumbering,
 * rescheduling and bulk patching. Most handlers first load the plan through PlanRequest and raise
 * _64406_JobPlanNotFound when it is missing, or check visibility through the job SQL expression
 * from JobSqlExpressionRequest. The work itself runs through stored procedures, OrmLite queries or
 * other services called with ResolveAsync. After a change, handlers push channel messages such as
 * PhaseUpdated or JobPlanUpdated and many request a key-figure refresh through
 * JobKeyFiguresNotificationRequest. Rescheduling and briefing creation go to the JobPlanLogic
 * built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Conversation.Module;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Plan;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Utility;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using LogObject = WorkBook.Shared.Constants.JobLogJobObjectEnum;
using LogUpdateType = WorkBook.Shared.Constants.JobLogUpdateTypeEnum;

namespace WorkBook.Jobs.Module.Services.Plan;

[Authenticate]
public partial class JobPlanService : WorkBookService
{
    /// <summary>
    /// Built once per service instance in the constructor; only the reschedule and task-briefing
    /// handlers call it.
    /// </summary>
    private readonly IJobPlanLogic _jobPlanLogic;

    /// <summary>
    /// Values accepted in JobPlanSortRequest.SortType; any other value adds no ORDER BY, so tasks
    /// are numbered in whatever order the database returns them.
    /// </summary>
    private const int SortByTaskId = 1;
    private const int SortByStartDate = 2;
    private const int SortByPhaseAndTaskId = 3;
    private const int SortByPhaseAndStartDate = 4;
    private const int SortByEndDate = 5;

    public JobPlanService()
    {
        // The db context gets this service, the connector and a JobsAccessSqlBuilder on the same
        // connector, so the logic builds its queries through the same connection source.
        var jobPlanDbContext = new JobPlanDbContext(this, _dbConnector, new JobsAccessSqlBuilder(_dbConnector));
        // TryResolve returns null when no IDateTimeProvider is registered, and that null is passed
        // on to the logic as is.
        var dateTimeProvider = TryResolve<IDateTimeProvider>();

        // The logic receives this service itself plus the same resolvers, providers, notifier and
        // connection helpers that the service uses.
        _jobPlanLogic = new JobPlanLogic(_workbookResolver, this, _userSessionProvider, _messageProvider, _configurationFromDb, _notifier, dateTimeProvider, _backgroundWorkerCreator, _runInProcessExecutor, _connectionReuser, _dbConnector, GetLogger<JobPlanLogic>(), jobPlanDbContext);
    }

    /// <summary>
    /// Moves a phase through the shared PlanPhsUpdate path using the request's Direction as the
    /// procedure action; Direction must be set or .Value throws. The "Update" channel type makes
    /// the helper announce all phases and the affected tasks afterwards.
    /// </summary>
    public async Task<bool> Post(JobPlanPhaseSortRequest request)
    {
        return await planPhsUpdateSP(request.Direction.Value, request.PlanId, request.Id, "Update");
    }
    
    /// <summary>
    /// Builds plan totals from two sources: sales summed from the TaskPlanTotalSaleVisualization
    /// rows of the plan, and four cost figures parsed from the string answer of TasksCostRequest.
    /// </summary>
    public async Task<PlanSumInfo> Get(JobPlanTotalRequest request)
    {
        var result = new PlanSumInfo();
        var plan = await ResolveAsync(new PlanRequest() { Id = request.Id });

        if (plan == null)
        {
            throw MessageException(MessageEnum._64406_JobPlanNotFound);
        }

        // --- Cost ---
        var taskTotalSales = await Db.SelectAsync<TaskPlanTotalSaleVisualization>(x => x.PlanId == plan.Id);

        result.PlanId = plan.Id;
        // The currency is taken from the first row only; with no rows it stays null.
        result.IsoCode = taskTotalSales.Select(z => z.IsoCode).FirstOrDefault();
        // A null TotalSale counts as 0, so a plan without rows reports 0.
        result.TotalSale = taskTotalSales.Sum(z => z.TotalSale ?? 0);

        // --- Resource & Equipment cost --- //
        var taskIds = await ResolveAsync<List<int>>(new DtoMapsTaskIdsRequest { Id = NEnhActiveTypes.PlanId, Ids = NList.OfOne(plan.Id), MapId = NEnhActiveTypes.TaskId });

        // The task ids come from mapping the plan id to task ids through DtoMapsTaskIdsRequest,
        // and the cost service answers with one semicolon-separated string for all of them.
        var subTotalSplit = await ResolveAsync<string>(new TasksCostRequest() { TaskIds = taskIds });

        if (!string.IsNullOrEmpty(subTotalSplit))
        {
            // The parts are read by position: resource, equipment, activity resource, activity
            // equipment. The string must have at least four parts, and empty parts become 0
            // through NN. For example, "12.5;0;;3" gives 12.5, 0, 0 and 3.
            var splits = subTotalSplit.Split(';');

            result.ResourcePrice = NN(splits[0]);
            result.EquipmentPrice = NN(splits[1]);
            result.ActivityRessPrice = NN(splits[2]);
            result.ActivityEquipmentPrice = NN(splits[3]);
        }

        return result;
    }
    
    /// <summary>A price of TasksCostRequest's answer (invariant culture); 0 when it is empty.</summary>
    private static decimal NN(string value) => string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);

    /// <summary>
    /// Runs the plan access check before querying; JobPlanAccessCheckRequest throws when the plan's
    /// job is not visible to the user, so no rows leak.
    /// </summary>
    public async Task<List<TaskResourceInfoSimpleVisualization>> Get(TaskResourceInfoVisualizationSimpleRequest request)
    {
        await this.ResolveAsync<bool>(new JobPlanAccessCheckRequest() { Id = request.Id });

        // Same plan filter as the full view below, but the expression is built with
        // WithSnapshotIsolationLevel.
        var sql = Db.From<TaskResourceInfoSimpleVisualization>().WithSnapshotIsolationLevel().Where(x => x.PlanId == request.Id);

        return await Db.SelectAsync(sql);
    }

    /// <summary>
    /// Same access check as the simple view, then a plain select of every row for the plan.
    /// </summary>
    public async Task<List<TaskResourceInfoVisualization>> Get(TaskResourceInfoVisualizationRequest request)
    {
        await this.ResolveAsync<bool>(new JobPlanAccessCheckRequest() { Id = request.Id });

        return await Db.SelectAsync<TaskResourceInfoVisualization>(x => x.PlanId == request.Id);
    }
    
    /// <summary>
    /// Runs the shared phase-update helper with action 6 for the whole plan, passing -1 as the
    /// phase, and announces the result as "Update".
    /// </summary>
    public async Task<bool> Post(JobPlanResortPhasesRequest request)
    {
        return await planPhsUpdateSP(6, request.Id, -1, "Update");
    }
    
    /// <summary>
    /// Passes a null channel type to the helper so it sends none of its own messages; the only
    /// notifications are the per-phase deletes sent below.
    /// </summary>
    public async Task<bool> Post(JobPlanDeleteNonusedPhasesRequest request)
    {
        // Obtains the old phases of the plan for reference
        var oldPhases = await ResolveAsync(new TaskPhasesPlanRequest() { PlanId = request.Id });

        // Finds the phases without any Tasks, deletes them and orders remaining to be be consecutive
        await planPhsUpdateSP(5, request.Id, -1, null);

        // Obtains the new phases of the plan
        var phases = await ResolveAsync(new TaskPhasesPlanRequest() { PlanId = request.Id });
        
        // Finds which phases that were removed and sends a message to remove them from list
        foreach (var phase in oldPhases)
        {
            // Phases are matched by Id, so each phase present before the procedure and absent
            // after it gets one Delete message.
            if (!phases.Exists(x => x.Id == phase.Id))
            {
                SendToChannel("PhaseUpdated", new { id = phase.Id, planId = phase.PlanId, channelType = "Delete" });
            }
        }
        
        // Returns true whenever no call above throws; the result does not say whether any phase
        // was removed.
        return true;        
    }

    /// <summary>
    /// Shared path for phase procedures. It loads the plan and throws if it is missing, refuses the
    /// default sync job, then reads the tasks for the given phase before running PlanPhsUpdate with
    /// user, action, plan and phase. When channelType is not null it announces every phase of the
    /// plan, each task read earlier and a key-figure refresh. A null channelType skips every
    /// notification, which lets a caller send its own.
    /// </summary>
    private async Task<bool> planPhsUpdateSP(int action, int planid, int phaseid, string channelType)
    {
        var plan = await ResolveAsync(new PlanRequest()
        {
            Id = planid
        });

        if (plan == null)
        {
            throw MessageException(MessageEnum._64406_JobPlanNotFound);
        }

        defaultSyncJobCheck(plan.JobId);

        // The tasks are read before the procedure runs, so the notified ids are those in the phase
        // as it was before the change.
        var tasks = await ResolveAsync(new TasksRequest
        {
            PlanId = planid,
            PhaseNumber = phaseid
        });

        using (var cmd = Db.SqlProc("PlanPhsUpdate", new
        {
            User_Id = UserSession.UserId,
            Action = action,
            pPlanId = planid,
            pPhsNo = phaseid
        }))
        {
            await cmd.ExecuteNonQueryAsync();
        }

        if (channelType != null)
        {
            // "Insert" and "Delete" map to their notification types; any other non-null value,
            // such as "Update", becomes Update.
            var notificationType = channelType switch
            {
                "Insert" => NotificationType.Insert,
                "Delete" => NotificationType.Delete,
                _ => NotificationType.Update,
            };

            // All phases of the plan are re-read after the procedure and sent in one message that
            // carries the caller's channel-type string unchanged.
            var phases2 = await ResolveAsync(new TaskPhasesPlanRequest() { PlanId = planid });
            if (phases2.Count > 0)
            {
                SendToChannel("PhaseUpdated", phases2.Select(phase => new { id = phase.Id, planId = phase.PlanId, channelType = channelType }));
            }

            if (tasks.Count > 0)
            {
                // Each task read before the procedure gets its own
                // TaskUpdatedThroughPhaseUpdateNotification with the mapped type.
                var taskUpdatedNotifications = tasks.Select(task => new TaskUpdatedThroughPhaseUpdateNotification(task.Id, planid, notificationType)).ToList();
                SendToChannel(taskUpdatedNotifications);
            }

            await ResolveAsync(new JobKeyFiguresNotificationRequest() { JobId = plan.JobId});
        }

        return true;
    }

    /// <summary>
    /// Creates a plan for a job. It checks job access, runs PlanCreateNew, announces the new plan
    /// and refreshes key figures, then reads the stored row back; First throws if that row cannot
    /// be found.
    /// </summary>
    public async Task<JobPlan> Put(JobPlanInsertRequest request)
    {
        await this.ResolveAsync<bool>(new JobAccessCheckRequest() { Id = request.Id });

        using var cmd = Db.SqlProc("PlanCreateNew", new
        {
            user_id = UserSession.UserId,
            job_id = request.Id
        });

        // The output parameter must be added before execution; its Value is only filled after
        // ExecuteNonQueryAsync.
        var planId = cmd.AddParam("PlanId", direction: ParameterDirection.Output, dbType: DbType.Int32);

        await cmd.ExecuteNonQueryAsync();

        // The cast expects the procedure to set an integer; a DBNull output would make it throw.
        var newId = (int)planId.Value;

        SendToChannel("JobPlanUpdated", new { id = newId, jobId = request.Id, channelType = "Insert" });
        await ResolveAsync(new JobKeyFiguresNotificationRequest() { JobId = request.Id });

        return (await Db.SelectAsync<JobPlan>(x => x.Id == newId)).First();
    }
        
    /// <summary>
    /// Deletes a plan in a fixed order. It requires the plan to exist, to be inactive and not to be
    /// referenced by a Template row of type 3. It then deletes each task through TaskDeleteRequest
    /// and collects failures rather than stopping at the first. Only when every task is gone are
    /// the phases and the plan row removed, a job log written, and the deletion announced.
    /// </summary>
    public async Task<JobPlanDeleteResultVisualization> Delete(JobPlanDeleteRequest request)
    {
        var plan = await ResolveAsync(new PlanRequest { Id = request.Id });

        if (plan == null)
        {
            throw MessageException(MessageEnum._64406_JobPlanNotFound);
        }

        var jobId = plan.JobId;

        if (plan.Active)
        {
            throw MessageException(MessageEnum._64351_JobPlanMustNotActive);
        }

        // SingleAsync gives null when no template points at the plan; any match blocks the delete.
        var logItem = await Db.SingleAsync<Template>(x => x.ReferenceId == plan.Id && x.Type == 3);

        if (logItem != null)
        {
            throw MessageException(MessageEnum._64505_PlanIsUsedAsTemplate);
        }
          
        var result = new JobPlanDeleteResultVisualization();
        var tasks = await Db.SelectAsync(Db.From<Task>().Where(x => x.PlanId == plan.Id));
        
        var msgs = new List<string>();
        // A failing task does not stop the loop, so the user receives one message line for every
        // task that could not be removed.
        for (var i = 0; i < tasks.Count; i++)
        {
            try
            {
                await ResolveAsync(new TaskDeleteRequest { Id = tasks[i].Id });
            }
            catch (Exception ex)
            {
                var message = ex.Message;
                // An HttpError whose ErrorId header parses as an integer carries its text behind a
                // "###<id>¤¤¤" prefix, which is cut off. For ErrorId 123 the prefix "###123¤¤¤" is
                // 9 characters long, so the first 9 characters are removed before trimming.
                if (ex is HttpError httpError && httpError.Headers.ContainsKey("ErrorId") && int.TryParse(httpError.Headers["ErrorId"], out var errorId))
                {
                    var prefix = "###" + errorId + "¤¤¤";
                    message = ex.Message.Substring(prefix.Length).Trim();
                }
                msgs.Add(GetMessage(MessageEnum._66795_CouldNotDeleteTask, tasks[i].Id.ToString(), message));
            }
        }
        
        if (msgs.Any())
        {
            // The first line is the _66794 text and the following lines are the distinct per-task
            // messages, so duplicate failure texts appear once; the plan and its phases stay in
            // place.
            throw new WorkBookMessageException($"{GetMessage(MessageEnum._66794_RemovingTasksLeftPlanMissing) + Environment.NewLine}{string.Join(Environment.NewLine, msgs.Distinct())}", MessageEnum._66794_RemovingTasksLeftPlanMissing);
        }
        
        // Re-checks the table so the phases and plan are removed only when no task row still
        // refers to the plan, even if every delete call returned without error.
        if (!await Db.ExistsAsync(Db.From<Task>().Where(x => x.PlanId == plan.Id)))
        {
            // Phases are deleted before the plan row.
            await Db.DeleteAsync(Db.From<TaskPhaseDTO>().Where(x => x.PlanId == plan.Id));
            await Db.DeleteByIdAsync<JobPlan>(plan.Id);
        }
        else
        {
            throw MessageException(MessageEnum._66794_RemovingTasksLeftPlanMissing);
        }

        result.Id = request.Id;
        result.Deleted = true;
        // Computed after the delete, so it is true when the job has no plans left.
        result.IsLastPlan = !(await Db.ExistsAsync(Db.From<JobPlan>().Where(x => x.JobId == jobId)));
        
        // The plan title and id come from the object loaded before deletion, since the row no
        // longer exists.
        await RunInProcessAsync(async () =>
        {
            var jobLog = new JobLog
            {
                JobId = jobId,
                JobObject = (int)LogObject.TaskPlan,
                UpdateType = (int)LogUpdateType.Delete,
                Comment = GetMessage(MessageEnum._63707_PlanDeletedFromJob, plan.Title),
                ObjectId = plan.Id,
                Status = 0
            };
            await ResolveAsync(jobLog, Verbs.Put);
        });
        
        // The message carries Deleted and IsLastPlan so listeners know whether the job now has no
        // plans.
        SendToChannel("JobPlanUpdated", new { id = request.Id, deleted = result.Deleted, isLastPlan = result.IsLastPlan, channelType = "Delete" });
        await ResolveAsync(new JobKeyFiguresNotificationRequest { JobId = jobId });
        return result;
    }

    /// <summary>
    /// Copies a plan, optionally into another job. The target job's access is checked before the
    /// missing-plan check. Inside one transaction it inserts the new plan row, optionally
    /// deactivates the source, and copies the plan contents through
    /// JobPlanCopyPlanListCreateRequest. Notifications and the key-figure refresh run only after
    /// the transaction, using the plan read inside it.
    /// </summary>
    public async Task<JobPlan> Post(JobPlanDuplicateRequest request)
    {
        var oldJobPlan = await ResolveAsync(new PlanRequest { Id = request.Id });
        
        if (request.TargetJobId.HasValue)
        {
            await ResolveAsync(new JobAccessCheckRequest() { Id = request.TargetJobId.Value });
        }

        if (oldJobPlan == null)
        {
            throw MessageException(MessageEnum._64406_JobPlanNotFound);
        }

        var newJobPlan = default(JobPlan);
        // The financial method comes from the system variables and decides whether ETC is carried
        // over.
        var financialMethod = GetSystemVariable<int>(SystemVariableEnum.JobFinancialMethod);
        var enableETC = false;
       
        // Under WorkBook, the source EtcEnabled is copied only when the target job, or the source
        // job when no target is given, is billable. Under WorkBookETC it is always copied. Any
        // other method leaves ETC disabled.
        switch (financialMethod)
        {
            case FinancialMethod.WorkBook:
                if (await Db.ExistsAsync<Job>(x => x.Id == request.TargetJobId.GetValueOrDefault(oldJobPlan.JobId) && x.Billable == true)) 
                    enableETC = oldJobPlan.EtcEnabled;
                break;

            case FinancialMethod.WorkBookETC:
                enableETC = oldJobPlan.EtcEnabled;
                break;
        }
 
        await CreateTransactionAsync(async () =>
        {
            _connectionReuser.ReuseConnection();

            // Job, title, start date and Active come from the request when set, otherwise from the
            // source. The copy always starts with Normal status, not a simulation and not
            // schedule-locked, stamped with the current user and UTC time.
            var newPlanId = (int)await Db.InsertAsync(new JobPlan
            {
                JobId = request.TargetJobId ?? oldJobPlan.JobId,
                Title = request.NewTitle ?? oldJobPlan.Title,
                Description = oldJobPlan.Description,
                StartDate = request.NewStartDate ?? oldJobPlan.StartDate,
                Status = (int)PlanStatus.Normal,
                BookingLevel = oldJobPlan.BookingLevel,
                AutoExpandTask = oldJobPlan.AutoExpandTask,
                Active = request.ActivateNewPlan ?? oldJobPlan.Active,
                IsSimulation = false,
                SchedLock = false,
                Backwards = oldJobPlan.Backwards,
                UpdateId = UserSession.UserId,
                UpdateDate = DateTime.UtcNow,
                BookingMethod = oldJobPlan.BookingMethod,
                EtcEnabled = enableETC
            },selectIdentity: true);

            // The row is re-read so the returned plan holds database-filled values as well as the
            // inserted ones.
            newJobPlan = await Db.SingleByIdAsync<JobPlan>(newPlanId);

            // Deactivate source plan
            if (request.DeActivateOriginalPlan.GetValueOrDefault(false))
            {
                // The source plan is deactivated with an internal patch of Id and Active, where
                // Active is the string "False" from bool.ToString().
                await RunInProcessAsync(async () =>
                    await ResolveAsync(new JobPlanPatchInternalRequest
                    {
                        Patch = new Dictionary<string, string>() { { nameof(JobPlan.Id), oldJobPlan.Id.ToString() }, { nameof(JobPlan.Active), false.ToString() } }
                    }));
            }

            var startDate = oldJobPlan.StartDate ?? DateTime.Today;
            var newType = 1; // Use the same as original plan
            // Date type 2 with the requested date is used only when a new start date is given and
            // differs from the source's. Otherwise type 1 keeps the source start, or today when
            // the source has none. For example, a source without a start date plus a requested
            // date gives type 2.
            if (!request.NewStartDate.Equals(oldJobPlan.StartDate) && request.NewStartDate.HasValue)
            {
                newType = 2; // 2 - Date
                startDate = request.NewStartDate.Value;
            }

            // Copy options that are null count as false. EnableSchedule follows ActivateNewPlan
            // and is false when that is null, even though the plan's Active flag then falls back
            // to the source value.
            await ResolveAsync<bool>(new JobPlanCopyPlanListCreateRequest
            {
                FromPlanId = oldJobPlan.Id,
                ToPlanId = newJobPlan.Id,
                NewStartDate = startDate,
                NewDateType = newType,
                CopyTaskResource = request.CopyTaskRes.GetValueOrDefault(),
                CopyResourceHours = request.CopyResHrs.GetValueOrDefault(),
                CopyTaskBriefing = request.CopyBriefings,
                EnableSchedule = request.ActivateNewPlan.GetValueOrDefault(),
                ForceAllTasks = true
            });
        });

        // newJobPlan was assigned inside the transaction delegate, which has completed by this
        // point.
        SendToChannel("JobPlanUpdated", new { id = newJobPlan.Id, jobId = newJobPlan.JobId, channelType = "Insert" });
        await ResolveAsync(new JobKeyFiguresNotificationRequest() { JobId = newJobPlan.JobId });

        return newJobPlan;
    }
    
    /// <summary>
    /// Adds one task to every phase of the plan that has no tasks. When the activity schema is on,
    /// an ActivityId is required. Any given ActivityId must be an active activity of the plan's
    /// job, otherwise _60831 is raised. The inserts run in one transaction.
    /// </summary>
    public async Task<bool> Post(CreateTaskBasedOnPhaseRequest request)
    {
        var plan = await ResolveAsync(new PlanRequest() { Id = request.PlanId });
        if (plan == null)
        {
            throw MessageException(MessageEnum._64406_JobPlanNotFound);
        }

        if (GetSystemVariable<bool>(SystemVariableEnum.UseActivitySchema))
        {
            if (!request.ActivityId.HasValue)
            {
                // Ask for a Activity 
                throw MessageException(MessageEnum._64186_UseActivitySchema);
            }
        }
        
        if (request.ActivityId.HasValue)
        {
            var activities = await ResolveAsync(new ActivitiesRequest() { Active = true, JobId = plan.JobId, ActivityId = request.ActivityId.Value });

            if (activities.Count == 0)
            {
                throw MessageException(MessageEnum._60831_ResourceNotFound); 
            }
        }
        
        
        return await CreateTransactionAsync(async () =>
        {
            // Finding the phases used in the plan  
            var planPhases = Db.From<Task>().Where(x => x.PlanId == request.PlanId);
            // Collects the distinct phase numbers that already have at least one task in this
            // plan.
            planPhases.SelectDistinct(x => x.PhaseNumber);
            
            var allTasksPhases = await Db.SelectAsync<int>(planPhases);
            
            var projNoMi = Db.From<TaskPhaseDTO>().Select(x => new
            {
                x.PlanId,
                x.PhsNo
            });
            projNoMi.Where(x => x.PlanId == request.PlanId);
            // Keeps only phase rows of this plan whose number is not among those used by tasks.
            projNoMi.WBNotIn(x => x.PhsNo, allTasksPhases);
            
            var planPhasesNotUsed = await Db.SelectAsync(projNoMi);
            
            foreach (var p in planPhasesNotUsed)
            {
                // Each empty phase gets exactly one new task, carrying the requested ActivityId,
                // which may be null.
                await ResolveAsync(new TaskInsertRequest { PlanId = p.PlanId, PhaseNumber = p.PhsNo, ActivityId = request.ActivityId});
            }
            
            return true;
        });
    }
    
    /// <summary>
    /// Applies the same patch to every task of one phase, where request.Id is the phase number.
    /// Each task is patched separately through TaskPatchRequest, then the phase's tasks are read
    /// again and returned.
    /// </summary>
    public async Task<List<Task>> Post(UpdateTasksBasedOnPhaseRequest request)
    {
        var plan = await ResolveAsync(new PlanRequest
        {
            Id = request.PlanId
        });
        
        if (plan == null)
        {
            throw MessageException(MessageEnum._64406_JobPlanNotFound);
        }

        var tasksToUpate = await ResolveAsync(new TasksRequest
        {
            PlanId = request.PlanId,
            PhaseNumber = request.Id
        });

        foreach (var t in tasksToUpate)
        {
            var patch = new Dictionary<string, string>();
            patch.Add("Id", t.Id.ToString());
            // The request's patch entries are added after "Id"; an entry named "Id" in the request
            // makes Dictionary.Add throw.
            request.Patch.ToList().ForEach(x => patch.Add(x.Key, x.Value));

            await ResolveAsync(new TaskPatchRequest() { Patch = patch }); 
        }

        return await ResolveAsync(new TasksRequest
        {
            PlanId = request.PlanId,
            PhaseNumber = request.Id
        });
    }

    /// <summary>
    /// Duplicates a phase with PlanPhaseDuplicate, which reports the new phase number through an
    /// output parameter. The new phase and its tasks are then read and, when asked, briefings are
    /// copied to the new tasks. The phase is announced as inserted, each new task gets its own
    /// notification, and key figures are refreshed.
    /// </summary>
    [RequiredRole("2")]
    public async Task<TaskPhaseDTO> Post(JobPlanPhaseDuplicateRequest request)
    {
        var newPhaseNumber = 0;
        var jobplan = await ResolveAsync(new PlanRequest{ Id = request.PlanId });

        if (jobplan == null)
        {
            throw MessageException(MessageEnum._64406_JobPlanNotFound);
        }
        
        var taskPhase = (await ResolveAsync(new TaskPhasesPlanRequest() { PlanId = request.PlanId, PhaseNumber = request.PhaseNumber})).FirstOrDefault();
        
        if (taskPhase == null)
        {
            throw MessageException(MessageEnum._65908_TaskPhaseNotFound);
        }

        using (var cmd = Db.SqlProc("PlanPhaseDuplicate", new { User_Id = UserSession.UserId, PlanId = request.PlanId, PhsNo = request.PhaseNumber, fcopyres = request.CopyResource }))
        {
            var newPhaseNum = cmd.AddParam("NewPhaseNum", direction: ParameterDirection.Output, dbType: DbType.Int32);
            await cmd.ExecuteNonQueryAsync();
            // The new phase number is read after execution and drives the reads that follow.
            newPhaseNumber = (int)newPhaseNum.Value;
        }

        var phase = await ResolveAsync(new TaskPhasesPlanRequest() { PlanId = request.PlanId, PhaseNumber = newPhaseNumber });
        
        var duplicatedPhase = phase.FirstOrDefault();

        var tasks = await ResolveAsync(new TasksRequest
        {
            PlanId = request.PlanId,
            PhaseNumber = newPhaseNumber
        });

        if (request.CopyBriefing)
        {
            foreach (var t in tasks)
            {
                // Each new task's TemporaryId is used as the source briefing reference and its Id
                // as the destination. Missing briefings are skipped and existing ones are not
                // overwritten.
                await ResolveAsync(new DuplicateDocumentRequest
                {
                    RefId = (int)t.TemporaryId,
                    RefType = RichTextStorageReferenceTypes.TaskBriefing,
                    DestinationRefId = t.Id,
                    DestinationRefType = RichTextStorageReferenceTypes.TaskBriefing,
                    ErrorIfNotFound = false,
                    Overwrite = false
                });
            }
        }

        SendToChannel("PhaseUpdated", new { id = duplicatedPhase.Id, planId = request.PlanId, channelType = "Insert" }); 
        
        foreach (var t in tasks)
        {
            // Task notifications use the Gantt-focus-on-parent variant with Insert type.
            SendToChannel(new TaskUpdatedWithGanttOptionFocusOnParentNotification(t.Id, t.PlanId, NotificationType.Insert));
        }

        await ResolveAsync(new JobKeyFiguresNotificationRequest() { JobId = jobplan.JobId });
        
        return duplicatedPhase; 
    }

    /// <summary>
    /// Returns the phases of several plans in one query. An empty array returns an empty list
    /// without querying. Otherwise the job SQL expression is joined to plans and phases, so phases
    /// of plans outside the user's job scope are left out.
    /// </summary>
    public async Task<List<TaskPhaseDTO>> Get(JobPlanPhasesRequest[] request)
    {
        if (request.Count() == 0)
        {
            return new List<TaskPhaseDTO>();
        }
        
        var jobSql = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        jobSql.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
        jobSql.Join<JobPlan, TaskPhaseDTO>((jp, tp) => jp.Id == tp.PlanId);
        // Filters on the plan ids from the request; duplicate ids in the request have no further
        // effect.
        jobSql.WBIn<Job, JobPlan>(jp => jp.Id, request.Select(x => x.Id));

        return await Db.WBSelectAsync<Job, TaskPhaseDTO>(jobSql);
    }

    /// <summary>
    /// Merges phase MergeId into phase Id. Both phases and both plans must exist and neither plan
    /// may belong to the default sync job. The tasks of the old phase are read first. Inside a
    /// transaction each one is patched to the target phase number, and also to the target plan when
    /// the phases belong to different plans; then the old phase is deleted through
    /// TaskPhaseDeleteRequest.
    /// </summary>
    public async Task<bool> Post(JobTaskPhaseMerge request)
    {
        ReuseConnection();

        var phase = await Db.SingleByIdAsync<TaskPhaseDTO>(request.Id);
        // A missing phase raises a plain Exception with the id, not a message exception.
        if (phase == null)
            throw new Exception($"Phase with id {request.Id} does not exist");

        var oldPhase = await Db.SingleByIdAsync<TaskPhaseDTO>(request.MergeId);
        if (oldPhase == null)
            throw new Exception($"Phase with id {request.MergeId} does not exist");

        var plan = await ResolveAsync(new PlanRequest() { Id = phase.PlanId });
        if (plan == null)
        {
            throw MessageException(MessageEnum._64406_JobPlanNotFound);
        }

        defaultSyncJobCheck(plan.JobId);

        var oldPlan = await ResolveAsync(new PlanRequest() { Id = oldPhase.PlanId });
        if (oldPlan == null)
        {
            throw MessageException(MessageEnum._64406_JobPlanNotFound);
        }

        defaultSyncJobCheck(oldPlan.JobId);

        var tasksq = Db.From<Task>()
            .Where(x => x.PlanId == oldPhase.PlanId && x.PhaseNumber == oldPhase.PhsNo)
            .Select(x => x.Id);

        // Only task ids are selected; they are all the patch loop needs.
        var tasks = await Db.SelectAsync(tasksq);

        await CreateTransactionAsync(async () =>
        {
            foreach (var t in tasks)
            {
                var patch = new Dictionary<string, string>();
                patch.Add("Id", t.Id.ToString());
                patch.Add("PhaseNumber", phase.PhsNo.ToString());
                // PlanId is patched only when the merge crosses plans, so a same-plan merge
                // changes the phase number alone.
                if (oldPhase.PlanId != phase.PlanId)
                {
                    patch.Add("PlanId", phase.PlanId.ToString());
                }
                await ResolveAsync(new TaskPatchRequest() { Patch = patch });
            }

            await ResolveAsync(new TaskPhaseDeleteRequest() { Id = oldPhase.Id });
        });

        return true;
    }

    /// <summary>
    /// Checks that the plan exists before returning its phases; no job access filter is applied
    /// here.
    /// </summary>
    public async Task<List<TaskPhaseDTO>> Get(JobPlanPhasesRequest request)
    {
        var plan = await ResolveAsync(new PlanRequest()
        {
            Id = request.Id
        });
        
        if (plan == null)
        {
            throw MessageException(MessageEnum._64406_JobPlanNotFound);
        }
                
        return await Db.SelectAsync<TaskPhaseDTO>(x => x.PlanId == request.Id);
    }
    
    /// <summary>
    /// Looks up phases by (phase number, plan id) pairs. Plan ids are first filtered through the
    /// job SQL expression, and pairs whose plan is not visible are dropped before the phase query.
    /// </summary>
    public async Task<List<TaskPhaseDTO>> Get(JobPlanPhaseRequest[] request)
    {
        var phsql = Db.From<TaskPhaseDTO>();
        var multiIds = new List<WBMultiIds>();
        
        var jobSql = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        jobSql.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
        jobSql.WBIn<Job, JobPlan>(jp => jp.Id, request.Select(x => x.Id));
        jobSql.Select<JobPlan>(jp => jp.Id);

        var planIds = await Db.WBSelectAsync<Job, int>(jobSql);
        foreach (var p in request)
        {
            if (planIds.Contains(p.Id))
            {
                // Id1 holds the phase number and Id2 the plan id, matching the column order given
                // to WBMultiIn below.
                multiIds.Add(new WBMultiIds
                {
                    Id1 = p.PhaseNo,
                    Id2 = p.Id
                });    
            }
        }
        
        phsql.WBMultiIn(x => x.PhsNo, x => x.PlanId, multiIds);
        return await Db.WBSelectAsync(phsql);
    }
    
    /// <summary>
    /// Wraps the batch lookup with a single pair; returns null when the phase does not exist or its
    /// plan is not visible.
    /// </summary>
    public async Task<TaskPhaseDTO> Get(JobPlanPhaseRequest request)
    {
        return (await Get(new JobPlanPhaseRequest[] 
        { 
            new ()
            {
                Id = request.Id,
                PhaseNo = request.PhaseNo
            }
        })).FirstOrDefault();
    }
    
    /// <summary>
    /// Blocks changes on the job configured as the default sync internal job by throwing _65987.
    /// </summary>
    private void defaultSyncJobCheck(int jobId)
    {
        if (jobId == GetSystemVariable<int>(SystemVariableEnum.JobDefaultSyncInternalJob))
        {
            throw MessageException(MessageEnum._65987_CantUserASyncPlan);
        }
    }
    
    /// <summary>
    /// Renumbers the tasks of a plan 1..n in the chosen order and patches only the tasks whose
    /// number changes. It returns true when at least one task changed and false when none did or
    /// the plan has no tasks. Only account types above User may call it.
    /// </summary>
    public async Task<bool> Post(JobPlanSortRequest request)
    {
        if (!(UserSession.UserAccountType > (int)UserAccountType.User))
        {
            throw new AccessViolationException("Access denied");
        }

        var plan = await ResolveAsync(new PlanRequest { Id = request.Id});
        if (plan == null)
        {
            throw MessageException(MessageEnum._64406_JobPlanNotFound);
        }

        var taskSql = Db.From<Task>();
        taskSql.Where(x => x.PlanId == request.Id);
        taskSql.Select(x => x.Id).Select(x => new { x.Id, x.TaskNumber });

        switch (request.SortType)
        {
            case SortByTaskId:
                // PlanId is fixed by the filter, so the order is decided by the following fields,
                // with Id as the final tie-breaker so equal dates or phases still give a stable
                // order.
                taskSql.OrderByFields(nameof(Task.PlanId), nameof(Task.Id));
                break;

            case SortByStartDate:
                taskSql.OrderByFields(nameof(Task.PlanId), nameof(Task.StartDate), nameof(Task.Id));
                break;

            case SortByEndDate:
                taskSql.OrderByFields(nameof(Task.PlanId), nameof(Task.EndDate), nameof(Task.Id));
                break;

            case SortByPhaseAndTaskId:
                taskSql.OrderByFields(nameof(Task.PlanId), nameof(Task.PhaseNumber), nameof(Task.Id));
                break;

            case SortByPhaseAndStartDate:
                taskSql.OrderByFields(nameof(Task.PlanId), nameof(Task.PhaseNumber), nameof(Task.StartDate), nameof(Task.Id));
                break;
        }

        var tasks = await Db.SelectAsync(taskSql);
        if (tasks.Count == 0)
        {
            return false;
        }

        var taskNumber = -1;
        var taskIds = new List<int>();
        // For stored numbers 1, 3, 4 the new numbers are 1, 2, 3. The second and third tasks are
        // patched and the first is left alone.
        for (var i = 0; i < tasks.Count; i++)
        {
            taskNumber = i + 1;
            
            if (tasks[i].TaskNumber != taskNumber)
            {
                tasks[i].TaskNumber = taskNumber;
                var patch = new Dictionary<string, string> { { nameof(Task.Id), tasks[i].Id.ToString() }, { nameof(Task.TaskNumber), tasks[i].TaskNumber.ToString() } };

                // Each change goes through the generic patch pipeline, with refreshCurrentItem
                // false.
                await (await this.PatchObject<Task>(_userSessionProvider, patch)).Execute(refreshCurrentItem: false);

                taskIds.Add(tasks[i].Id);
            }
        }

        // Each renumbered task gets an Update notification, followed by one plan-level
        // JobPlanTasksUpdated message that carries the plan's job id.
        if (taskIds.Count > 0)
        {
            var taskPlan = await Db.SingleByIdAsync<JobPlan>(request.Id);
            foreach (var taskId in taskIds)
            {
                SendToChannel(new TaskUpdatedNotification(taskId, request.Id, NotificationType.Update));
            }
            SendToChannel("JobPlanTasksUpdated", new { id = request.Id, jobId = taskPlan.JobId, channelType = "Update" });
            return true;
        }
        return false;
    }

    /// <summary>
    /// Reschedules chosen tasks of a plan. An empty or null id list returns an empty list at once.
    /// The plan must be visible through the job SQL expression, and ids that belong to other plans
    /// are dropped by the PlanId filter. The scheduling itself is done by JobPlanLogic with the
    /// request's method, days, structure flag and date.
    /// </summary>
    [RequiredRole("2")]
    public async Task<List<Task>> Post(JobPlanRescheduleTasksRequest request)
    {
        if (request.TaskIds.IsNullOrEmpty())
        {
            return new List<Task>();
        }

        var jobSql = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        jobSql.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
        jobSql.Where<JobPlan>(x => x.Id == request.Id);

        if (!await Db.ExistsAsync(jobSql))
        {
            throw MessageException(MessageEnum._64406_JobPlanNotFound);
        }

        var sql = Db.From<Task>();
        // Only the fields the logic needs for rescheduling are loaded.
        sql.Select(x => new { x.Id, x.StartDate, x.EndDate, x.AllowUseOffDay, x.WorkDays });
        sql.WBIn(x => x.Id, request.TaskIds);
        sql.Where(x => x.PlanId == request.Id);

        var tasks = await Db.WBSelectAsync(sql);

        if (!tasks.Any())
        {
            return new List<Task>();
        }

        return await _jobPlanLogic.RescheduleTask(tasks, request.Method, request.Days, request.KeepPlanStructure, request.Date);
    }
    
    /// <summary>
    /// Lists tasks with missing activity follow-up where the user is the responsible resource,
    /// within the requested company or, when none is given, the user's own company. When the list
    /// is empty, the user is removed from the follow-up conversation with reference id 0, if that
    /// conversation exists.
    /// </summary>
    public async Task<List<TaskMissingActivityFollowUpViewVisualization>> Get(JobTasksWithoutActivityVisualizationRequest request)
    {
        // Get the plans for the provided company 
        var jobSql = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        jobSql.Join<Job, TaskMissingActivityFollowUpViewVisualization>((j, t) => j.Id == t.JobId);
        if(request.CompanyId.HasValue)
        {
            jobSql.Where(x => x.CompanyId == request.CompanyId.Value);
        }
        else
        {
            jobSql.Where(x => x.CompanyId == UserSession.CompanyId);
        }
        
        // Only provides the tasks where the logged in user is the responsible resource
        jobSql.Where<TaskMissingActivityFollowUpViewVisualization>(x => x.TaskResponsibleResouceId == UserSession.UserId);

        var data = await Db.SelectAsync<TaskMissingActivityFollowUpViewVisualization>(jobSql);
        
        // Clears the conversations for the user
        if (data.Count == 0)
        {
            var conversations = await ResolveAsync(new ConversationRequest { ReferenceType = (int)WBPortalFeatureTypes.TaskMissingActivityFollowUp, ReferenceId = 0});
            if (conversations != null)
            {
                await ResolveAsync(new RemoveConversationRequest { ConversationId = conversations.Id, ResourceId = UserSession.UserId });
            }
        }
        return data;
    }

    /// <summary>
    /// Returns null without any check when the row does not exist; a found row is returned only
    /// after job access passes.
    /// </summary>
    public async Task<TaskMissingActivityFollowUpViewVisualization> Get(JobTaskWithoutActivityVisualizationRequest request)
    {
        var task = await Db.SingleByIdAsync<TaskMissingActivityFollowUpViewVisualization>(request.Id);

        if (task != null)
        {
            await this.ResolveAsync<bool>(new JobAccessCheckRequest() { Id = task.JobId });
        }
        return task;
    }

    /// <summary>
    /// Succeeds when the plan's job is visible through the user's job SQL expression, and otherwise
    /// throws _63472_NotAccessAction, so a hidden plan and a missing plan produce the same error.
    /// </summary>
    public async Task<bool> Get(JobPlanAccessCheckRequest request)
    {
        var jobSql = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        jobSql.Join<JobPlan>((x,y) => x.Id == y.JobId);
        jobSql.Where<JobPlan>(x => x.Id == request.Id);

        if (!await Db.ExistsAsync(jobSql))
        {
            // Only return description if current user has access to job.
            throw new WorkBookMessageException(GetMessage(MessageEnum._63472_NotAccessAction), MessageEnum._63472_NotAccessAction);
        }

        return true;
    }

    /// <summary>
    /// Maps each briefing to a task description for the plan, has the logic store them, then
    /// notifies the current user that the plan's tasks were updated.
    /// </summary>
    public async Task<bool> Post(JobPlanProposalTaskBriefingsCreateBackgroundInternalRequest request)
    {
        await this._jobPlanLogic.CreateTaskDescriptions(request.TaskBriefings.Map(x => new JobPlanTaskDescription { Description = x.Briefing, TaskId = x.TaskId }), request.PlanId);
        SendToUser(UserSession.UserId, new JobPlanTasksUpdatedNotification(request.PlanId));

        return true;
    }
}
