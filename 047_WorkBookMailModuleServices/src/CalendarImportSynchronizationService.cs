/*
 * Runs one calendar synchronization for one user and returns whether it finished. Post first
 * checks the user, the user's login and the license. Then, inside AuthenticationSpoofAsync, it
 * picks a date window, reads configuration, and loads a snapshot of the user's tasks, task
 * resources, external links, capacities and calendar import rows. It passes that snapshot to an
 * export pass (handleWorkbookToExternal), an import pass (handleExternalToWorkbook), or both, as
 * chosen by the resource's SyncAction. The private helpers below each run one query scoped to the
 * user or to the snapshot. Progress and failures are written through insertLog under the user id
 * and session id.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.Constants;
using ServiceStack.Web;
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO;
using System.Reflection;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.Requests.Core.Employees; (namespace held by no part)
using System.Net;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using System.Runtime;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Groups; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.JobPlan; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Customer; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Customer; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
// using WorkBook.Shared.ServiceModel.Requests.Customer.Services; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Customer.Services; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Workflow; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Phase; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Workflow; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Payroll.Groups; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Payroll.Group; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.Job;
using System.Threading.Tasks.Sources;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
// using WorkBook.Shared.ServiceModel.Requests.Resources.Settings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Resources.Settings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Workflow.Shared; (namespace held by no part)
using System.Security.Policy;
// using Microsoft.EntityFrameworkCore.Scaffolding; (namespace held by no part)
using Microsoft.Extensions.Options;
using ServiceStack.Auth;
// using WorkBook.Mail.Module.Messages; (namespace held by no part)
// using ModuleMessageEnum = WorkBook.Shared.ServiceModel.DTO.Messages.ModuleMessageEnum; (namespace held by no part)
// using MessageHeader = WorkBook.Mail.Module.Messages.MessageHeader; (namespace held by no part)
// using MessageLanguageSource = WorkBook.Mail.Module.Messages.MessageLanguageSource; (namespace held by no part)
// using DefaultSource = WorkBook.Mail.Module.Messages.DefaultSource; (namespace held by no part)
using ServiceStack.Host;
// using WorkBook.Shared.Media.Notifications; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Gamification; (namespace held by no part)
// using WorkBook.Core.Module.Infrastructures; (namespace held by no part)
// using WorkBook.Core.Module.Requests; (namespace held by no part)
// using WorkBook.Core.Module.Messages; (namespace held by no part)
using MessageEnum = WorkBook.Shared.Constants.MessageEnum;
// using ConvertToEnum = WorkBook.Shared.Constants.ConvertToEnum; (namespace held by no part)
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using WorkBook.Core.Module;
using System.Net.Http.Headers;
using System.Web;
using Microsoft.Extensions.Primitives;
// using MailBee.HtmlConverter; (namespace held by no part)
using MailBee.Mime;
using MailBee.SmtpMail;
using System.Collections.Concurrent;
using WorkBook.Utility;
using WorkBook.Utility.Helpers;
using static System.Net.Mime.MediaTypeNames;
using WorkBook.RestEngine.Shared;
using WorkBook.Utility.Abstractions;
using ServiceStack.DataAnnotations;



namespace WorkBook.Mail.Module.Services
{
	[Authenticate]
	internal partial class CalendarImportSynchronizationService : WorkBookService
	{
		#region POST

		public async Task<bool> Post(CalendarImportSyncRequest request)
		{
			// A missing PerformDetailedLogging flag counts as false. Every log call guarded by
			// detailLog is skipped in that case; warnings and errors are logged regardless.
			bool detailLog = request.PerformDetailedLogging != null && request.PerformDetailedLogging.Value;

			if (detailLog)
				await insertLog("Synchronization started.", request.UserId, request.SessionId);

			// Validate user
			var usr = await Db.SingleAsync(Db.From<Resource>()
				.Where(x => x.Id == request.UserId)
				.Select(x => new { x.Id, x.UserLogin }));
			// Only Id and UserLogin are read. A missing resource row and a null login both stop
			// the run with false before any authentication or license check.
			if (usr == null)
			{
				await insertLog("User Id did not exist.", request.UserId, request.SessionId, "Missing resource", "Agent aborted due to missing user");
				return false;
			}

			if (usr.UserLogin == null)
			{
				await insertLog("User cannot log in to workbook", request.UserId, request.SessionId, "Invalid resource", "Agent aborted due to user being unable to log in");
				return false;
			}

			//Validate license
			if (GetSystemVariable<int>(SystemVariableEnum.UseCalendarSynchronization) != 1)
			{
				await insertLog("This system does not have the license required for calendar syncronization.", request.UserId, request.SessionId, "License error", "Agent aborted due to invalid license!");
				return false;
			}

			// The lambda passed to AuthenticationSpoofAsync returns nothing, so its outcome comes
			// back through this captured flag. Any early return inside the lambda that does not
			// set it leaves Post returning false.
			var ret = false;
			try
			{
				// Everything up to the end of the lambda runs through AuthenticationSpoofAsync
				// with the validated user's id. The Db and resolver calls below therefore happen
				// inside that call.
				await AuthenticationSpoofAsync(usr.Id, async () =>
				{
					if (detailLog)
					{
						await insertLog("Authorization succeeded.", request.UserId, request.SessionId);
					}

					// The default window runs from seven days before today to 84 days after it.
					// For a today of day D, filterStart is D-7 and filterEnd is D+84, both at
					// midnight.
					DateTime today = DateTime.Now.Date;
					DateTime filterStart = today.AddDays(-7).Date;
					DateTime filterEnd = today.AddDays(12 * 7).Date;

					// The requested dates replace the default only when both are given, start is
					// not after end, and the whole-day span is at most MAX_DAYS. For example,
					// start day 1 and end day 31 give a span of 30. Otherwise the default window
					// is kept and a warning is logged.
					if (request.StartDate != null && request.EndDate != null)
					{
						if (request.StartDate.Value > request.EndDate.Value)
						{
							await insertLog("Warning: Start date was larger than end date. Using standard sync interval", request.UserId, request.SessionId);
						}
						else if ((request.EndDate.Value- request.StartDate.Value).Days > MAX_DAYS)
						{
                            await insertLog("Warning: Sync period exceeded maximum alloweed ("+ MAX_DAYS.ToString()+"). Using standard sync interval", request.UserId, request.SessionId);
                        }
						else
						{
							filterStart = request.StartDate.Value;
							filterEnd = request.EndDate.Value;
						}
					}

					// A user without a CalendarImportResource row is treated as having nothing to
					// sync. The run ends with true, not false.
					var r = await Db.SingleAsync<CalendarImportResource>(x => x.Id == request.UserId);
					if (r == null)
					{
						await insertLog("Warning: Resource does not exist, cannot sync calendar.", request.UserId, request.SessionId);
						ret = true;
						return;
					}

					// A null SyncAction becomes 0. Actions 0, 4 and 6 end the run successfully
					// without syncing.
					int calendarImportSyncAction = r.SyncAction ?? 0;
					bool importAbsence = r.ImportAbsence;

					if (calendarImportSyncAction == 0 || calendarImportSyncAction == 4 || calendarImportSyncAction == 6)
					{
						ret = true;
						return;
					}

					//Load config
					int sys_cleardays = GetSystemVariable<int?>(SystemVariableEnum.DevTeamClearDays) ?? 7;
					int sys_exchangeDefaultJob = GetSystemVariable<int>(SystemVariableEnum.CalendarSynchronizationDefaultJob);
					int sys_privateHandling = GetSystemVariable<int>(SystemVariableEnum.CalendarSyncPrivateHandling);
					string? sys_targetJob = GetSystemVariable<string>(SystemVariableEnum.CalendarSyncTargetJob);
					int sys_allowTask = GetSystemVariable<int>(SystemVariableEnum.AllowTasksInCalendarExchange);
					string? sys_taskPrefix = GetSystemVariable<string>(SystemVariableEnum.TaskPrefix);
					string? sys_activityTypes = GetSystemVariable<string>(SystemVariableEnum.CalendarSynchronizationActivityTypes);
					bool sys_taskBookingApprovalHide = GetSystemVariable<bool>(SystemVariableEnum.CalendarSynchronizationTaskBookingApprovalHide);
					int ib = GetSystemVariable<int>(SystemVariableEnum.CalendarSynchronizationImportBookingLevel);
					// Only import booking levels from 1 to 8 are kept; any other value becomes
					// null. For example, 3 stays 3, while 0 or 9 becomes null.
					int? importBookingLevel = (ib > 0 && ib < 9 ? ib : null);

					bool usr_HideBookings = GetUserSetting<bool>("CalendarSynchronizationAddOnlyApproved");
					bool usr_AddTimeEntry = GetUserSetting<bool>("CalendarSynchronizationAddTimeEntry");
					bool sys_AddActivityAsTask = GetSystemVariable<bool>(SystemVariableEnum.CalendarSyncAddActivityAsTask);

					string defaultOutlookTaskMessage = GetMessage(MessageEnum.DefaultOutlookTaskMessage);
					string defaultOutlookApprovalMessage = GetMessage(MessageEnum.DefaultOutlookApprovalMessage);

					int? activityId = null;
					if (sys_AddActivityAsTask)
					{
						// The employee's DefaultActivityId is looked up only when
						// CalendarSyncAddActivityAsTask is on. It is passed to the import pass and
						// stays null otherwise.
						activityId = await Db.ScalarAsync<int?>(Db
							.From<Employee>()
							.Where(x => x.Id == request.UserId)
							.Select(x => x.DefaultActivityId));
					}

					Uri basicLink = null;
					string v = GetSystemVariable<string>(SystemVariableEnum.WorkBookExternalAddress);
					if (v != null && v.Length > 0)
					{
						if(!v.StartsWith("http"))
						{
							v = "https://" + v;
						}
						// An unparsable address is swallowed and leaves basicLink null. The host
						// default-host.example is also treated as unset.
						try
						{
							basicLink = new Uri(v);
							if(basicLink != null && basicLink.Host == "default-host.example")
							{
                                basicLink = null;
							}
						}
						catch { }
					}
					// A null basicLink only produces a warning. The run continues, and null is
					// passed to the export pass.
					if (basicLink == null)
					{
						await insertLog("Warning: Cannot create deep links as basic link (system variable 911) isn't set properly (is currently '" + v + "'", request.UserId, request.SessionId);
                    }


					// Falls back to the "WB:" prefix when the TaskPrefix system variable is null.
					if (sys_taskPrefix == null) sys_taskPrefix = "WB:";

					// Check job for import
					var job = await Db.SingleAsync(Db.From<Job>().Where(x => x.Id == sys_exchangeDefaultJob).Select(x => new { x.Id, x.StatusId }));
					// The default job must exist and be InProgress. Otherwise the run stops here
					// with ret still false, so Post returns false.
					if (job == null) // Job does not exist
					{
						await insertLog("Job #" + sys_exchangeDefaultJob + " does not exist", request.UserId, request.SessionId);
						return;
					}
					else if (job.StatusId != (int)JobStatusEnum.InProgress) // Wrong status
					{
						await insertLog("Job #" + sys_exchangeDefaultJob + " status was not \"In progress\". Was status " + job.StatusId + ".", request.UserId, request.SessionId);
						return;
					}

					// The job query is built by resolving JobSqlExpressionRequest and is then
					// narrowed to the default job's id. Finding no row means the job is outside
					// what that resolved query returns for this user.
					var query = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest(), "GET");
					query.Where(x => x.Id == job.Id);

					if (!await ServiceStackHacks.ExistsAsync(Db, query)) // User does not have read access to job
					{
						await insertLog("User does not have access to the default synchronization job #" + sys_exchangeDefaultJob, request.UserId, request.SessionId);
						return;
					}
					if (detailLog)
					{
						await insertLog("Initiating general snapshot.", request.UserId, request.SessionId);
					}
					// Capacity profile ids are resolved for the same window. The profiles and
					// capacities are then loaded inside RunInProcessAsync, with the results
					// assigned to the outer locals.
					List<int> ids = await ResolveAsync<List<int>>(new CapacityProfileIdsRequest { ResourceIds = new List<int> { request.UserId }, StartDate = filterStart, EndDate = filterEnd }, "POST");

					List<CapacityProfile> profiles = null;
					List<Capacity> capacities = null;
					await RunInProcessAsync(async () =>
					{
						profiles = await ResolveAsync<List<CapacityProfile>>(
							new CapacityProfilesInternalRequest { Ids = ids, ResourceIds = new List<int> { request.UserId }, AlwaysReturnProfile = true }, "POST");

						// SkipAbsenceDeletion is set on the capacity request, and the enumerable
						// result is materialized into a list.
						capacities = (await ResolveAsync<IEnumerable<Capacity>>(
							new CapacitiesInternalRequest { ResourceIds = new List<int> { request.UserId }, StartDate = filterStart, EndDate = filterEnd, SkipAbsenceDeletion = true }, "GET")).ToList();

						return;
					});

					var defaultProfile = await ResolveAsync<CapacityProfileDefault>(new CapacityProfileDefaultRequest(), "GET");

					// Approval roles are fetched only when the user setting
					// CalendarSynchronizationAddOnlyApproved is on. hideNotApproved becomes true
					// only if at least one active BookingInCapacity role exists for the session's
					// company.
					var onlyapproved = (usr_HideBookings ? await ResolveAsync<List<ApprovalRole>>(new WorkBook.Shared.ServiceModel.Requests.Settings.Company.ApprovalRolesRequest { ApprovalTypeId = (int)ApprovalTypeEnum.BookingInCapacity, CompanyId = UserSession.CompanyId, Active = true }, "GET") : null);

					bool hideNotApproved = (onlyapproved != null && onlyapproved.Count > 0);

					// The job plan id, tasks, task resources, external links and calendar import
					// rows are loaded once here. The same lists are handed to both the export pass
					// and the import pass.
					int jobPlanId = await getJobPlan(sys_exchangeDefaultJob, request.UserId);

					// Task resources are filtered by these task ids, so tasks must be loaded
					// before getAllRelevantTaskResources runs.
					List<Task> tasks = await getAllRelevantTasks(request.UserId, filterStart, filterEnd);

					List<TaskResRaw> taskResources = await getAllRelevantTaskResources(request.UserId, tasks);

					List<TaskExternalLink> externalLinks = await getExternalLinks(request.UserId);
					
					List<CalendarImport> calendarImports = await Db.SelectAsync<CalendarImport>(x => x.ResourceId == request.UserId);

					// insertTaskPhase runs before either pass. A result of -1 or -2 is logged with
					// a specific message. Any negative result ends the run with false, before
					// notifications are suppressed.
					int phase_response = await insertTaskPhase(request.UserId, jobPlanId);
					if (phase_response < 0)
					{
						if (phase_response == -1) await insertLog("Could not add new phase.", request.UserId, request.SessionId);
						else if (phase_response == -2) await insertLog("User " + request.UserId + " is not an employee.", request.UserId, request.SessionId);
						return;
					}

					if (detailLog)
					{
						await insertLog("General snapshot complete", request.UserId, request.SessionId);
					}

					// These three channels stay suppressed through both passes and the log
					// cleanup. They are unsuppressed at the end of the successful path.
					var supressList = new List<String>() { "TaskUpdated", "TaskResourceUpdated", "CapacityUsedUpdated"};
					SuppressNotificationChannels(supressList);

					// Spout task and external to mapping
					if (calendarImportSyncAction == (int)CalendarImportSyncActionEnum.CalendarExportImport || calendarImportSyncAction == (int)CalendarImportSyncActionEnum.CalendarExport)
					{
						if (detailLog)
						{
							await insertLog("Initiating export snapshot.", request.UserId, request.SessionId);
						}

						List<CalendarImportLabels> calendarImportLabels = await getAllRelevantCalendarImportLabels(taskResources);

						List<CapacityUsed> bookings = await GetCalendarData(taskResources, filterStart, filterEnd);
						
						List<AbsenceExternalLink> absenceLinks = await getAbsenceExternalLinks(request.UserId);
						
						List<ResourceHoliday> holidays = await getRelevantHoldays(request.UserId, filterStart, filterEnd);
						
						List<CalendarImportAbsenceLabels> absenceLabels = await getAllRelevantCalendarImportAbsenceLabels(holidays);

						// The CalendarSynchronizationActivityTypes string is parsed into ids by
						// getActivityTypes before the export call.
						List<int> activityTypes = getActivityTypes(sys_activityTypes);

						List <ResourceActivityExternalLink> activityLinks = await getActivityExternalLinks(request.UserId);

						List <ResourceActivityCalendarSync> activityCalendarSyncs = await getActivityCalendarSyncs(request.UserId, filterStart, filterEnd);

						if (detailLog)
						{
							await insertLog("Export snapshot complete. Initiating export.", request.UserId, request.SessionId);
						}

						await handleWorkbookToExternal(
							calendarImports,
							externalLinks,
							tasks,
							taskResources,
							bookings,
							activityTypes,
							capacities,
							calendarImportLabels,
							absenceLinks,
							holidays,
							absenceLabels,
							activityLinks,
							activityCalendarSyncs,
							profiles,
							defaultProfile,
							sys_taskPrefix,
							sys_taskBookingApprovalHide,
							importAbsence,
							filterStart,
							filterEnd,
							request.UserId,
							request.SessionId,
							detailLog,
							basicLink,
							today,
							hideNotApproved);
					}

					// Import external to task mapping
					if (calendarImportSyncAction == (int)CalendarImportSyncActionEnum.CalendarExportImport || calendarImportSyncAction == (int)CalendarImportSyncActionEnum.CalendarImport || calendarImportSyncAction == (int)CalendarImportSyncActionEnum.CalendarImportUpdate)
					{
						if (detailLog)
						{
							await insertLog("Initiating import.", request.UserId, request.SessionId);
						}


						await handleExternalToWorkbook(
							tasks,
							taskResources,
							externalLinks,
							profiles,
							defaultProfile,
							capacities,
							defaultOutlookTaskMessage,
							defaultOutlookApprovalMessage,
							calendarImports,
							request.UserId,
							activityId,
							request.SessionId,
							detailLog,
							calendarImportSyncAction == (int)CalendarImportSyncActionEnum.CalendarImportUpdate,
							sys_privateHandling,
							sys_allowTask,
							sys_targetJob,
							sys_exchangeDefaultJob,
							usr_AddTimeEntry,
							jobPlanId,
							importBookingLevel,
							filterStart, //period start
							filterEnd //period end
							);

						if (detailLog)
						{
							await insertLog("Import: Updating task hours.", request.UserId, request.SessionId);
						}
						// Task hours are recalculated only after an import pass, not after an
						// export-only run.
						await updateTaskHours(request.UserId, request.SessionId, today);
					}

					// Clear old logs
					await removeOldLogs(sys_cleardays);

					UnSuppressNotificationChannels(supressList);

					if (detailLog)
					{
						await insertLog("Synchronization complete. Ending authentication.", request.UserId, request.SessionId);
					}
					ret = true;
					return;

				});

				if (detailLog)
				{
					await insertLog("Authentication ended.", request.UserId, request.SessionId);
				}
			}
			catch (Exception ex)
			{
				// The inner exception's message is logged when there is one, otherwise the outer
				// message. The exception is then rethrown, so Post does not return ret in this
				// case.
				await insertLog("Agent error", request.UserId, request.SessionId, "Agent aborted", ex.InnerException != null ? ex.InnerException.Message : ex.Message);
				throw;
			}

			return ret;
		}

		/// <summary>
		/// Loads all of the user's task external links, ordered by TaskId, with no date filter.
		/// </summary>
		private async Task<List<TaskExternalLink>> getExternalLinks(int userId)
		{
			var query = Db.From<TaskExternalLink>()
			.OrderBy(x => x.TaskId)
			.Where(x => x.ResourceId == userId);
			return await Db.SelectAsync(query);
		}

		/// <summary>
		/// The left join, combined with tr.Id != null, keeps only tasks that have a TaskResRaw row
		/// for this user. A task is included when its dates overlap the window. Because the end
		/// bound is filterEnd plus one day minus one second, a task starting at 23:59:59 on the
		/// last day is still included.
		/// </summary>
		private async Task<List<Task>> getAllRelevantTasks(int userId, DateTime filterStart, DateTime filterEnd)
		{
			// Get all tasks
			var query = Db.From<Task>()
					.LeftJoin<Task, TaskResRaw>((t, tr) => t.Id == tr.TaskId && tr.ResourceId == userId)
					.Where<Task, TaskResRaw>((t, tr) =>
						tr.Id != null &&
						t.StartDate <= filterEnd.AddDays(1).AddSeconds(-1) &&
						t.EndDate >= filterStart);
			query.OrderBy(x => x.Id);
			return await Db.SelectAsync(query);
		}

		/// <summary>
		/// Returns the user's TaskResRaw rows whose TaskId is among the loaded tasks, ordered by
		/// TaskId.
		/// </summary>
		private async Task<List<TaskResRaw>> getAllRelevantTaskResources(int userId, List<Task> tasks)
		{
			var query = Db.From<TaskResRaw>();
			query.OrderBy(x => x.TaskId);
			query.WBIn(x => x.TaskId, tasks.Select(y => y.Id));
			query.Where(x => x.ResourceId == userId);
			return await Db.WBSelectAsync(query);
		}

		/// <summary>
		/// Labels are matched by their own Id against the TaskResRaw row ids, not against task ids.
		/// </summary>
		private async Task<List<CalendarImportLabels>> getAllRelevantCalendarImportLabels(List<TaskResRaw> tasksresources)
		{
			var query = Db.From<CalendarImportLabels>();
			query.OrderBy(x => x.Id);
			query.WBIn(x => x.Id, tasksresources.Select(y => y.Id));
			return await Db.WBSelectAsync(query);
		}

		/// <summary>
		/// Loads all of the user's absence external links, ordered by ResourceHolidayId, with no
		/// date filter.
		/// </summary>
		private async Task<List<AbsenceExternalLink>> getAbsenceExternalLinks(int userId)
		{
			var query = Db.From<AbsenceExternalLink>()
			.OrderBy(x => x.ResourceHolidayId)
			.Where(x => x.ResourceId == userId);
			return await Db.SelectAsync(query);
		}

		#endregion POST
	}

}
