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
		/// Written (no file holds the handlers; 070's job plan logic sends them): the first work date from a date over a
		/// number of work days, by the task's or the company's weekend and holiday calendar (Reverse counts backwards).
		/// </summary>
		public async Task<DateTime> Get(TaskFirstWorkDateInternalRequest request)
		{
			return await GetTaskWorkdaysLogic().GetFirstWorkDateTask(request.TaskId, request.Date, request.WorkDays, request.AllowUseOffDays, request.Reverse ?? false);
		}

		public async Task<DateTime> Get(CompanyFirstWorkDateInternalRequest request)
		{
			return (await Get(new[] { request }))[0];
		}

		public async Task<List<DateTime>> Get(CompanyFirstWorkDateInternalRequest[] requests)
		{
			return await GetCompanyWorkdaysLogic().GetFirstWorkDateCompanies(requests.Select(x => (x.CompanyId, x.Date, x.WorkDays, x.AllowUseOffDays, x.Reverse ?? false)).ToList());
		}

		/// <summary>
		/// Written (no file holds the handlers; 070's job plan logic sends them): the work days from start to end by the
		/// company's weekend and holiday calendar.
		/// </summary>
		public async Task<int> Get(CompanyCountWorkDaysInternalRequest request)
		{
			return (await Get(new[] { request }))[0];
		}

		public async Task<List<int>> Get(CompanyCountWorkDaysInternalRequest[] requests)
		{
			return await GetCompanyWorkdaysLogic().CountWorkDaysCompanies(requests.Select(x => (x.CompanyId, x.StartDate, x.EndDate, x.AllowUseOffDays)).ToList());
		}

		/// <summary>
		/// Written (no file holds the handler; the conversation, follow-up and document template services send it): the
		/// task's job, through .6's GetTaskSqlExpression (the user's job access unless IgnoreAccessRights); null when the
		/// task is not found or not reachable.
		/// </summary>
		public async Task<TaskJobIdVisualization> Get(GetTaskJobIdInternalRequest request)
		{
			var query = await GetTaskSqlExpression(request.IgnoreAccessRights ?? false);
			query.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.Id == request.Id);
			query.Select<Job, WorkBook.Shared.ServiceModel.DTO.Task.Task>((j, t) => new { t.Id, JobId = j.Id });

			return await Db.SingleAsync<TaskJobIdVisualization>(query);
		}

		/// <summary>
		/// Written (026's time entry visualization sends it; 017's GetJobIdForTasksHandler, which does this work as a query
		/// handler, stays out): each given task's job over the user's job access (.6's GetTaskSqlExpression), as that
		/// handler reads it; tasks on jobs out of reach are absent.
		/// </summary>
		public async Task<GetJobIdsForTasksResponse> Get(GetJobIdsForTasksRequest request)
		{
			var query = await GetTaskSqlExpression();
			query.WBIn<Job, WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.Id, request.TaskIds);
			query.Select<Job, WorkBook.Shared.ServiceModel.DTO.Task.Task>((j, t) => new { t.Id, JobId = j.Id });

			var jobIds = await Db.WBSelectAsync<Job, TaskJobIdVisualization>(query);
			return new GetJobIdsForTasksResponse(jobIds.ToDictionary(x => x.Id, x => x.JobId));
		}

		/// <summary>
		/// Written (no file holds the GET; the task visualization, ticket and recurrence services, 028, 030, 045, 047, 054, 058, 074, 080
		/// and 087 send it): the task when the user reaches it through job access (.6's GetTaskSqlExpression); null otherwise,
		/// which those callers read as not found or no access.
		/// </summary>
		public async Task<WorkBook.Shared.ServiceModel.DTO.Task.Task> Get(TaskRequest request)
		{
			var query = await GetTaskSqlExpression();
			query.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.Id == request.Id);

			return (await Db.WBSelectAsync<Job, WorkBook.Shared.ServiceModel.DTO.Task.Task>(query)).FirstOrDefault();
		}

		/// <summary>
		/// Written (no file holds the handler; 074's job plan service, job creation (JobService.Create) and plan virtualization send
		/// it): the tasks on the jobs the user reaches (.6's GetTaskSqlExpression), narrowed by the filters those callers set:
		/// the job (JobId, or JobIds), the plan (PlanId, and within it PhaseNumber) and the plans of Ids; and those 029's time
		/// entry task list sets: the task statuses (StatusIds), the plan's Active (a task has no flag of its own; an open task is
		/// one on an active plan, as .4 reads it), AllowTimeRegistration, and with IncludeExpiredTasks / IncludeFutureTasks false
		/// only tasks that have not ended / have started by today.
		/// </summary>
		public async Task<List<WorkBook.Shared.ServiceModel.DTO.Task.Task>> Get(TasksRequest request)
		{
			var query = await GetTaskSqlExpression();
			if (request.JobId != null || request.JobIds != null)
				query.WBIn(x => x.Id, (request.JobIds ?? new List<int>()).Concat(request.JobId != null ? new[] { request.JobId.Value } : new int[0]));
			if (request.PlanId != null)
			{
				query.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.PlanId == request.PlanId.Value);
				if (request.PhaseNumber != null)
					query.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.PhaseNumber == request.PhaseNumber.Value);
			}
			if (request.Ids != null)
				query.WBIn<Job, WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.PlanId, request.Ids);
			if (request.StatusIds != null)
				query.WBIn<Job, WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => (int)t.TaskStatus, request.StatusIds);
			if (request.Active != null)
				query.Where<JobPlan>(jp => jp.Active == request.Active.Value);
			if (request.AllowTimeRegistration != null)
				query.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.AllowTimeRegistration == request.AllowTimeRegistration.Value);
			var today = DateTime.Today;
			if (request.IncludeExpiredTasks == false)
				query.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.EndDate >= today);
			if (request.IncludeFutureTasks == false)
				query.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(t => t.StartDate <= today);

			return await Db.WBSelectAsync<Job, WorkBook.Shared.ServiceModel.DTO.Task.Task>(query);
		}

		/// <summary>
		/// Written (no file holds the handler; 074's job plan service, 029's allowed phases and 047's calendar import send it):
		/// the phases on the jobs the user reaches (.6's GetTaskPhaseSqlExpression) of the plan (PlanId) or job (JobId), the
		/// one phase of PhaseNumber, only phases holding a task with HasTasks, and of active plans unless IncludeInactivePlans
		/// (as 029's caller reads the plans beside them).
		/// </summary>
		public async Task<List<TaskPhaseDTO>> Get(TaskPhasesPlanRequest request)
		{
			var query = await GetTaskPhaseSqlExpression();
			if (request.PlanId != null)
				query.Where<TaskPhaseDTO>(p => p.PlanId == request.PlanId.Value);
			if (request.JobId != null)
				query.Where(j => j.Id == request.JobId.Value);
			if (request.PhaseNumber != null)
				query.Where<TaskPhaseDTO>(p => p.PhsNo == request.PhaseNumber.Value);
			if (request.IncludeInactivePlans != true)
				query.Where<JobPlan>(jp => jp.Active == true);
			if (request.HasTasks == true)
			{
				query.Join<TaskPhaseDTO, WorkBook.Shared.ServiceModel.DTO.Task.Task>((p, t) => p.PlanId == t.PlanId && p.PhsNo == t.PhaseNumber);
				query.SelectDistinct();
			}

			return await Db.WBSelectAsync<Job, TaskPhaseDTO>(query);
		}

		/// <summary>
		/// Written (no file holds the handler; 074's phase merge sends it once the phase's tasks are moved off): the phase,
		/// found over the user's job access (.6's GetTaskPhaseSqlExpression), is deleted by the TaskPhsDelete procedure (the
		/// one 095's scheduling domain service calls with the user, phase number and plan).
		/// </summary>
		public async Task<bool> Delete(TaskPhaseDeleteRequest request)
		{
			var query = await GetTaskPhaseSqlExpression();
			query.Where<TaskPhaseDTO>(p => p.Id == request.Id);
			var phase = (await Db.WBSelectAsync<Job, TaskPhaseDTO>(query)).FirstOrDefault();
			if (phase == null)
				throw MessageException(MessageEnum._65908_TaskPhaseNotFound);

			using (var cmd = Db.SqlProc("TaskPhsDelete", new { UID = UserSession.UserId, PhsNo = phase.PhsNo, PlanId = phase.PlanId }))
			{
				await cmd.ExecuteNonQueryAsync();
			}

			return true;
		}

		/// <summary>
		/// Written (no file holds the handler; 074's job plan service, TicketService and 048 send it): the public task patch,
		/// PatchInternal with the user's access check, answering the patched task.
		/// </summary>
		public async Task<WorkBook.Shared.ServiceModel.DTO.Task.Task> Patch(TaskPatchRequest request)
		{
			return await PatchInternal(request.Patch);
		}

		/// <summary>
		/// Written (no file holds the handler; the task visualization and recurrence services send it): true when the user
		/// reaches the task through job access (.6's TaskListFilterAccess), else refused as 038's CheckTaskAccess refuses.
		/// </summary>
		public async Task<bool> Get(TaskAccessRequest request)
		{
			if (!(await TaskListFilterAccess(new List<int> { request.Id })).Contains(request.Id))
				throw MessageException(MessageEnum.NoAccessTasksFound);

			return true;
		}

		/// <summary>
		/// Written (no file holds the handler; TicketService, 029 and 047 send it): the booking's patch through .4's
		/// PatchInternalResource (its checks, prices, done rules); answers the patched booking.
		/// </summary>
		public async Task<TaskResDTO> Patch(TaskResourcePatchRequest request)
		{
			return await PatchInternalResource(request);
		}

		/// <summary>
		/// Written (no file holds the handler; .3's insert, 031's approval clear-all and 047's calendar import send it): as
		/// the public patch, with the request's switches handed on to .4's PatchInternalResource.
		/// </summary>
		public async Task<TaskResDTO> Patch(TaskResourcePatchInternalRequest request)
		{
			return await PatchInternalResource(new TaskResourcePatchRequest { Patch = request.Patch }, true, request.AllowEditExternal, request.ForceUpdatePrice,
				request.SkipTaskCompletionApproval, request.IgnoreAccess, request.AllowManualBookingChanges, request.SkipRunAutomaticCapacityCalculation ?? false,
				request.ForceResetBookingStatus);
		}

		/// <summary>
		/// Written (no file holds the handler; .4's CheckClosed sends it before a booking is added): a task takes bookings
		/// while its plan is active (the check TaskResourceInternalInsertRequest.SkipActiveCheck leaves out); an unknown
		/// task does not.
		/// </summary>
		public async Task<bool> Get(TaskOpenForTaskResourcesRequest request)
		{
			var query = Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>()
				.Join<JobPlan>((t, jp) => t.PlanId == jp.Id)
				.Where(t => t.Id == request.TaskId)
				.And<JobPlan>(jp => jp.Active == true);

			return await ServiceStackHacks.ExistsAsync(Db, query);
		}

		/// <summary>
		/// Written (no file holds the handler; 058's conversations, 047's mail import, 048 and TicketService send it): the
		/// booking is added through .3's InsertTaskResInternal with all its checks; a new booking without a resource is the
		/// current user's, as the request documents.
		/// </summary>
		public async Task<TaskResDTO> Put(TaskResourceInsertRequest request)
		{
			if (request.ResourceId == null && request.ResId == null && request.TaskResId == null)
			{
				request.ResourceId = UserSession.UserId;
			}

			return await InsertTaskResInternal(new TaskResourceInternalInsertRequest { Request = request });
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

        protected CompanyWorkdaysLogic GetCompanyWorkdaysLogic()
        {
            var workdaysLogic = GetWorkdaysLogic();
            // Unlike the task variant, a new company reader is created on every call and nothing
            // is reused.
            var companyHolidayRepo = new CompanyHolidayWeekendInfoReader(Db);
            return new CompanyWorkdaysLogic(workdaysLogic, companyHolidayRepo, _messageProvider);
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
