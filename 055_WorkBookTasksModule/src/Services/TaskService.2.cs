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

        public async Task<DateTime> GetFirstWorkDateTask(int taskId, DateTime date, int workDays, bool allowUseOffDay, bool reverse = false)
        {
            (int, DateTime, int, bool, bool) taskDateRequest;
            taskDateRequest = (taskId, date, workDays, allowUseOffDay, reverse);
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
