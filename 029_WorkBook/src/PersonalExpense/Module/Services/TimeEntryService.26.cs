/*
 * Handles employees' time entries: quick inserts of hours, internal in-process variants of the
 * insert and of hour and description updates, deletion of one entry or of a day's empty entries,
 * and removal of a set of entries that share one sequence. A quick insert first normalises its
 * request, then runs a chain of checks (access, active employee, task existence, costing codes,
 * allowed-entry and description rules). It then inserts through either a stored procedure or an
 * in-process week-insert request, chosen by a request header. After an insert or a single delete,
 * the current user gets a "TimeEntryUpdated" message and a job key-figures notification is
 * resolved. The internal endpoints reject any call that is not in-process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.Logic.Docs; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Attachment; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.Requests.Task;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using TaskEntity = WorkBook.Shared.ServiceModel.DTO.Task.Task;
// TimeReg, the name the activity and task change (from .21) deletes by, is TimeRegDTO (its table name).
using TimeReg = WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeRegDTO;

namespace WorkBook.PersonalExpense.Module.Services {
	public partial class TimeEntryService : WorkBook.RestEngine.WorkBookService {
		/// <summary>
		/// Request fields (date, billable, job, timer) are rewritten before they reach the checks
		/// and the insert, so each later step sees the same normalised values.
		/// </summary>
		public async Task<TimeEntryVisualization> Post(QuickInsertTimeRequest request)
		{
			// Access to the resource is checked before the employee is loaded; an unknown or
			// inactive employee ends the call with a message.
			await employeeAccessCheck(request.ResourceId);

			var employee = await ResolveAsync(new EmployeeRequest() { Id = request.ResourceId });
			if (employee == null || !employee.Active)
				throw MessageException(MessageEnum.TimeRegQuickRegistrationResourceNotActive);

			// A missing date becomes today; a given date keeps only its day part, so 14:30 on a
			// day becomes midnight of that same day.
			request.Date = request.Date?.Date ?? DateTime.Now.Date;
			// A caller's billable flag is only honoured when TimeRegAutoBillableFlag is set;
			// otherwise it is cleared to null before the insert.
			if (!GetSystemVariable<bool>(SystemVariableEnum.TimeRegAutoBillableFlag))
				request.Billable = null;

			// The task must exist before its job is looked up, because the scalar query below
			// would otherwise yield the default value instead of failing.
			if (request.TaskId != null && !await ServiceStackHacks.ExistsAsync(Db, Db.From<Task>().Where(t => t.Id == request.TaskId)))
				throw new WorkBookMessageException(GetMessage(MessageEnum.TimeRegQuickRegistrationJobTaskNotSet), MessageEnum.TimeRegQuickRegistrationJobTaskNotSet);

			// With a task given, the job id is taken from the task's plan and replaces any job id
			// in the request, so the task and the job always agree.
			if (request.TaskId != null)
				request.JobId = await Db.ScalarAsync<int>(Db.From<Task>().Join<Task, JobPlan>((t, jp) => t.PlanId == jp.Id).Where<Task>(t => t.Id == request.TaskId).Select<JobPlan>(jp => jp.JobId));

			if (request.JobId != null && request.TaskId != null && !request.SkipCostingCodeCheck) {
				// The job's company decides which costing-code rules apply; this check is skipped
				// when SkipCostingCodeCheck is set or when the job or task is missing.
				var costingCodeCompanyId = await Db.ScalarAsync<int>(_dbConnector.Db.From<Job>().Where<Job>(j => j.Id == request.JobId).Select<Job>(j => j.CompanyId));
				await _codeCostEntryValidator.ValidateCostingCodes(costingCodeCompanyId, CostingCodeExpenseTypeAccess.Action, request.JobId, request.TaskId, true, true);
			}

			// Date is non-null here because it was filled in above.
			var checkDTO = new TimeEntryAllowedCheckVisualizationRequest {
				EmployeeId = request.ResourceId,
				Date = request.Date!.Value,
				JobId = request.JobId,
				TaskId = request.TaskId,
				CheckWeek = request.CheckWeek ?? false
			};

			// The result is discarded: the call matters only because the check can throw and stop
			// the insert.
			await ResolveAsync(checkDTO);

			// A description is demanded only when hours are given, and a whitespace-only text
			// counts as empty; the requirement is looked up by task when there is one, otherwise
			// by job.
			if (request.Hours != null && (request.Description == null || request.Description.Trim().Length == 0)) {
				var TimeEntryDescriptionRequiredRequest = new TimeEntryDescriptionRequiredVisualizationRequestSync() {
					TaskId = request.TaskId != null ? request.TaskId.Value : null,
					JobId = request.TaskId == null ? request.JobId.Value : null
				};
				if ((await ResolveAsync(TimeEntryDescriptionRequiredRequest)).Required) {
					throw new WorkBookMessageException(GetMessage(MessageEnum.TimeRegDescriptionMandatory), MessageEnum.TimeRegDescriptionMandatory);
				}
			}

			int? seqNo = null;
			// A running timer is stopped only when it is on the same job and task, and its
			// sequence number is reused so the insert goes to that sequence; otherwise the timer
			// flag is cleared and a plain entry is added.
			if (request.Timer ?? false) {
				var timer = await ResolveAsync(new TimerInfoRequest());
				if (timer != null && timer.JobId == request.JobId && timer.TaskId == request.TaskId) {
					var timerStop = await ResolveAsync(new TimerStopRequest { TaskId = request.TaskId, JobId = request.JobId, PreventTimeInput = true }, "POST");
					seqNo = timerStop.SequenceNumber;
				} else
					request.Timer = false;
			}

			if (request.ProgressStatusId != null) {
				// The progress status belongs to the employee's assignment on the task; with no
				// assignment row, the status is silently not changed.
				var task = await Db.SingleAsync<TaskResDTO>(x => x.ResId == request.ResourceId && x.TaskId == request.TaskId);
				if (task != null) {
					var patch = new Dictionary<string, string>();
					patch.Add(nameof(TaskResDTO.Id), task.Id.ToString());
					patch.Add(nameof(TaskResDTO.ProgressStatusId), request.ProgressStatusId.Value.ToString());
					await ResolveAsync(new TaskResourcePatchRequest() { Patch = patch }, "PATCH");
				}
			}

			// Timer must be non-null here, because the in-process branch reads Timer.Value.
			if (request.Timer == null)
				request.Timer = false;

			int? AId = null;
			// For ActivityMode values 1 and 2 the employee's default activity is used and the
			// request's activity is ignored; other modes take the request's activity, or none.
			var activityMode = GetSystemVariable<int>(SystemVariableEnum.ActivityMode);
			if (activityMode == 1 || activityMode == 2) {
				AId = await Db.SingleAsync<int>(Db.From<Employee>()
					.Select(x => x.DefaultActivityId)
					.Where<Employee>(x => x.Id == request.ResourceId));
			} else if (request.ActivityId != null) {
				AId = request.ActivityId;
			}

			// depending on flag uses own proc implementation or TimeRegHours page logic
			bool useApi = true;
			// The header overrides the default of true; bool.Parse throws on any value other than
			// true or false, ignoring case.
			var toggleHeader = base.Request.GetHeader("X-Toggle-T512503");
			if (toggleHeader != null)
				useApi = bool.Parse(toggleHeader);

			if (!useApi) {
				using (var dbCommand = Db.SqlProc("TimeRegAddTaskWeek", new { UserId = UserSession.UserId, ResourceId = request.ResourceId, JobId = request.JobId, TaskId = request.TaskId, AId = AId, Hours = request.Hours, Date = request.Date, Description = request.Description, InternalDescription = request.InternalDescription, Billable = request.Billable, TariffId = request.TariffId, Timer = request.Timer })) {

					// SeqNo goes in as the stopped timer's sequence number, or null for a new
					// entry, and comes back as the sequence number the procedure used.
					var paramOutRes = dbCommand.AddParam("SeqNo", seqNo, System.Data.ParameterDirection.InputOutput);
					await dbCommand.ExecuteNonQueryAsync();

					var newTimeEntry = await ResolveAsync(new TimeEntryVisualizationRequest() { SequenceNumber = Convert.ToInt32(paramOutRes.Value), Date = request.Date, ResourceId = request.ResourceId });
					if (newTimeEntry != null) {
						// The insert notifications fire only when the new entry can be read back;
						// a null entry is still returned.
						SendToUser(UserSession.UserId, "TimeEntryUpdated", new { newTimeEntry.Id, newTimeEntry.SequenceNumber, newTimeEntry.RegistrationDate, newTimeEntry.JobId, newTimeEntry.TaskId, newTimeEntry.ApprovalStatus, Method = "Insert" });
						await ResolveAsync(new JobKeyFiguresNotificationRequest() { JobId = newTimeEntry.JobId }, "POST");
					}

					return newTimeEntry;
				}
			} else {
				// The week insert runs wrapped in RunInProcessAsync and returns the sequence
				// number that is used to read the new entry back.
				var newSequenceNumber = await RunInProcessAsync<int>(async () => {
					// The week insert of the main piece (in-process TimeRegistrationAddTaskWeek) adds the entry.
					return await ResolveAsync<int>(new TimeRegistrationAddTaskWeek() { EmployeeId = request.ResourceId, JobId = request.JobId, TaskId = request.TaskId, ActivityId = AId, Date = request.Date, RegisteredHours = request.Hours, RegisteredDescription = request.Description, InternalDescription = request.InternalDescription, Billable = request.Billable, TariffId = request.TariffId, Traffic = request.Timer.Value, SequenceNumber = seqNo });
				});

				var newTimeEntry = await ResolveAsync(new TimeEntryVisualizationRequest() { SequenceNumber = newSequenceNumber, Date = request.Date, ResourceId = request.ResourceId });
				if (newTimeEntry != null) {
					SendToUser(UserSession.UserId, "TimeEntryUpdated", new { newTimeEntry.Id, newTimeEntry.SequenceNumber, newTimeEntry.RegistrationDate, newTimeEntry.JobId, newTimeEntry.TaskId, newTimeEntry.ApprovalStatus, Method = "Insert" });
					await ResolveAsync(new JobKeyFiguresNotificationRequest() { JobId = newTimeEntry.JobId }, "POST");
				}

				return newTimeEntry;
			}
		}

		/// <summary>
		/// In-process counterpart of the quick insert: it copies the request's fields into a
		/// QuickInsertTimeRequest and passes the costing-code skip flag separately, with null
		/// treated as false.
		/// </summary>
		public async Task<TimeEntryVisualization> Post(QuickInsertTimeInternalRequest request)
		{
			if (!Request.IsInProcessRequest()) throw new WorkBookServerException("This request can only be called internally");

			return await QuickInsertTimeInternal(new QuickInsertTimeRequest()
			{
				ResourceId = request.ResourceId,
				TaskId = request.TaskId,
				JobId = request.JobId,
				ActivityId = request.ActivityId,
				Hours = request.Hours,
				Description = request.Description,
				InternalDescription = request.InternalDescription,
				ProgressStatusId = request.ProgressStatusId,
				Date = request.Date,
				Billable = request.Billable,
				TariffId = request.TariffId,
				Timer = request.Timer,
				CheckWeek = request.CheckWeek
			}, request.SkipCostingCodeCheck.GetValueOrDefault());
		}

		public async Task<bool> Any(TimeEntryDeleteRequest request)
		{
			// A match on either the entry id or the sequence number is enough to find the entry.
			var timeReg =
				await Db.SingleAsync<TimeRegDTO>(x => x.Id == request.Id || x.SequenceNumber == request.SequenceNumber);
			if (timeReg != null)
			{
				// Access is checked against the owner of the found entry, not against anything in
				// the request.
				await employeeAccessCheck(timeReg.ResourceId);

				using var timeRegDeleteCmd = OrmLiteReadApi.SqlProc(
				                                                          Db,
				                                                          "TimeRegDelete",
				                                                          new
				                                                          {
					                                                          IdUser = UserSession.UserId,
					                                                          SequenceNumber =
						                                                          timeReg.SequenceNumber,
					                                                          Update = 0
				                                                          });
				// The procedure receives the entry's sequence number, the session user and Update
				// set to 0.
				await timeRegDeleteCmd.ExecuteNonQueryAsync();

				// The message carries the values read before the delete, since the row no longer
				// exists after it.
				SendToUser(UserSession.UserId, "TimeEntryUpdated", new
				{
					timeReg.Id,
					timeReg.SequenceNumber,
					timeReg.RegistrationDate,
					timeReg.JobId,
					timeReg.TaskId,
					timeReg.ApprovalStatus,
					Type = "Delete"
				});

				await ResolveAsync(new JobKeyFiguresNotificationRequest
				    { JobId = timeReg.JobId });

				return true;
			}

			// False means no entry matched; in that case nothing is deleted and no access check
			// runs.
			return false;
		}

		/// <summary>
		/// Removes the employee's empty entries for the given date through a stored procedure and
		/// reports true whenever the procedure call doesn't throw.
		/// </summary>
		public async Task<bool> Any(TimeEntryDeleteEmptyRequest request)
		{
			await employeeAccessCheck(request.EmployeeId);

			using var timeRegDeleteEmptyCmd = OrmLiteReadApi.SqlProc(
			                                                               Db,
			                                                               "TimeRegDeleteEmpty",
			                                                               new
			                                                               {
				                                                               IdUser = UserSession.UserId,
				                                                               EmployeeId = request.EmployeeId,
				                                                               Date = request.Date
			                                                               });

			await timeRegDeleteEmptyCmd.ExecuteNonQueryAsync();

			return true;
		}

		// The time entry's in-process hour and description updates (moved here from the left-out .21, where they were named
		// UpdateHoursInternal / UpdateDescriptionInternal: the executor and the other version's patch call them as Post).
		public async System.Threading.Tasks.Task Post(TimeEntryUpdateHoursInternalRequest request)
		{
			if (!Request.IsInProcessRequest())
				throw new WorkBookServerException("This request can only be used internally");

			// With no user id in the request, the session user is recorded as the one who made the
			// update.
			request.UserId = request.UserId ?? UserSession.UserId;

			// All hour-related inputs, including the rounding and remaining-hours override flags,
			// are handed to the TimeRegUpdateHrs procedure unchanged.
			using (IDbCommand cmd = Db.SqlProc("TimeRegUpdateHrs",
			new
			{
				request.UserId,
				request.RecordId,
				request.Hours,
				request.Updated,
				OverrideHoursRemain = request.OverrideHoursRemain,
				request.Traffic,
				request.RoundHours
			}))
			{
				await cmd.ExecuteNonQueryAsync();
			}
		}

		public async System.Threading.Tasks.Task Post(TimeEntryUpdateDescriptionInternalRequest request)
		{
			if (!Request.IsInProcessRequest())
				throw new WorkBookServerException("This request can only be used internally");

			// Same defaulting of the acting user as the hours update above.
			request.UserId = request.UserId ?? UserSession.UserId;

			// ExcludeFromApprovalText is always passed as null from this endpoint.
			using (IDbCommand cmd = Db.SqlProc("TimeRegUpdateDescr",
				new
				{
					request.UserId,
					request.RecordId,
					request.Description,
					ExcludeFromApprovalText = (bool?)null,
					request.InternalDescription
				}))
			{
				await cmd.ExecuteNonQueryAsync();
			}
		}

		// The sequence's activity and task change (moved here from the left-out .21, where it was named ChangeActivityAndTask;
		// 008's request routes it as POST).
		public async Task<bool> Post(TimeEntryChangeActivityAndTaskRequest request)
		{
			// Since && binds tighter than ||, this returns false when both the activity and the
			// task are null, or when no ids are given.
			if (request.ActivityId == null && request.TaskId == null || !request.Ids.Any())
				return false;

			// Any selected entry counts as locked when its lock text says it can't be edited; with
			// TimeEntryLockedOrApprovedAndCanNotEdit set, an approval status of Approved or higher
			// also counts.
			var lockedSql = Db.From<TimeRegistrationLockText>()
				.WBIn(x => x.Id, request.Ids);

			if (GetSystemVariable<bool>(SystemVariableEnum.TimeEntryLockedOrApprovedAndCanNotEdit))
			{
				lockedSql.Join<TimeRegDTO>((text, dto) => text.Id == dto.Id)
						.Where<TimeRegistrationLockText, TimeRegDTO>((text, dto) => text.CanEdit == false || dto.ApprovalStatus >= (int)TimeRegApprovalStatusEnum.Approved);
			}
			else
			{
				lockedSql.Where(x => x.CanEdit == false);
			}
			//Join required for SQL Server database due to text mapping
			if (await Db.WBExistsAsync(lockedSql))
				throw MessageException(MessageEnum.TimeRegistrationLocked);

			if (request.ActivityId != null)
			{
				// The activity checks run before any entries are loaded: the activity must exist,
				// AllowActivityDeletion must be on, and with UseAdvancedAccounting on, only Basic
				// account users may go on.
				if (!await Db.ExistsAsync<Activity>(x => x.Id == request.ActivityId.Value))
					throw MessageException(MessageEnum.ActivityNotFound);

				if (GetSystemVariable<bool>(SystemVariableEnum.AllowActivityDeletion) == false)
					throw MessageException(MessageEnum.ActivityDeletionNotAllowed);

				if (GetSystemVariable<bool>(SystemVariableEnum.UseAdvancedAccounting) && UserSession.UserAccountType != (int)UserAccountTypeEnum.Basic)
					throw MessageException(MessageEnum.ActivityDeletionRequiresAdvancedAccounting);
			}

			var sql = Db.From<TimeRegDTO>()
				.WBIn(x => x.Id, request.Ids);

			var entries = await Db.WBSelectAsync(sql);

			if (!entries.Any())
				throw MessageException(MessageEnum.TimeEntriesNotFound);

			// All selected entries must share one sequence number; for example, two entries from
			// sequence 7 pass, while one from 7 and one from 8 throw.
			if (entries.Select(x => x.SequenceNumber).Distinct().Count() > 1)
				throw MessageException(MessageEnum.CrossReferencedTimeRegEntryFound);

			var entry = entries.First();
			TaskEntity task = null;
			if (request.TaskId != null)
			{
				task = await Db.SingleByIdAsync<TaskEntity>(request.TaskId);
			}

			if (request.TaskId != null && task == null)
				throw MessageException(MessageEnum.TaskNotFound);

			// Without a requested activity, the first entry's activity is used; the same settings
			// checked above then force it to null.
			int? activtyId = request.ActivityId ?? entry.ActivityId;

			if (GetSystemVariable<bool>(SystemVariableEnum.AllowActivityDeletion) == false || (GetSystemVariable<bool>(SystemVariableEnum.UseAdvancedAccounting) && UserSession.UserAccountType != (int)UserAccountTypeEnum.Basic))
			{
				activtyId = null;
			}

			var xToggleT512503 = true;
			if (Request.GetHeader("X-Toggle-T512503") != null)
				xToggleT512503 = bool.Parse(Request.GetHeader("X-Toggle-T512503"));

			// The allowed-entry check uses only the first entry's employee, date and job, with the
			// new task and activity, and throws to stop the change.
			await ResolveAsync<TimeEntryAllowedDetailsVisualization>(
				new TimeEntryAllowedCheckVisualizationRequest
				{
					EmployeeId = entry.ResourceId,
					Date = entry.RegistrationDate,
					JobId = entry.JobId,
					TaskId = request.TaskId ?? entry.TaskId,
					ActivityId = activtyId,
					SkipAccountingPeriodCheck = false
				}, "GET");


			// All entries are deleted by id in one transaction, so a failure leaves none of them
			// removed; TimeReg is an alias of TimeRegDTO, so both header branches delete from the
			// same type.
			await CreateTransactionAsync(async () =>
			{
				foreach (var timeEntry in entries)
				{
					if (xToggleT512503)
						await Db.DeleteByIdAsync<TimeReg>(timeEntry.Id);
					else
						await Db.DeleteByIdAsync<TimeRegDTO>(timeEntry.Id);
				}
			});

			return true;
		}

		// The user's running timer (moved here from the left-out .19, where it answered TaskTimerGetByResourceRequest, which no
		// part declares: 008's TimerInfoRequest, "Get active timers for current user", is that request).
		public async Task<TaskTimerDTO> Get(TimerInfoRequest request)
		{
			// Finds the running timer by comparing the timer's ResourceId with the session's user
			// id, and takes only rows whose TaskId differs from its type's default.
			return await Db.SingleAsync<TaskTimerDTO>(x => x.ResourceId == UserSession.UserId&&x.TaskId != default);
		}
	}
}
