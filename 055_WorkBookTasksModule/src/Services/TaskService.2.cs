using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.Shared.WorkDays;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tasks.Logic;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Tasks.DataAccess;
using WorkBook.Tasks.DataAccess.TaskLinkDeleteRequest;
using WorkBook.Tasks.Logic.TaskLinkDeleteRequest;
using WorkBook.Tasks.Module.Services.TaskLinkDeleteRequest;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.Module.Services
{
	public abstract partial class TaskServiceBase : WorkBookService
	{
		/// <summary>
		/// Members carry explicit numbers, so adding or reordering members keeps existing values.
		/// </summary>
		internal enum TaskResourcePatchChangeEnum
		{
			ResId = 0,
			Hours = 1,
			HoursNotBooked = 2,
			DropCapacityCalc = 3,
			Done = 4,
			ProgressStatusId = 5,
			ApprovalStatus = 6,
			BookingApprovalStatus = 7,
			HideUntilNewComment = 8,
			Sale = 9,
			Cost = 10,
			Other = 11
		}

		/// <summary>
		/// Adds managers to the conversation on a task if certain system variables are enabled.
		/// </summary>
		/// <param name="taskid">The task identifier.</param>
		/// <param name="sysVar890">System variables.</param>
		/// <param name="sysVar1130">If set to<c>true</c> [system variable1130].</param>
		/// <returns></returns>
		private async System.Threading.Tasks.Task addManagersToConversation(int taskid, bool? sysVar890 = null, bool? sysVar1130 = null)
		{
			// An explicit argument overrides the stored system variable. A null argument falls
			// back to reading the setting, so callers that already hold the values can skip the
			// lookup.
			var sysvar890 = sysVar890 ?? GetSystemVariable<bool>(SystemVariableEnum.SystemVariable_890);
			// The sysVar1130 argument overrides the value read from SystemVariable_1138. That
			// value controls whether the job's responsible person is added.
			var sysvar1138 = sysVar1130 ?? GetSystemVariable<bool>(SystemVariableEnum.SystemVariable_1138);

			//Check system variables
			if (sysvar1138 || sysvar890)
			{
				//Get managers.
				var mgrExpression = Db.From<Job>()
					.Join<Job, JobPlan>((x, y) => x.Id == y.JobId)
					.Join<JobPlan, WorkBook.Shared.ServiceModel.DTO.Task.Task>((x, y) => x.Id == y.PlanId)
					.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id == taskid)
					.Select(x => new { x.ProductionManagerEmpId, x.ResponsibleId });

				//Await manaager id task
				var job = await Db.SingleAsync(mgrExpression);

				//Get conversation.
				var convExpression = Db.From<ConversationDTO>()
					.Where<ConversationDTO>(x => x.ReferenceId == taskid && x.ReferenceType == (int)ConversationReferenceTypeEnum.Task)
					.Select(x => x.Id);

				//Await conversation id.
				var conversationId = await Db.ScalarAsync<int>(convExpression);

				//Add responsible if system variable 1138 is enabled - job.ResponsibleId != 0
				if (sysvar1138 && job.ResponsibleId != 0)
				{
					// The job expression is built for the responsible resource and then narrowed
					// to the job that owns this task. The later Exists check is therefore true
					// only if that resource passes the expression's job filter for this particular
					// job.
					var responsibleMaxPhaseIdExp = await ResolveAsync<SqlExpression<Job>>(new WorkBook.Shared.ServiceModel.Requests.Job.JobSqlExpressionRequest { ResourceId = job.ResponsibleId });
					responsibleMaxPhaseIdExp.Join<Job, JobPlan>((x, y) => x.Id == y.JobId);
					responsibleMaxPhaseIdExp.Join<JobPlan, WorkBook.Shared.ServiceModel.DTO.Task.Task>((x, y) => x.Id == y.PlanId);
					responsibleMaxPhaseIdExp.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id == taskid);

					// The responsible person is added to the conversation only when the narrowed
					// expression returns a row.
					var checkResponsible = await ServiceStackHacks.ExistsAsync(Db, responsibleMaxPhaseIdExp);

					if (checkResponsible)
					{
						// Mention is false, so the person is added without being mentioned.
						// CreateTaskErrorType.DoNotCreate is passed as the error handling for this
						// delayed call.
						await DelayedResolve<bool>(new ConversationAddResourceRequest { ConversationId = conversationId, ResourceId = job.ResponsibleId, Mention = false }, "PUT", CreateTaskErrorType.DoNotCreate);
					}
				}

				//Add production manager id if system variable 890 is enabled - job.ProductionManagerEmpId != 0
				if (sysvar890 && job.ProductionManagerEmpId != 0)
				{
					// Same narrowing as for the responsible person, but built for the production
					// manager's resource id.
					var productionManagerMaxPhaseIdExp = await ResolveAsync<SqlExpression<Job>>(new WorkBook.Shared.ServiceModel.Requests.Job.JobSqlExpressionRequest { ResourceId = job.ProductionManagerEmpId });
					productionManagerMaxPhaseIdExp.Join<Job, JobPlan>((x, y) => x.Id == y.JobId);
					productionManagerMaxPhaseIdExp.Join<JobPlan, WorkBook.Shared.ServiceModel.DTO.Task.Task>((x, y) => x.Id == y.PlanId);
					productionManagerMaxPhaseIdExp.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id == taskid);

					var productionManagerMaxPhaseIdExpCheck = await ServiceStackHacks.ExistsAsync(Db, productionManagerMaxPhaseIdExp);

					if (productionManagerMaxPhaseIdExpCheck)
					{
						await DelayedResolve<bool>(new ConversationAddResourceRequest { ConversationId = conversationId, ResourceId = job.ProductionManagerEmpId, Mention = false }, "PUT", CreateTaskErrorType.DoNotCreate);
					}
				}
			}
		}

		/// <summary>
		/// Applies the patch to the given task.
		/// </summary>
		/// <param name="patch">The patch.</param>
		/// <param name="returndata">if set to <c>true</c> [returndata].</param>
		/// <param name="taskResIdsAlreadyDone">The task resource ids already done.</param>
		/// <param name="allowEditExternal">if set to <c>true</c> [allow edit external].</param>
		/// <param name="ticketOpenNewAssignedResource">If set to a resource ID, this will indicate that it will open the task.</param>
		/// <param name="skipAccessCheck">if set to true the normal user access permissions to the task will be skipped - should only be true if the user has access to the task from a different service function.</param>
		/// <param name="skipRunAutomaticCapacityCalculation"></param>
		/// <returns></returns>
		internal async Task<WorkBook.Shared.ServiceModel.DTO.Task.Task> PatchInternal(Dictionary<string, string> patch, bool returndata = true, List<int> taskResIdsAlreadyDone = null, bool allowEditExternal = false, int? ticketOpenNewAssignedResource = null, bool skipAccessCheck = false, bool? skipRunAutomaticCapacityCalculation = false)
		{
			// Throws ArgumentException before any lookup when the patch has no Id or the Id is not
			// an integer.
			int taskId = ParseTaskId(patch);

			var isConsultant = GetIsConsultant();

			var userIsResponsible = await UserIsResponsible(taskId);

			// When UserIsResponsible returns the default value of its type, external editing is
			// allowed whatever the caller passed in.
			if (userIsResponsible == default) allowEditExternal = true;

			ObjectPatchInternalOptions patcherOptions = new ObjectPatchInternalOptions
			{
				ReturnData = returndata,
				AllowEditExternal = allowEditExternal,
				TicketOpenNewAssignedResource = ticketOpenNewAssignedResource,
				SkipAccessCheck = skipAccessCheck,
				SkipRunAutomaticCapacityCalculation = skipRunAutomaticCapacityCalculation
			};

			// Consultants get a patcher that excludes resource-related patch fields.
			var patcher = await ResolveAsync<ObjectPatcher>(
				new PatchRequest
				{
					ExcludePatchFieldsRelatedToResource = isConsultant
				},
				HttpMethods.Patch);

			// Adding managers to the conversation is best effort. Any exception is logged and
			// swallowed, so a failure here never stops the patch from being applied.
			try
			{
				await addManagersToConversation(taskId);
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			// The managers are added before the patch is written, so that step sees the task's job
			// as it stood before this patch.
			var ret = await patcher.PatchToReturnDTOAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(patch, patcherOptions);

			return ret;
		}

		protected static int ParseTaskId(Dictionary<string, string> patch)
		{
			// The key lookup is case-sensitive unless the dictionary was created with a different
			// comparer. An entry "id" does not satisfy this check.
			if (!patch.ContainsKey("Id"))
			{
				throw new ArgumentException("Patch dictionary must contain an Id entry");
			}

			int taskId;
			// int.TryParse also rejects values outside the Int32 range, and those fail here too.
			if (!int.TryParse(patch["Id"], out taskId))
			{
				throw new ArgumentException("Id could not be parsed as an integer");
			}
			return taskId;
		}

		private readonly TaskLinkOriginRefresher _taskLinkOriginRefresher;
		private readonly ITaskLinkDeleteRepository _taskLinkDeleteRepository;

		/// <summary>
		/// The tasks that calculateEnd moved (or found in place), answered by the move handlers.
		/// </summary>
		private readonly List<WorkBook.Shared.ServiceModel.DTO.Task.Task> tasksToUpdate = new List<WorkBook.Shared.ServiceModel.DTO.Task.Task>();

		// The two link repositories of TaskServiceBase.cs's constructor (left out there), which the task link delete
		// and so the date move of linked tasks work on.
		public TaskServiceBase()
		{
			_taskLinkOriginRefresher = new TaskLinkOriginRefresher(this);
			_taskLinkDeleteRepository = new TaskLinkDeleteRepository(this);
		}

		/// <summary>
		/// Written (no file holds the handler): the tasks linked underneath each given task get their start and end
		/// dates from their links (calculateEnd); answers the tasks so handled.
		/// </summary>
		public async Task<List<WorkBook.Shared.ServiceModel.DTO.Task.Task>> Post(TaskMoveInternalRequest request)
		{
			foreach (var id in request.Ids ?? new List<int>())
			{
				await calculateEnd(id);
			}

			return tasksToUpdate;
		}

		/// <summary>
		/// Written (no file holds the handler): the tasks linked underneath the task get their start and end dates
		/// from their links (calculateEnd); answers the tasks so handled.
		/// </summary>
		public async Task<List<WorkBook.Shared.ServiceModel.DTO.Task.Task>> Post(MoveTaskRequest request)
		{
			await calculateEnd(request.Id);

			return tasksToUpdate;
		}

		/// <summary>
		/// Written (no file holds the handler; 017's TaskLinkDeleteRepository, 038's TaskLinkOriginRefresher and this
		/// part's TaskLinkInternalDeleteParam are named after it): the link given by its id, or by its source and target
		/// when it has none, is deleted through TaskLinkInternalDeleteAsync; false when no such link is stored.
		/// </summary>
		public async Task<bool> Delete(WorkBook.Shared.ServiceModel.Requests.Task.TaskLinkDeleteRequest request)
		{
			return await TaskLinkInternalDeleteAsync(new TaskLinkInternalDeleteParam(request.Id, request.Source, request.Target));
		}

		/// <summary>
		/// Written (no file holds the handler): the link is stored through .13's InsertLink (its id "source_target"; a
		/// link that would close a loop is answered null) and the linked tasks are moved.
		/// </summary>
		public async Task<TaskLink> Put(TaskLinkInsertRequest request)
		{
			return await InsertLink(request);
		}

		/// <summary>
		/// Written (no file holds the handler; 070's JobPlanLogic sends it when a job plan is created or copied): each link
		/// is stored as Put(TaskLinkInsertRequest) stores it, in the given order; answers what each insert answered.
		/// </summary>
		public async Task<List<TaskLink>> Put(TaskLinkInsertBatchInternalRequest request)
		{
			var links = new List<TaskLink>();
			foreach (var link in request.Requests ?? Array.Empty<TaskLinkInsertRequest>())
			{
				links.Add(await InsertLink(link));
			}

			return links;
		}

		/// <summary>
		/// Written (no file holds the handler; .13's InsertLink sends it for a link that is already stored): the patch is
		/// written through the engine's patcher, as PatchInternal writes a task's, and the patched link answered.
		/// </summary>
		public async Task<TaskLink> Patch(TaskLinkPatchRequest request)
		{
			var patcher = await ResolveAsync<ObjectPatcher>(new PatchRequest(), HttpMethods.Patch);

			return await patcher.PatchToReturnDTOAsync<TaskLink>(request.Patch, new ObjectPatchInternalOptions { ReturnData = true });
		}

		/// <summary>
		/// Written (.6's cleanTaskLinkUp calls it; no part declares it): each chain's root task (a source that no link
		/// targets) becomes the origin of every link reachable from it, through 038's TaskLinkOriginRefresher.
		/// </summary>
		internal async Task setCorrectOrigin(List<TaskLink> links)
		{
			var targets = links.Select(x => x.Target).ToHashSet();
			var roots = links.Select(x => x.Source).Where(x => !targets.Contains(x)).Distinct()
				.Select(root => new RefreshTaskLinkOriginParams(root, root)).ToList();

			await _taskLinkOriginRefresher.RefreshTaskLinkOriginAsync(roots);
		}

    // Moved from TaskServiceBase.10.cs
    public async Task calculateEnd(int start)
    {
        var taskLinks = await Db.SelectAsync<TaskLink>(x => x.Origin == start);

        var existingSources = new Dictionary<int, TaskLink>();
        foreach (var tl in taskLinks)
        {
            // Only the first link per source is kept, so later links from the same source are left
            // out of the loop check.
            if (!existingSources.ContainsKey(tl.Source))
                existingSources.Add(tl.Source, tl);
        }

        var firstTaskLink = taskLinks.FirstOrDefault(x => x.Source == start);
        // The loop check starts only from the start task's own outgoing link.
        if (firstTaskLink != null && isLinkLooped(firstTaskLink, existingSources, new List<TaskLink>()))
            throw new WorkBookMessageException(GetMessage(MessageEnum.EXCEPTION_65708), MessageEnum.EXCEPTION_65708);

        var q = Db.From<Shared.ServiceModel.DTO.Task.Task>()
            .Select(x => new { x.Id, x.StartDate, x.EndDate, x.WorkDays, x.AllowUseOffDay });

        var taskIds = taskLinks.Select(x => x.Target).ToList();
        // The start task is added so its own dates load even when it has no links.
        taskIds.Add(start);
        
        q.WBIn(x => x.Id, taskIds);

        var tasks = (await Db.WBSelectAsync(q)).ToDictionary(x => x.Id, y => y);
        // If the start task is not found, nothing is moved.
        if (!tasks.ContainsKey(start))
            return;
        
        var t = tasks[start];
        
        // Holiday and weekend data is loaded for every task in the chain before any dates are
        // recalculated.
        GetReused<TaskHolidayWeekendInfoProvider>()?.AddTasks(taskIds);

        Func<Shared.ServiceModel.DTO.Task.Task, Task>? tmp = null;
        // The lambda is declared as null first so it can call itself; it walks depth first,
        // updating each target before the targets linked from it.
        tmp = async cj =>
        {
            foreach (var taskLink in taskLinks.Where(x => x.Source == cj.Id))
            {
                if (tasks.ContainsKey(taskLink.Target))
                {
                    var planTask = tasks[taskLink.Target];
                    tasksToUpdate.Add(await updateTask(planTask));
                    await tmp(planTask);
                }
            }
        };

        await tmp(t);
    }

        // Moved from TaskServiceBase.6.cs
        #region Private method
        private async Task<Shared.ServiceModel.DTO.Task.Task> updateTask(Shared.ServiceModel.DTO.Task.Task targetTask)
        {
            var bindings = await Db.SelectAsync<TaskLink>(x => x.Target == targetTask.Id);

            var startDates = new List<DateTime>();
            var endDates = new List<DateTime>();
            var newStartDate = targetTask.StartDate;
            var newEndDate = targetTask.EndDate;
            var workdaysLogic = GetTaskWorkdaysLogic();
            foreach (var binding in bindings)
            {
                var sourceTask = await Db.SingleAsync(Db.From<Shared.ServiceModel.DTO.Task.Task>().Where(x => x.Id == binding.Source).Select(x=> new {x.Id, x.StartDate, x.EndDate}));                                
                if (sourceTask == null)
                {
                    // The source task no longer exists, so the broken link is removed. The target
                    // is not moved and child origins are not refreshed, because this method is
                    // already recalculating the target.
                    await TaskLinkInternalDeleteAsync(new TaskLinkInternalDeleteParam(binding.Id, binding.Source, binding.Target), skipRefreshingChildrenOrigin: true, moveTask: false);
                    continue;
                }

                var lag = 0;
                switch ((BindingType)binding.Type)
                {
                    case BindingType.FinishToStart:
                        if (binding.Lag != null)
                        {
                            // Lag is stored in hours, and integer division cuts toward zero. Then
                            // it moves one day further away from zero. For example, 48h becomes 2
                            // then 3, -30h becomes -1 then -2, and 10h becomes 0 then 1. A null
                            // lag stays 0, so counting starts the day after the source ends.
                            lag = binding.Lag.Value / 24;
                            if (lag < 0) lag--;
                            else lag++;
                        }
                        if (lag < 0)
                        {
                            // A negative lag counts back from the source end. -1 turns the
                            // adjusted -2 back into 1 day. Positive lags instead count forward
                            // from the day after the end.
                            newStartDate = await  workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.EndDate, lag * -1 - 1, targetTask.AllowUseOffDay, isBackwards: true);
                        }
                        else
                        {
                            newStartDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.EndDate.AddDays(1), lag, targetTask.AllowUseOffDay, isBackwards: false);
                        }
                        newEndDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, newStartDate, targetTask.WorkDays, targetTask.AllowUseOffDay, isBackwards: false);
                        break;
                    case BindingType.StartToStart:
                        if (binding.Lag != null)
                        {
                            lag = binding.Lag.Value / 24;
                            if (lag < 0) lag--;
                            else lag++;
                        }
                        if (lag < 0)
                        {
                            newStartDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.StartDate, lag * -1, targetTask.AllowUseOffDay, isBackwards: true);
                        }
                        else
                        {
                            newStartDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.StartDate, lag, targetTask.AllowUseOffDay, isBackwards: false);
                        }
                        newEndDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, newStartDate, targetTask.WorkDays, targetTask.AllowUseOffDay, isBackwards: false);
                        break;
                    case BindingType.FinishToFinish:
                        // With no lag, a finish-to-finish link uses -1 and takes the backward
                        // branch. A stored lag of 0 or less moves one more day negative, so 0h
                        // gives -1 and -24h gives -2. A positive lag is kept as is.
                        var defaultLag = -1;
                        if (binding.Lag != null)
                        {
                            defaultLag = binding.Lag.Value / 24;
                            if (defaultLag <= 0) defaultLag--;
                            
                        }
                        if (defaultLag < 0)
                        {
                            // This branch counts back the task's length from the source start
                            // shifted by the lag, then counts forward the same length for the end.
                            newStartDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.StartDate.AddDays(defaultLag), targetTask.WorkDays, targetTask.AllowUseOffDay, isBackwards: true);
                            newEndDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, newStartDate, targetTask.WorkDays, targetTask.AllowUseOffDay, isBackwards: false);
                        }
                        else
                        {
                            // The end is placed first and the start is counted back from it by the
                            // task's length.
                            newEndDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.StartDate, defaultLag, targetTask.AllowUseOffDay, isBackwards: false);
                            newStartDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, newEndDate, targetTask.WorkDays, targetTask.AllowUseOffDay, isBackwards: true);
                        }
                        break;
                    case BindingType.StartToFinish:
                        // Unlike the other link types, only a positive lag gets the extra day
                        // here. A negative lag is used as the plain day count, so -48h means 2
                        // days back from the source end.
                        lag = 0;
                        if (binding.Lag != null)
                        {
                            lag = binding.Lag.Value / 24;
                            if (lag >0) lag++;
                        }
                        if (lag < 0)
                        {
                            newEndDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.EndDate, lag * -1, targetTask.AllowUseOffDay, isBackwards: true);
                        }
                        else
                        {
                            newEndDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, sourceTask.EndDate, lag, targetTask.AllowUseOffDay, isBackwards: false);
                        }
                        newStartDate = await workdaysLogic.GetFirstWorkDateTask(targetTask.Id, newEndDate, targetTask.WorkDays, targetTask.AllowUseOffDay, isBackwards: true);
                        break;
                }
                startDates.Add(newStartDate);
                endDates.Add(newEndDate);
            }
            // Max throws on an empty list, so this method needs at least one incoming link whose
            // source task still exists. Links dropped at 57 add no entry.
            newStartDate = startDates.Max();
            // The end date comes from the same link that gave the latest start, so start and end
            // always come from one link. If several links give that start, IndexOf takes the first
            // one.
            newEndDate = endDates[startDates.IndexOf(newStartDate)];

            // The patch runs only when a date actually changes, which avoids a write and a change
            // broadcast for no-op recalculations.
            if (targetTask.StartDate != newStartDate || targetTask.EndDate != newEndDate)
            {
                targetTask.StartDate = newStartDate;
                targetTask.EndDate = newEndDate;

                Dictionary<string, string> All = new Dictionary<string, string>
                {
                    { "Id", targetTask.Id.ToString() },
                    { "StartDate", GetServiceStackTime(newStartDate) },
                    { "EndDate",  GetServiceStackTime(newEndDate) },
                };
                return (await PatchInternal(All, true, null, false, null, false, false)) as Shared.ServiceModel.DTO.Task.Task;
            }

            return targetTask;
        }

        #endregion

        internal async Task<bool> TaskLinkInternalDeleteAsync(TaskLinkInternalDeleteParam @params, bool skipRefreshingChildrenOrigin=false, bool moveTask=true)
        {
            return await TaskLinkInternalDeleteAsync(new List<TaskLinkInternalDeleteParam>() { @params }, skipRefreshingChildrenOrigin, moveTask);
        }
        /// <summary>
        /// Returns false when none of the ids match a stored link. In that case nothing is deleted
        /// and no message is sent.
        /// </summary>
        internal async Task<bool> TaskLinkInternalDeleteAsync(List<TaskLinkInternalDeleteParam> paramsList, bool skipRefreshingChildrenOrigin = false, bool moveTask=true)
        {
            ReuseConnection();

            var taskLinkIdList = paramsList.Select(x => x.Id).ToList();
            var taskLinkDeleteInfoList = await _taskLinkDeleteRepository.GetTaskLinkDeleteInfoAsync(taskLinkIdList);
            if (!taskLinkDeleteInfoList.Any())
            {
                return false;
            }

            await _taskLinkDeleteRepository.DeleteTaskLinkListAsync(taskLinkIdList);

            if (!skipRefreshingChildrenOrigin)
            {
                // Origins are refreshed from each former target onward, with the same id passed as
                // current and old. The dependency flag is cleared only for targets that have no
                // incoming link left.
                var paramForRefreshTaskLinkOrigin = taskLinkDeleteInfoList
                .Select(t => new RefreshTaskLinkOriginParams(sourceTaskId: t.TargetTaskId, newOriginTaskId: t.TargetTaskId))
                .ToList();
                await _taskLinkOriginRefresher.RefreshTaskLinkOriginAsync(paramForRefreshTaskLinkOrigin);

                var taskIdListToCheckIfItHasIncomingLink = taskLinkDeleteInfoList.Select(t => t.TargetTaskId).ToList();
                await _taskLinkDeleteRepository.SetTaskAsNotDependedAsync(taskIdListToCheckIfItHasIncomingLink);
            }
            foreach (var taskLinkDeleteInfo in taskLinkDeleteInfoList)
            {
                // Only links whose origin differs from their own source trigger a move of the
                // origin task, and only when moveTask is set.
                if(moveTask && taskLinkDeleteInfo.OriginTaskId != null && taskLinkDeleteInfo.SourceTaskId!=taskLinkDeleteInfo.OriginTaskId)
                   await MoveTask(taskLinkDeleteInfo.OriginTaskId.Value);
                // Every deleted link is announced, whether or not a task was moved.
                SendToChannel("TaskLinkUpdated", new { Id = taskLinkDeleteInfo.Id, Status = "Delete" });
            }

            return true;
        }

        // Moved from TaskServiceBase.7.cs
        /// <summary>
        /// Reuses a request-scoped CachingHolidayInfoProvider when one is registered. Otherwise a
        /// new one reads holidays through the current Db connection.
        /// </summary>
        protected IWorkdaysLogic GetWorkdaysLogic()
        {
            var holidayInfoProvider = GetReused<CachingHolidayInfoProvider>()
                                      ?? new CachingHolidayInfoProvider(new HolidayReader(Db));

            return new WorkdaysLogic(holidayInfoProvider);
        }

        protected TaskWorkdaysLogic GetTaskWorkdaysLogic()
        {
            var workdaysLogic = GetWorkdaysLogic();
            // The same reuse-or-create rule applies to the task weekend/holiday provider.
            var taskWkndHolidayInfoProvider = GetReused<TaskHolidayWeekendInfoProvider>() ??
                                              new TaskHolidayWeekendInfoProvider(
                                                  new TaskHolidayWeekendInfoReader(Db));

            return new TaskWorkdaysLogic(workdaysLogic, taskWkndHolidayInfoProvider, _messageProvider);
        }

    // Moved from TaskServiceBase.5.cs
    /// <summary>
    /// Loads the links with the same origin, adds the new one, and throws if that forms a cycle; it
    /// returns false only when no exception is raised.
    /// </summary>
    private async Task<bool> checkForIsCyclical(TaskLinkInsertRequest request)
    {
        var query = await Db.SelectAsync<TaskLink>(x => x.Origin == request.Origin);
        var bind = new Binding
        {
            Child = request.Target,
            Parent = request.Source,
            BindingType = (BindingType)request.Type,
            Lag = request.Lag
        };
        var binds = query.Select(x =>
        {
            return new Binding
            {
                Child = x.Target,
                Parent = x.Source,
                BindingType = (BindingType)x.Type,
                Lag = x.Lag
            };
        }).ToList();
        binds.Add(bind);
        if (IsCyclical(bind, new List<Binding>(), binds))
        {
            //do not allow cyclical dependency
            throw new WorkBookMessageException(GetMessage(MessageEnum.CircularDependency),
                MessageEnum.CircularDependency);
        }

        return false;
    }

        // Moved from TaskServiceBase.cs
		/// <summary>
		/// Returns true if this binding should result in a cyclical flow
		/// </summary>
		/// <param name="binding"></param>
		private bool IsCyclical(Binding binding, List<Binding> usedBindings, List<Binding> bindings)
		{
			//If this binding is already in use, we have a cyclic flow
			if (usedBindings.Contains(binding))
				return true;

			//Append this binding to the list
			usedBindings.Add(binding);

			//Find subsequent binding and check if they are cyclical
			var subsequentBindings = bindings.Where(x => x.Parent == binding.Child);
			// usedBindings is shared across the whole walk and never trimmed. Any binding reached
			// a second time returns true, including one reached through two separate branches. For
			// example, with bindings A→B and B→A, starting at A→B visits B→A, then meets A→B again
			// and returns true.
			var isCyclic = false;
			foreach (var subsequentBinding in subsequentBindings)
			{
				// Once a cycle is found, the remaining sibling bindings are skipped. A binding
				// with no subsequent bindings returns false.
				if (!isCyclic)
				{
					isCyclic = IsCyclical(subsequentBinding, usedBindings, bindings);
				}
			}

			return isCyclic;
		}

    /// <summary>
    /// Moves each link's source task ahead of its target, then rejects the whole change if the
    /// links from start loop back.
    /// </summary>
    internal async Task<List<WorkBook.Shared.ServiceModel.DTO.Task.Task>> MoveTask(int start)
    {
        var tasksToUpdate = new List<WorkBook.Shared.ServiceModel.DTO.Task.Task>();
        //change our tasks dependencies

        await CreateTransactionAsync(async () =>
        {
            // Every link is loaded, not only those from start, so unrelated link pairs can be
            // reordered too.
            Dictionary<int, TaskLink> items =
                await Db.ResolveAsync<Dictionary<int, TaskLink>>(Db.From<TaskLink>(), this);
            List<TaskLink>? used = new List<TaskLink>();
            Dictionary<int, int> dates_original = new Dictionary<int, int>();

            foreach (var item in items.Values)
            {
                WorkBook.Shared.ServiceModel.DTO.Task.Task task1 = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(item.Source);
                WorkBook.Shared.ServiceModel.DTO.Task.Task task2 = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(item.Target);

                // Links already in order are skipped; a source listed in two out-of-order links
                // makes Add throw on the duplicate key.
                if (task1.SortIndex <= task2.SortIndex)
                    continue;

                dates_original.Add(task1.Id, (int)task1.SortIndex);


                // Source sort index 5 and target 3 move the source to 2.
                task1.SortIndex = task2.SortIndex - 1;
                tasksToUpdate.Add(task1);
            }

            // items is keyed by id, so items[start] expects start to be a link id and throws when
            // no such key exists.
            while (isLinkLooped(items[start], items, used))
            {
                // The loop always throws on its first pass, and the transaction then rolls back
                // before any update is written.
                tasksToUpdate.Clear();
                //the tasks are in looped
                // move the items back and try again.
                foreach (var item in items.Values)
                {
                    WorkBook.Shared.ServiceModel.DTO.Task.Task task1 = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(item.Source);
                    if (dates_original.ContainsKey(task1.Id))
                    {
                        task1.SortIndex = dates_original[task1.Id];
                        tasksToUpdate.Add(task1);
                    }
                }

                throw new WorkBookMessageException(GetMessage(MessageEnum.CircularDependency),
                    MessageEnum.CircularDependency);
            }

            // Updates run inside the transaction, with a capacity recalculation after each.
            foreach (var item in tasksToUpdate)
            {
                await Db.UpdateAsync(item,
                    Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>().UpdateOnly(() => new { item.SortIndex }).Where(x => x.Id == item.Id));

                var recalcRequest = new RecalcCapacityPlanningByTaskRequest { All = false, TaskId = item.Id };
                await ResolveAsync(recalcRequest, "GET");
            }
        });

        return tasksToUpdate;
    }

    /// <summary>
    /// Follows links through items keyed by each link's Target value and reports true once a link
    /// is reached a second time; used gathers visited links across calls.
    /// </summary>
    internal bool isLinkLooped(TaskLink current, Dictionary<int, TaskLink> items, List<TaskLink> used)
    {
        if (used.Contains(current))
        {
            return true;
        }

        used.Add(current);

        if (items.ContainsKey(current.Target) && isLinkLooped(items[current.Target], items, used))
        {
            return true;
        }

        return false;
    }
	}

	public class TaskWorkdaysLogic
	{
		private readonly IWorkdaysLogic _workdaysLogic;
		private readonly IMessageProvider _messageProvider;
		private readonly TaskHolidayWeekendInfoProvider _provider;

		public TaskWorkdaysLogic(IWorkdaysLogic logic, TaskHolidayWeekendInfoProvider provider, IMessageProvider messageProvider)
		{
			_workdaysLogic = logic;
			_messageProvider = messageProvider;
			_provider = provider;
		}

        public async Task<DateTime> GetFirstWorkDateTask(int taskId, DateTime date, int workDays, bool allowUseOffDay, bool isBackwards = false)
        {
            (int, DateTime, int, bool, bool) taskDateRequest;
            taskDateRequest = (taskId, date, workDays, allowUseOffDay, isBackwards);
            // Wraps the batch call, so the single result sits at index 0.
            return (await GetFirstWorkDateTasks(new List<(int, DateTime, int, bool, bool)>{taskDateRequest}))[0];
        }

        /// <summary>
        /// Each request is (task id, start date, working days, allow off day, reverse). One
        /// provider lookup serves the whole batch.
        /// </summary>
        public async Task<List<DateTime>> GetFirstWorkDateTasks(List<(int, DateTime, int, bool, bool)> requests)
        {
            Dictionary<int, (WeekendType weekendType, int holidayCalendarId)> taskDictionary;
            try
            {
                taskDictionary = await _provider.GetWeekendsAndHolidayCalendarIds(requests.Select(x => x.Item1).ToList());
                // Each request takes its weekend type and holiday calendar from its task. Date,
                // working-day count, off-day flag and reverse flag pass through unchanged, in
                // request order.
                return await _workdaysLogic.GetFirstWorkDates(requests.Select(x => (taskDictionary[x.Item1].weekendType, taskDictionary[x.Item1].holidayCalendarId, x.Item2, x.Item3, x.Item4, x.Item5)).ToList());
            }
            catch (EntityNotFoundException)
            {
                // A task that cannot be found fails the whole batch, not just its own request.
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.TaskNotFoundWhenCalculatingWorkDate), MessageEnum.TaskNotFoundWhenCalculatingWorkDate);
            }
        }

        public async Task<int> CountWorkDaysTask(int taskId, DateTime startDate, DateTime endDate, bool allowUseOffDay)
        {
            return (await CountWorkDaysTasks(new List<(int, DateTime, DateTime, bool)>{ (taskId, startDate, endDate, allowUseOffDay) }))[0];
        }

        public async Task<List<int>> CountWorkDaysTasks(List<(int, DateTime, DateTime, bool)> requests)
        {
            Dictionary<int, (WeekendType weekendType, int holidayCalendarId)> taskDictionary;
            try
            {
                taskDictionary = await _provider.GetWeekendsAndHolidayCalendarIds(requests.Select(x => x.Item1).ToList());
                // Same mapping as the date batch: (task id, start, end, allow off day) becomes the
                // task's weekend type and calendar plus the other fields.
                return await _workdaysLogic.CountWorkDays(requests.Select(x => (taskDictionary[x.Item1].weekendType, taskDictionary[x.Item1].holidayCalendarId, x.Item2, x.Item3, x.Item4)).ToList());
            }
            catch (EntityNotFoundException)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.TaskNotFoundWhenCalculatingWorkDate), MessageEnum.TaskNotFoundWhenCalculatingWorkDate);
            }
        }
    }
}
