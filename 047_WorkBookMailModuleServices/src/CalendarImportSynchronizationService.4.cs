/*
 * Moves tasks between jobs, rebooks task resource hours, and drives the export of WorkBook tasks,
 * absences and pipeline activities to the external calendar. moveTasks checks job access once per
 * job and hands each entry to moveTask. moveTask picks the target job and plan, or falls back to
 * the exchange default job with a newly inserted phase. updateTaskHours pairs tasks with their
 * task resources and patches hours one at a time. handleWorkbookToExternal splits the imports by
 * kind and works out what to delete, update and add. It then removes links and marks imports for
 * export delete, update and add, in that order, logging the counts.
 */
using MailBee.Mime;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Data;

// using WorkBook.Mail.Module.Services.Exchange; (namespace held by no part)
// using WorkBook.Module.ServiceModel; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = System.Threading.Tasks.Task;
// using WorkBook.Shared.ServiceModel.DTO.WorkList; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.Requests.TaskRes; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Users; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.WorkList; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.WorkListItem; (namespace held by no part)
using WorkBook.Utility;


namespace WorkBook.Mail.Module.Services
{
	// SYNCHRONIZATION

	internal partial class CalendarImportSynchronizationService : WorkBookService
	{
		#region Job Move Supporting methods

		/// <summary>
		/// Only jobs that pass the check go into allowedJobs, so a job found inaccessible is
		/// queried again for every entry that targets it. Jobs already allowed and the default job
		/// skip the query entirely.
		/// </summary>
		private async Task moveTasks(List<JobMoveData> tasksToMove, int sys_exchangeDefaultJob, int defaultJobPlanId, int userId, string sessionId)
		{
			// An empty list writes no log entries at all, not even a zero count.
			if (tasksToMove.Count > 0)
			{
				// noAccessJobs is a set, so a job that fails for several tasks is listed once in
				// the warning.
				HashSet<int> noAccessJobs = new HashSet<int>();
				HashSet<int> allowedJobs = new HashSet<int>();
				int successCount = 0;

                foreach (var jmd in tasksToMove)
                {
                    // The exchange default job is always treated as reachable and never goes
                    // through the access query.
                    if (jmd.JobId != sys_exchangeDefaultJob && !allowedJobs.Contains(jmd.JobId))
                    {
                        // The query comes from JobSqlExpressionRequest and is narrowed to the
                        // single job. If it returns no row, the job is recorded as having no
                        // access for this user.
                        var jobsQuery = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

                        jobsQuery.Where(x => x.Id == jmd.JobId);
                        bool exists = await ServiceStackHacks.ExistsAsync(Db, jobsQuery);

                        if (!exists)
                        {
                            noAccessJobs.Add(jmd.JobId);
                            continue;
                        }
                    }

                    // Adding an id that is already in the set does nothing. This keeps later
                    // entries for the same job off the query path.
                    allowedJobs.Add(jmd.JobId);

                    await moveTask(jmd, sys_exchangeDefaultJob, defaultJobPlanId, userId);

                    // The count rises only after moveTask returns, so an exception in moveTask
                    // ends the loop before the summary log is written.
                    successCount++;
                }

                await insertLog("Moved " + successCount + " tasks to other jobs", userId, sessionId);

                if (noAccessJobs.Count > 0)
                {
                    // The ids are sorted ascending so the warning is stable: jobs {12, 5} log as
                    // "5,12".
                    var jobIds = noAccessJobs.ToList();
                    jobIds.Sort();
                    var jobs = string.Join(",", jobIds);

                    await insertLog("Warning:Could not move tasks to the following jobs, as the user does not have access to them: " + jobs, userId,
                        sessionId);
                }
            }
		}
		/// <summary>
		/// The target starts as the exchange default job and plan. It switches to the task's own
		/// job only when that job passes jobIsAvailable and has an active JobPlan. A task on the
		/// default job, or one whose job fails either test, lands on the default job with a freshly
		/// inserted phase.
		/// </summary>
		private async Task moveTask(JobMoveData taskToMove, int sys_exchangeDefaultJob, int defaultJobPlanId, int userId)
		{
			int newJobPlanId = defaultJobPlanId;
			int newJob = sys_exchangeDefaultJob;
			int? phaseNumber = null;

			if (taskToMove.JobId != sys_exchangeDefaultJob)
			{
				bool jobIsAvailable = await this.jobIsAvailable(taskToMove.JobId);

				if (jobIsAvailable)
				{
					// SingleAsync returns null when no active plan exists, leaving newJob at the
					// default. That null result is what sends the task to the fallback branch
					// below.
					JobPlan? defaultPlan = await Db.SingleAsync<JobPlan>(x => x.JobId == taskToMove.JobId && x.Active == true);
					if (defaultPlan != null)
					{
						newJobPlanId = defaultPlan.Id;
						newJob = taskToMove.JobId;
					}
				}
			}

			// This branch covers both the task already being on the default job and the fallback
			// case. For example, a task on job 77 with StatusId 4 fails jobIsAvailable, keeps
			// newJob as the default and gets a new phase number.
			if (newJob == sys_exchangeDefaultJob)
			{
				// The plan id is set to the default plan again, so the phase is always inserted
				// into the same plan the move request uses.
				newJobPlanId = defaultJobPlanId;
				phaseNumber = await insertTaskPhase(userId, newJobPlanId);
			}

			// References are removed before the move request is sent, so they are gone by the time
			// the task changes job.
			await removeTaskReferences(taskToMove.TaskId);
			// MoveToCalendarSyncJob and MoveBetweenActive are sent on every move, whether the
			// target is the task's own job or the default one.
			await ResolveAsync<bool>(new MoveTaskToJobRequest()
			{
				Id = taskToMove.TaskId,
				JobId = newJob,
				PhaseNumber = phaseNumber,
				PlanId = newJobPlanId,
				MoveBetweenActive = true,
				MoveToCalendarSyncJob = true
			}, "POST");
		}

		/// <summary>
		/// The inner joins require the job to have a project and the project to have a customer; a
		/// job missing either link counts as unavailable. It also requires StatusId below 4 and a
		/// customer TypeId of at most 4.
		/// </summary>
		private async Task<bool> jobIsAvailable(int jobId)
		{
			SqlExpression<Job> jobsQuery = Db
				.From<Job>()
				.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
				.Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id)
				.Where<Job>(j => j.Id == jobId && j.StatusId < 4)
				.Where<Customer>(c => c.TypeId <= 4);

			bool exists = await ServiceStackHacks.ExistsAsync(Db, jobsQuery);

			return exists;
		}

		#endregion

		#region Internal to External

		/// <summary>
		/// The steps run in sequence because each uses the previous result: tasks, then their task
		/// resources, then the paired update data, then the patches.
		/// </summary>
		private async Task updateTaskHours(int userId, string sessionId, DateTime today)
		{
			// Step 1: Relevant tasks
			var tasks = await get_tasks(userId);

			// Step 2: Relevant Task Resources
			var taskResources = await getAllRelevantTaskResources(userId, tasks);

			// Step 3: Find tasks to veryify - match the task to its corresponding task resource, filter 
			// any outdated tasks
			var taskUpdateData = getDataToUpdate(tasks, taskResources, today);

			// Step 4: if there are no veryification tasks left, return.
			if (taskUpdateData.Count == 0)
			{
				// Nothing is logged when no task qualifies.
				return;
			}

			// Step 5: Update the hours on the task resources (linked to tasks)

			await commitAllTaskChanges(taskUpdateData, userId);
			// The count logged is the number of patches attempted, taken from the update list
			// rather than from any result.
			await insertLog("External -> Workbook: Attempted to rebook " + taskUpdateData.Count + " tasks", userId, sessionId);
		}

		/// <summary>
		/// One TaskUpdateData is produced per task whose end date is not before today. Hours is
		/// copied from the matched task resource, so the value patched later is that resource's
		/// current hours.
		/// </summary>
		private List<TaskUpdateData> getDataToUpdate(List<WorkBook.Shared.ServiceModel.DTO.Task.Task> tasks, List<TaskResRaw> taskResources, DateTime today)
		{
			List<TaskUpdateData> r = new List<TaskUpdateData>();

			foreach (var task in tasks)
			{
				// Only the date part of EndDate is compared, so the time of day on the task's end
				// is ignored.
				if (task.EndDate.Date < today) continue;

				// The binary search compares TaskId only, so taskResources must be sorted by
				// TaskId. The probe object carries nothing but the task id.
				var taskResource = binarySearch(new TaskResRaw() { TaskId = task.Id }, taskResources, (x, y) => { return x.TaskId.CompareTo(y.TaskId); });

				r.Add(new TaskUpdateData() { Task = task, TaskResource = taskResource, Hours = taskResource.Hours });
			}

			return r;
		}

		private async Task commitAllTaskChanges(List<TaskUpdateData> updateData, int userId)
		{
			// Patches are sent one after another, each awaited before the next starts.
			foreach (var item in updateData)
			{
				await commitTaskHourChange(item.Task, item.TaskResource, item.Hours, userId);
			}
		}

		private async Task commitTaskHourChange(WorkBook.Shared.ServiceModel.DTO.Task.Task task, TaskResRaw taskRes, decimal newHours, int userId)
		{
			var patch = new Dictionary<string, string>();

			// Only Id and Hours go into the patch, so other fields of the task resource are left
			// out of the request.
			patch["Id"] = taskRes.Id.ToString();
			patch["Hours"] = newHours.ToString();

			// Don't use default request - it will override the lastchanged time + other important metadata
			await ResolveAsync<TaskResDTO>(new TaskResourcePatchInternalRequest()
			{
				Patch = patch,
				AllowEditExternal = true
			}, "PATCH");
		}

		#endregion

		#region WorkBook to External

		private async Task handleWorkbookToExternal(
			List<CalendarImport> imports, List<TaskExternalLink> links, List<WorkBook.Shared.ServiceModel.DTO.Task.Task> tasks, List<TaskResRaw> taskResources,
			List<CapacityUsed> bookings, List<int> syncActivities, List<Capacity> capacities, List<CalendarImportLabels> labels,
			List<AbsenceExternalLink> absenceLinks, List<ResourceHoliday> vacations, List<CalendarImportAbsenceLabels> absenceLabels,
			List<ResourceActivityExternalLink> activityLinks, List<ResourceActivityCalendarSync> activityCalendarSyncs,
			List<CapacityProfile> profiles, CapacityProfileDefault defaultProfile,
			string sys_taskPrefix, bool sys_taskBookingApprovalHide, bool importAbsence, DateTime filterStart, DateTime filterEnd,
			int userId, string sessionId, bool detailLog, Uri basicLink, DateTime today, bool hideNotApproved)
		{
			// Step 1: Split the imports
			seperateRelevantLinks(imports, filterStart, filterEnd, out List<CalendarImport> exportTasks, out List<CalendarImport> exportAbsences,
				out List<CalendarImport> exportPipeline, out List<CalendarImport> importTasks);

			// detailLog only controls these progress entries. The final summary entry is always
			// written.
			if (detailLog) await insertLog("Export: Link separation complete.", userId, sessionId);

			// Step 2: Get update/delete bookings
			var validTaskLinks = new List<TaskExternalLink>();
			// These four lists start empty and are filled by updatedBookingIds. The later task
			// steps and link deletions depend on what it puts in them.
			var invalidTaskLinks = new List<TaskExternalLink>();
			var validNotDeletedLinks = new List<CalendarImport>();
			var invalidTaskImports = new List<CalendarImport>();
			var relevantTaskImports = await updatedBookingIds(exportTasks, links, taskResources, bookings, filterStart, filterEnd, importTasks,
				validTaskLinks, validNotDeletedLinks, invalidTaskLinks, invalidTaskImports);

			// Step 3: Get absence to update
			var relevantAbsenceImports =
				getAbsenceCalendarImport(exportAbsences, absenceLinks, out var validAbsenceLinks, out var invalidAbsenceLinks, out var invalidAbsenceImports);

			// Step 3a: Get activities to update
			var relevantActivityImports =
				getActivityCalendarImport(exportPipeline, activityLinks, out var validActivityLinks, out var invalidActivityLinks, out var invalidActivityImports);

			// Step 3b activity exports (no import, single calendar tasks - treat like absence ignore import)
			var relevantActivityCalendarSyncs = getRelevantActivityCalendarSyncs(activityCalendarSyncs, filterStart, filterEnd);

			if (detailLog) await insertLog("Export: Relevance filtering complete.", userId, sessionId);


			// Step 4: Get task delete, update and add data

			var tasksToDelete = getDeletedTasks(relevantTaskImports, validTaskLinks, tasks, taskResources, bookings, syncActivities,
				sys_taskBookingApprovalHide, out List<int> taskLinksToDelete, today, hideNotApproved);

			if (detailLog) await insertLog("Export: Task delete checks complete.", userId, sessionId);

			// tasksToDelete is passed in, so the delete set must be worked out before updates.
			var tasksToUpdate = await getUpdatedTasks(relevantTaskImports, validTaskLinks, taskResources, tasks, bookings, labels, sys_taskPrefix,
				sys_taskBookingApprovalHide, tasksToDelete, userId, sessionId, basicLink, hideNotApproved);

			if (detailLog) await insertLog("Export: Task update checks complete.", userId, sessionId);

			var tasksToAdd = await getNewTasks(
				tasks, taskResources, bookings, capacities, validTaskLinks, relevantTaskImports, syncActivities, labels, sys_taskPrefix,
				sys_taskBookingApprovalHide, filterStart, filterEnd, userId, sessionId, basicLink, hideNotApproved);

			if (detailLog) await insertLog("Export: Task addition checks complete.", userId, sessionId);


			// Step 5: Get absence delete, update and add data
			var absenceToDelete = getDeletedAbsence(relevantAbsenceImports, validAbsenceLinks, vacations, profiles, defaultProfile, absenceLabels,
				capacities, sys_taskPrefix, importAbsence, out List<int> absenceLinksToDelete);

			if (detailLog) await insertLog("Export: Absence delete checks complete.", userId, sessionId);

			// As with tasks, absenceToDelete must exist before the update set is built because it
			// is passed in here.
			var absenceToUpdate = getUpdatedAbsence(relevantAbsenceImports, validAbsenceLinks, vacations, profiles, defaultProfile, absenceLabels,
				capacities, sys_taskPrefix, importAbsence, absenceToDelete);

			if (detailLog) await insertLog("Export: Absence update checks complete.", userId, sessionId);

			var absenceToAdd = getNewAbsence(vacations, capacities, validAbsenceLinks, relevantAbsenceImports, profiles, defaultProfile, absenceLabels,
				sys_taskPrefix, importAbsence);

			if (detailLog) await insertLog("Export: Absence addition checks complete.", userId, sessionId);


			// Step 6: Get activity delete, update and add data
			var activitiesToDelete = getDeletedActivity(relevantActivityImports, validActivityLinks, relevantActivityCalendarSyncs,
				sys_taskPrefix, out List<int> activitiesLinksToDelete);

			if (detailLog) await insertLog("Export: Activity delete checks complete.", userId, sessionId);

			// activitiesToDelete is computed first and handed to the update step, matching the
			// task and absence order.
			var activitiesToUpdate = getUpdatedActivity(relevantActivityImports, validActivityLinks, relevantActivityCalendarSyncs,
				sys_taskPrefix, activitiesToDelete);

			if (detailLog) await insertLog("Export: Activity update checks complete.", userId, sessionId);

			var activitiesToAdd = getNewActivity(validActivityLinks, relevantActivityCalendarSyncs, relevantActivityImports, sys_taskPrefix);

			if (detailLog) await insertLog("Export: Activity addition checks complete.", userId, sessionId);


			// Step 7: Invalid Imports
			List<Int64> invalidTaskImportsToDelete = getInvalidImports(invalidTaskImports, filterStart, filterEnd);
			// Invalid imports for each kind go through the same date-range check and become lists
			// of import ids to flag for deletion.
			List<Int64> invalidAbsenceImportsToDelete = getInvalidImports(invalidAbsenceImports, filterStart, filterEnd);
			List<Int64> invalidActivityImportsToDelete = getInvalidImports(invalidActivityImports, filterStart, filterEnd);

			if (detailLog) await insertLog("Export: Invalid import checks complete.", userId, sessionId);


			// Step 8: Deletion
			var invTaskCount = await deleteInvalidTaskLinks(invalidTaskLinks, bookings, filterStart, filterEnd);
			// The returned count is only logged when detailLog is on. The bookings and filter
			// range are passed along with the invalid links.
			if (detailLog) await insertLog("Export Invalid task link deletion complete. Deleted: " + invTaskCount, userId, sessionId);

			// taskLinksToDelete is the out list filled by getDeletedTasks in step 4, so its count
			// is logged directly.
			await deleteTaskLinks(taskLinksToDelete);
			if (detailLog) await insertLog("Export: Valid task link deletion complete. Deleted: " + taskLinksToDelete.Count, userId, sessionId);

			var invAbsenceCount = await deleteInvalidAbsenceLinks(invalidAbsenceLinks, vacations, filterStart, filterEnd);
			if (detailLog) await insertLog("Export: Invalid absence link deletion complete. Deleted: " + invAbsenceCount, userId, sessionId);

			await deleteAbsenceLinks(absenceLinksToDelete);
			if (detailLog) await insertLog("Export: Valid absence link deletion complete. Deleted: " + absenceLinksToDelete.Count, userId, sessionId);

			var invActivityCount =
				await deleteInvalidActivityLinks(invalidActivityLinks, activityCalendarSyncs, filterStart, filterEnd);
			if (detailLog) await insertLog("Export: Invalid activity link deletion complete. Deleted: " + invActivityCount, userId, sessionId);

			await deleteActivityLinks(activitiesLinksToDelete);
			if (detailLog) await insertLog("Export: Valid activity link deletion complete. Deleted: " + activitiesLinksToDelete.Count, userId, sessionId);


			// Step 9: Activate delete (Export Delete)
			var deleteCount = await setExportDelete(tasksToDelete);
			// deleteCount adds up tasks, absences and activities into one figure for the summary.
			deleteCount += await setExportDelete(absenceToDelete);
			deleteCount += await setExportDelete(activitiesToDelete);

			if (detailLog) await insertLog("Export: Import delete complete.", userId, sessionId);

			// Invalid deletions are counted apart from normal ones and appear only in parentheses.
			// For example, 3 normal and 2 invalid deletions log as "Deleted: 3 (Invalid: 2)".
			var deleteCountInvalid = await setExportDelete(invalidTaskImportsToDelete);
			deleteCountInvalid += await setExportDelete(invalidAbsenceImportsToDelete);
			deleteCountInvalid += await setExportDelete(invalidActivityImportsToDelete);

			if (detailLog) await insertLog("Export: Invalid Import delete complete.", userId, sessionId);


			// Step 10: Activate update (Export Update)
			var updateCount = await setExportUpdate(tasksToUpdate);
			updateCount += await setExportUpdate(absenceToUpdate);
			updateCount += await setExportUpdate(activitiesToUpdate);

			if (detailLog) await insertLog("Export: Import update complete.", userId, sessionId);


			// Step 11: Activate add values (Export Add)
			var addCount = await setExportAdd(tasksToAdd);
			addCount += await setExportAdd(absenceToAdd);
			addCount += await setExportAdd(activitiesToAdd);

			if (detailLog) await insertLog("Export: Import add complete.", userId, sessionId);

			// The parenthesised invalid part is left out entirely when deleteCountInvalid is zero.
			await insertLog("WorkBook -> External: Created: " + addCount + ", Updated: " + updateCount
				+ ", Deleted: " + deleteCount

				+ (deleteCountInvalid > 0 ? " (Invalid: " + deleteCountInvalid + ")" : ""), userId, sessionId);
		}

		/// <summary>
		/// Each import lands in at most one list. Inbound imports (WorkBook false) are kept only
		/// when they are plain tasks. WorkBook-owned plain tasks are kept regardless of date.
		/// WorkBook-owned absences and activities are kept only when timeInInterval accepts them
		/// for the filter range.
		/// </summary>
		private void seperateRelevantLinks(List<CalendarImport> imports, DateTime filterStart, DateTime filterEnd,
			out List<CalendarImport> exportTasks, out List<CalendarImport> exportAbsence, out List<CalendarImport> exportPipeline,
			out List<CalendarImport> importTasks)
		{
			exportTasks = new List<CalendarImport>();
			exportAbsence = new List<CalendarImport>();
			exportPipeline = new List<CalendarImport>();
			importTasks = new List<CalendarImport>();

			foreach (var import in imports)
			{
				// inbound
				if (!import.WorkBook)
				{
					// Add tasks from the inbox
					if (!import.Absence && !import.PipelineActivity)
					{
						// Inbound absences and pipeline activities are not added to any list.
						importTasks.Add(import);
					}
				}

				// WorkBook reminders
				else
				{
					// all tasks
					if (!import.Absence && !import.PipelineActivity)
					{
						// Exported plain tasks skip the interval check; date filtering for them
						// happens later in updatedBookingIds and the task steps, which receive the
						// filter range.
						exportTasks.Add(import);
					}
					// Absence and activities - only those inside the filter interval
					else if (timeInInterval(import.StartDate.Value, import.EndDate.Value, filterStart, filterEnd))
					{
						// An import flagged as both Absence and PipelineActivity passes the
						// interval test but matches neither branch, so it is dropped.
						if (import.Absence && !import.PipelineActivity)
						{
							exportAbsence.Add(import);
						}
						else if (!import.Absence && import.PipelineActivity)
						{
							exportPipeline.Add(import);
						}
					}
				}
			}
		}

		#endregion

	}
}
