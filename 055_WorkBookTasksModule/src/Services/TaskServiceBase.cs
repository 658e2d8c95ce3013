using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Builders;
using WorkBook.RestEngine.Extensions;
// using WorkBook.RestEngine.Filters.Internal; (namespace held by no part)
// using WorkBook.RestEngine.JsonRules; (namespace held by no part)
// using WorkBook.RestEngine.Notifications; (namespace held by no part)
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.Breakdown; (namespace held by no part)
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.History; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Human_Resources; (namespace held by no part)
using WorkBook.Shared.DataAccess.Jobs;
// using WorkBook.Shared.DataAccess.Permissions.Seroval; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Resourcer; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.CompanyMaster; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Contact; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.CreditorInvoice; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
// using WorkBook.Shared.ServiceModel.DTO.TimeEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.UserOptions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.WorkingTime; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Filters; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Messages; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests;
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.Customers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Note; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.Responses.Comment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Resources; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Task; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Task.CopyFromJobId; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Ticket; (namespace held by no part)
using WorkBook.Tasks.DataAccess;
// using WorkBook.Tasks.DataAccess.CancelAutomaticReminders; (namespace held by no part)
using WorkBook.Tasks.DataAccess.DTO;
using WorkBook.Tasks.DataAccess.TaskLinkDeleteRequest;
// using WorkBook.Tasks.DataAccess.TaskLinkTasksForNextDayAsFirstTaskRequest; (namespace held by no part)
// using WorkBook.Tasks.DataAccess.UpdateSortOrderOfLinkedTasks; (namespace held by no part)
using WorkBook.Tasks.Logic;
// using WorkBook.Tasks.Logic.CancelAutomaticReminders; (namespace held by no part)
using WorkBook.Tasks.Logic.TaskLinkDeleteRequest;
// using WorkBook.Tasks.Logic.TaskMasterTaskId; (namespace held by no part)
// using WorkBook.Tasks.Logic.TaskPredecessorEndDateRequest; (namespace held by no part)
using WorkBook.Tasks.Module.Logic;
// using WorkBook.Tasks.Module.Logic.ReferenceEntities; (namespace held by no part)
// using WorkBook.Tasks.Logic.TaskLinkTasksForNextDayAsFirstTaskRequest; (namespace held by no part)
// using WorkBook.Tasks.Logic.UpdateSortOrderOfLinkedTasks; (namespace held by no part)

namespace WorkBook.Tasks.Module.Services
{
	public abstract partial class TaskServiceBase : WorkBookService
	{
		private const int ETC_DISABLED = 1;
		private const int ETC_BILLABLE_JOBS = 2;
		private const int ETC_ALL_JOBS = 3;

		protected readonly TaskPredecessorNotifyRequestExecutor _taskPredecessorNotifyRequestExecutor;
		protected readonly ITaskLogic _taskLogic;
		protected readonly ICapacityUsedLogic _capacityUsedLogic;
		protected readonly ICostingCodeQuerier _costingCodeQuerier;
		protected readonly ICostingCodeCostEntryValidator _costingCodeCostEntryValidator;
		protected readonly IScrumSprintConfigurationStatusLogic _scrumSprintConfigurationStatusLogic;
		protected readonly ITaskProgressStatusLogic _taskProgressStatusLogic;
		protected readonly IScrumLogic _scrumLogic;
		protected readonly IJobQuerier _jobQuerier;
		protected readonly ITaskNumberLogic _taskNumberLogic;
		private HashSet<int> taskidsSeen;

		public TaskServiceBase()
		{
			_taskPredecessorNotifyRequestExecutor = new TaskPredecessorNotifyRequestExecutor(this);
			_jobQuerier = new JobQuerier(_dbConnector);
			_costingCodeQuerier = new CostingCodeQuerier(_dbConnector);

			_costingCodeCostEntryValidator = new CostingCodeCostEntryValidator(_messageProvider,
																			   _configurationFromDb,
																			   _costingCodeQuerier,
																			   new CompanyQuerier(_dbConnector),
																			   _jobQuerier);

			_taskPredecessorNotifyRequestExecutor = new TaskPredecessorNotifyRequestExecutor(this);

			JobAccessDtoBuilder jobAccessDtoBuilder = new JobAccessDtoBuilder(
				_messageProvider,
				_userSessionProvider,
				this,
				_configurationFromDb);

			// Each key is the IRequest<TResult> interface for one query or command result.
			// TaskLogic resolves its handlers only through this map, so a new task query needs an
			// entry here too.
			var handlers =
				new Dictionary<Type, Handler>
					{
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.GetJobIdForTasksQueryResult>), new WorkBook.Tasks.DataAccess.Handlers.GetJobIdForTasksHandler(this, jobAccessDtoBuilder) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.AddJobLogCommandResult>), new WorkBook.Tasks.DataAccess.Handlers.AddJobLogCommandHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.CheckIfTaskExistsQueryResult>), new WorkBook.Tasks.DataAccess.Handlers.CheckIfTaskExistsQueryHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.ConversationExistsForTaskQueryResult>), new WorkBook.Tasks.DataAccess.Handlers.ConversationExistsForTaskQueryHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.ConvertConversationToCommentForTaskCommandResult>), new WorkBook.Tasks.DataAccess.Handlers.ConvertConversationToCommentForTaskCommandHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.DeleteCapacityUsedForTaskCommandResult>), new WorkBook.Tasks.DataAccess.Handlers.DeleteCapacityUsedForTaskCommandHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.DeleteClosureRemindersForTaskCommandResult>), new WorkBook.Tasks.DataAccess.Handlers.DeleteClosureRemindersForTaskCommandHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.DeleteConversationForTaskCommandResult>), new WorkBook.Tasks.DataAccess.Handlers.DeleteConversationForTaskCommandHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.DeleteRecurranceForTaskCommandResult>), new WorkBook.Tasks.DataAccess.Handlers.DeleteRecurranceForTaskCommandHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.DeleteTagReferenceForTaskCommandResult>), new WorkBook.Tasks.DataAccess.Handlers.DeleteTagReferenceForTaskCommandHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.DeleteTaskCommandResult>), new WorkBook.Tasks.DataAccess.Handlers.DeleteTaskCommandHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.DeleteTaskResourceForTaskCommandResult>), new WorkBook.Tasks.DataAccess.Handlers.DeleteTaskResourceForTaskCommandHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.DeleteTimeEntryRecordsForTaskCommandResult>), new WorkBook.Tasks.DataAccess.Handlers.DeleteTimeEntryRecordsForTaskCommandHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.DeleteTimerForTaskCommandResult>), new WorkBook.Tasks.DataAccess.Handlers.DeleteTimerForTaskCommandHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.GetJobIdForTaskQueryResult>), new WorkBook.Tasks.DataAccess.Handlers.GetJobIdForTaskQueryHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.GetTaskNameQueryResult>), new WorkBook.Tasks.DataAccess.Handlers.GetTaskNameQueryHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.IsTaskUsedInCreditorInvoiceEntryQueryResult>), new WorkBook.Tasks.DataAccess.Handlers.IsTaskUsedInCreditorInvoiceEntryQueryHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.IsTaskUsedInMaterialEntryQueryResult>), new WorkBook.Tasks.DataAccess.Handlers.IsTaskUsedInMaterialEntryQueryHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.IsTaskUsedOnPurchaseOrderQueryResult>), new WorkBook.Tasks.DataAccess.Handlers.IsTaskUsedOnPurchaseOrderQueryHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.IsTaskUsedOnUserTimeSheetQueryResult>), new WorkBook.Tasks.DataAccess.Handlers.IsTaskUsedOnUserTimeSheetQueryHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.RemoveTaskFromUserTimeSheetCommandResult>), new WorkBook.Tasks.DataAccess.Handlers.RemoveTaskFromUserTimeSheetCommandHandler(this) },
						{ typeof(IRequest<WorkBook.Tasks.DataAccess.Queries.TaskHasApprovedBriefingQueryResult>), new WorkBook.Tasks.DataAccess.Handlers.TaskHasApprovedBriefingQueryHandler(this) }
					};

			
			// The bus looks up a handler by the request's IRequest<TResult> type in the dictionary
			// above, so a request type with no entry there throws KeyNotFoundException when sent.
			var bus = new CqrsRequestBus(x => handlers[x]);
			var taskDbContext = new TaskDbContext(_dbConnector);
			var dateTimeProvider = TryResolve<IDateTimeProvider>();
			ICapacityUsedDbContext capacityUsedDbContext = new CapacityUsedDbContext(_dbConnector, dateTimeProvider);
			ICapacityUsedHistoryDbContext capacityUsedHistoryDbContext = new CapacityUsedHistoryDbContext(_dbConnector);
			IScrumSprintConfigurationStatusDbContext scrumSprintConfigurationStatusDbContext = new ScrumSprintConfigurationStatusDbContext(_dbConnector);
			ITaskProgressStatusDbContext taskProgressStatusDbContext = new TaskProgressStatusDbContext(_dbConnector);
			IScrumDbContext scrumDbContext = new ScrumDbContext(_dbConnector);
			IResourceTeamDbContext resourceTeamDbContext = new ResourceTeamDbContext(_dbConnector);
			IEmployeeDbContext employeeDbContext = new EmployeeDbContext(_dbConnector);
			IScrumSprintConfigurationDbContext scrumSprintConfigurationDbContext = new ScrumSprintConfigurationDbContext(_dbConnector);
			ITaskNumberDbContext taskNumberDbContext = new TaskNumberDbContext(_dbConnector);
			// TaskLogic receives the bus built above, so the handler dictionary must be complete
			// before this line runs.
			_taskLogic = new TaskLogic(bus, _messageProvider, _userSessionProvider, _configurationFromDb, _dbConnector, taskDbContext);
			_capacityUsedLogic = new CapacityUsedLogic(this, _userSessionProvider, capacityUsedDbContext, _messageProvider, _notifier, _configurationFromDb, capacityUsedHistoryDbContext);
			_scrumSprintConfigurationStatusLogic = new ScrumSprintConfigurationStatusLogic(scrumSprintConfigurationStatusDbContext, _messageProvider, _userSessionProvider, _notifier);
			_taskProgressStatusLogic = new TaskProgressStatusLogic(taskProgressStatusDbContext, _dbConnector, _notifier, _scrumSprintConfigurationStatusLogic, _messageProvider);
			_scrumLogic = new ScrumLogic(_messageProvider, _userSessionProvider, _notifier, new ObjectPatcher(_dbConnector, _configurationFromDb, _userSessionProvider), scrumDbContext, resourceTeamDbContext, employeeDbContext, scrumSprintConfigurationDbContext, scrumSprintConfigurationStatusDbContext, _taskProgressStatusLogic, _scrumSprintConfigurationStatusLogic, _dbConnector);
			_taskNumberLogic = new TaskNumberLogic(taskNumberDbContext);
		}

		/// <summary>Filters the task view results by resourceId based on user rights and returns the view as list of TaskviewDtos.</summary>
		/// <param name="expression">The SqlExpression&lt;TaskViewUserDTO&gt; to run resource filtering on.</param>
		/// <param name="resourceId">The resourceId to filter tasks on.</param>
		/// <param name="useWBSelect">if set to<c>true</c> [use WB select].</param>
		/// <param name="callback">The callback.</param>
		/// <returns></returns>
		internal async Task<List<TaskViewDTO>> FilterTaskViewResults(SqlExpression<TaskViewUserDTO> expression, int resourceId, bool useWBSelect, Action<SqlExpression<TaskViewUserDTO>> callback = null)
		{
			var seroval = await ResolveAsync<Serovals>();
			// Read access is evaluated against the JobAccess seroval version.
			var serovalversion = seroval.GetSerovalVersion("JobAccess"); // only response impacted is xlsx_report. tasks without a ticket will still evaluate ticket access. We accept this impact as we dont think either seroval is too common, and thus not leading to as much of a performance problem as would originally be thought.
			SqlExpression<TaskViewDTO> committedTaskView =
				await ResolveAsync<SqlExpression<TaskViewDTO>>(new TaskViewAccessSqlExpressionRequest
				{
					ResourceId = resourceId,
					AccessType = APIConstants.API_RIGHTSNAME_READ,
					optRealtime = true,
					serovalVersion = serovalversion
				});

			// The callback receives the caller's expression before the cache lookup and the query
			// run.
			if (callback != null)
				callback(expression);

			// The cache key is an MD5 hash of the committed access expression. An identical access
			// query is answered from the cache without touching the database.
			var hashSql = committedTaskView.ToMD5Hash();
			var viewCache = TryResolve<TaskViewCache>();
			// The cache is optional. When TaskViewCache cannot be resolved, every call queries the
			// database.
			if (viewCache != null)
			{
				var cachedView = viewCache.Get(hashSql);
				if (cachedView != null)
					return cachedView.Tasks;
			}

			List<TaskViewDTO> results;
			var sw = new System.Diagnostics.Stopwatch();

			// useWBSelect picks Db.WBSelectAsync instead of the plain OrmLite SelectAsync. Only
			// the database call is timed in either branch.
			if (!useWBSelect)
			{
				sw.Start();
				results = await Db.SelectAsync(committedTaskView);
				sw.Stop();
			}
			else
			{
				sw.Start();
				results = await Db.WBSelectAsync(committedTaskView);
				sw.Stop();
			}

			// The stored entry records DateTime.Now as local time, not UTC.
			if (viewCache != null)
				viewCache.Add(hashSql, new TaskViewCacheResult { Tasks = results, CreationDateTime = DateTime.Now });

			Log.Debug($"Resulting [{results.Count}] records in: {sw.ElapsedMilliseconds}ms");
			return results;
		}

		/// <summary>Gets a list of existing jobs found in a list of Job Ids.</summary>
		/// <param name="jobIds">A hashset of jobIds to check existence for.</param>
		/// <returns>A set of the given job ids that exist.</returns>
		private async Task<HashSet<int>> GetValidJobIds(HashSet<int> jobIds)
		{
			SqlExpression<Job> selectExpression;
			// The base job expression comes from JobSqlExpressionRequest with no resource set. The
			// result is restricted both by that expression and by the given ids.
			selectExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
			selectExpression.WBIn(x => x.Id, jobIds);
			selectExpression.Select(x => x.Id);
			// Only ids that are in the input set and matched by the expression are returned. Ids
			// for jobs that do not exist are dropped, and duplicates cannot occur because the
			// result is a hash set.
			return (await Db.WBSelectAsync<Job, int>(selectExpression)).ToWBHashSet();
		}
	}
}
