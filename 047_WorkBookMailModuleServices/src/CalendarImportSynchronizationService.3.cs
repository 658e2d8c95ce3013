/*
 * Turns calendar imports into task data and writes that data back as tasks, task resources,
 * external links and time entries. getImportNew filters the imports against a date window, the
 * processed import ids and the open task links, and calls getHours and getStartTime to build
 * ImportData rows. addTasks creates a task for each row through AddNewTask and can add a time
 * entry, while updateTasks patches existing tasks and their resource hours from the same kind of
 * row. AddNewTask records a TaskExternalLink keyed by event id, and getImportNew matches that id
 * to skip events that already have a task. removeTaskReferences clears a task id from six entry
 * and document tables.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.RestEngine.Shared.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.User; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Administration.CompanySetup.CostingCode.CostingCode; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.ErrorHandling; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using Task = System.Threading.Tasks.Task;


namespace WorkBook.Mail.Module.Services
{
    [Authenticate] // There are security checks inside this request, and it's only run internally
    internal partial class CalendarImportSynchronizationService : WorkBookService
    {

        /// <summary>
        /// getImportNew cuts titles longer than this many characters to their first 500 before they
        /// become task names.
        /// </summary>
        public const int MAX_MESSAGE_TITLE_SIZE = 500;

        /// <summary>
        /// Builds the rows for imports that need a new task, and returns an empty list when
        /// deleteOnly is set. It sorts processedImports and processedLinks in place, so callers see
        /// both lists reordered afterwards.
        /// </summary>
        private List<ImportData> getImportNew(List<TaskExternalLink> links, List<CalendarImport> imports, List<long> processedImports, List<int> processedLinks, bool deleteOnly,
            List<CapacityProfile> profiles, CapacityProfileDefault defaultProfile, List<Capacity> capacities, string message65777, bool workHoursOnly, DateTime filterStart, DateTime filterEnd)
        {
            List<ImportData> result = new List<ImportData>();
            if (deleteOnly)
                return result;

            int exitTestIndex = 0; // index for checking the processedImports for imports that does not exist anymore
            // Sorting lets the forward-only walk below match processed ids, and lets BinarySearch
            // work on processedLinks.
            processedImports.Sort();
            processedLinks.Sort();
            foreach (CalendarImport import in imports)
            {
                // StartDate and EndDate must have values here, because .Value throws on a null.
                if (!timeInInterval(import.StartDate.Value, import.EndDate.Value, filterStart, filterEnd))
                    continue;
                // The index only moves forward, so a processed id is found only when imports
                // arrive in ascending Id order. Example: processed [3,7] and imports 2,3,5,7,9
                // keep 2, skip 3, keep 5, skip 7, and keep 9 once the index passes the end.
                while (exitTestIndex < processedImports.Count && import.Id > processedImports[exitTestIndex])
                    exitTestIndex++;
                if (exitTestIndex < processedImports.Count && import.Id == processedImports[exitTestIndex])
                    continue;
                bool existsLink = false;
                // The import is also skipped when any link not yet processed already carries its
                // EventId, meaning a task is already linked to that event.
                foreach (TaskExternalLink link in links)
                    if (processedLinks.BinarySearch(link.Id) < 0 && link.EventId.Equals(import.EventId))
                    {
                        existsLink = true;
                        break;
                    }
                if (existsLink)
                    continue;
                decimal newHours = getHours(import, profiles, defaultProfile, capacities, workHoursOnly);
                // Events with zero hours are dropped unless they are tentative (NoBookings);
                // getHours gives tentative events 0 hours, and they are still imported.
                if (newHours == 0M && !import.NoBookings)
                    continue;
                string title = import.Subject;
                // Blank or whitespace-only subjects fall back to message65777.
                if (title == null || title.Trim().Length == 0)
                    title = message65777;
                // All-day events get null start and end times, so the task covers whole days.
                // Timed events keep the raw end, and getStartTime may move their start to the
                // office start.
                result.Add(new ImportData()
                {
                    Title = title.Length > MAX_MESSAGE_TITLE_SIZE ? title.Substring(0, MAX_MESSAGE_TITLE_SIZE) : title,
                    StartTime = import.AllDay ? (DateTime?)null : getStartTime(import, profiles, defaultProfile, capacities, workHoursOnly),
                    StartDate = import.StartDate.Value.Date,
                    EndTime = import.AllDay ? (DateTime?)null : import.EndDate,
                    EndDate = import.EndDate.Value.Date,
                    Hours = newHours,
                    EventId = import.EventId
                });

            }
            return result;
        }

        /// <summary>
        /// Returns the raw start for tentative imports or when workHoursOnly is off. Otherwise it
        /// returns the later of the event start and that day's office start from getOfficeHours.
        /// Example: a start of 07:30 with an office start of 08:00 gives 08:00, and 09:15 stays
        /// 09:15. The capacities argument is not used here.
        /// </summary>
        private DateTime? getStartTime(CalendarImport import, List<CapacityProfile> profiles, CapacityProfileDefault defaultProfile, List<Capacity> capacities, bool workHoursOnly) // ASSUMPTION: not all day
        {
            if (import.NoBookings) // tentative import
                return import.StartDate.Value;
            if (!workHoursOnly)
                return import.StartDate.Value;
            TimeSpan workStart, workEnd;
            getOfficeHours(profiles, defaultProfile, import.StartDate.Value.Date, out workStart, out workEnd);
            DateTime workStartInstance = import.StartDate.Value.Date + workStart;
            return import.StartDate.Value < workStartInstance ? workStartInstance : import.StartDate.Value;
        }

        /// <summary>
        /// Returns 0 for tentative imports and the plain duration when workHoursOnly is off.
        /// Otherwise it counts only the time that falls inside the work period.
        /// </summary>
        private decimal getHours(CalendarImport import, List<CapacityProfile> profiles, CapacityProfileDefault defaultProfile, List<Capacity> capacities, bool workHoursOnly)
        {
            if (import.NoBookings) // tentative import
                return 0M;
            if (!workHoursOnly)
                return getTimeDifference(import.StartDate.Value, import.EndDate.Value);
            if (!import.AllDay)
                return getTimeDuringWorkperiod(import.StartDate.Value, import.EndDate.Value, profiles, defaultProfile, capacities);
            // An all-day span of at most 24 hours is measured from midnight of the start date to
            // one second before the day after the end. For example, an end of 2 Jan 00:00 becomes
            // 2 Jan 23:59:59. Longer all-day spans go to getMultiAllDayHours with the same end
            // adjustment.
            if ((import.EndDate.Value - import.StartDate.Value).TotalHours <= 24) // end is within 24hour
                return getTimeDuringWorkperiod(import.StartDate.Value.Date, import.EndDate.Value.AddDays(1).AddSeconds(-1), profiles, defaultProfile, capacities); // does not allow "24:00"
            return getMultiAllDayHours(import.StartDate.Value, import.EndDate.Value.AddDays(1).AddSeconds(-1), capacities); // All-day based on complete work-day
        }

        /// <summary>
        /// Sets TaskId to null on every time registration, creditor invoice detail, material
        /// expense, purchase order, mileage and expense row that points at taskId. It runs one
        /// update per table, in sequence.
        /// </summary>
        private async Task removeTaskReferences(int taskId)
        {
            await this.Db.ParameterizeUpdateAsync(new { taskId = (int?)null }, Db.From<Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeRegDTO>().Where(x => x.TaskId == taskId));
            await this.Db.ParameterizeUpdateAsync(new { taskId = (int?)null }, Db.From<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail>().Where(x => x.TaskId == taskId));
            await this.Db.ParameterizeUpdateAsync(new { taskId = (int?)null }, Db.From<Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry.MaterialExpenseDTO>().Where(x => x.TaskId == taskId));
            await this.Db.ParameterizeUpdateAsync(new { taskId = (int?)null }, Db.From<Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrder>().Where(x => x.TaskId == taskId));
            await this.Db.ParameterizeUpdateAsync(new { taskId = (int?)null }, Db.From<Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry.MileageDTO>().Where(x => x.TaskId == taskId));
            await this.Db.ParameterizeUpdateAsync(new { taskId = (int?)null }, Db.From<Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry>().Where(x => x.TaskId == taskId));
        }

        /// <summary>
        /// Every task in update_task must have an entry in updateTaskInfo keyed by its Id, or the
        /// dictionary indexer throws KeyNotFoundException. The return value is the number of tasks
        /// given, whether or not any field changed.
        /// </summary>
        private async Task<int> updateTasks(Dictionary<int, ImportData> updateTaskInfo, List<Shared.ServiceModel.DTO.Task.Task> update_task, List<TaskResRaw> taskResources, int userId)
        {
            foreach (Shared.ServiceModel.DTO.Task.Task task in update_task)
            {
                ImportData newData = updateTaskInfo[task.Id];
                Dictionary<string, string> patch = new Dictionary<string, string>();
                patch["Id"] = task.Id.ToString();
                // Only changed fields go into the patch. Dates compare by calendar day, so a
                // change to the time of day alone does not patch StartDate.
                if (task.StartDate.Date != newData.StartDate.Date)
                    patch["StartDate"] = GetServiceStackTime(newData.StartDate);
                // A time counts as changed when it is added, removed or moved by a minute or more.
                // For example, 09:00:00 against 09:00:40 differs by about 0.67 minutes and is left
                // alone, while 09:00 against 09:01 is patched.
                if (task.StartTime.HasValue && !newData.StartTime.HasValue || !task.StartTime.HasValue && newData.StartTime.HasValue ||
                    task.StartTime.HasValue && newData.StartTime.HasValue && Math.Abs((task.StartTime.Value - newData.StartTime.Value).TotalMinutes) >= 1)
                    patch["StartTime"] = GetServiceStackTime(newData.StartTime);
                if (task.EndDate.Date != newData.EndDate.Date)
                    patch["EndDate"] = GetServiceStackTime(newData.EndDate);
                if (task.EndTime.HasValue && !newData.EndTime.HasValue || !task.EndTime.HasValue && newData.EndTime.HasValue ||
                    task.EndTime.HasValue && newData.EndTime.HasValue && Math.Abs((task.EndTime.Value - newData.EndTime.Value).TotalMinutes) >= 1)
                    patch["EndTime"] = GetServiceStackTime(newData.EndTime);
                if (!task.TaskName.Equals(newData.Title))
                    patch["TaskName"] = newData.Title;
                // The patch is sent even when it holds only Id.
                await ResolveAsync(new Shared.ServiceModel.Requests.Task.TaskPatchInternalRequest()
                {
                    Patch = patch,
                    AllowEditExternal = true
                });

                // Hours below zero leave the resource row untouched.
                if (newData.Hours >= 0)
                {
                    // Finds this task's resource row in taskResources by comparing TaskId only.
                    TaskResRaw resource = binarySearch(new TaskResRaw() { TaskId = task.Id }, taskResources, (x, y) => { return x.TaskId.CompareTo(y.TaskId); });
                    if (resource.Hours != newData.Hours)
                    {
                        Dictionary<string, string> patchRes = new Dictionary<string, string>();
                        patchRes["Id"] = resource.Id.ToString();
                        patchRes["Hours"] = newData.Hours.ToString();
                        await ResolveAsync<TaskResDTO>(new TaskResourcePatchInternalRequest()
                        {
                            Patch = patchRes,
                            AllowEditExternal = true
                        });
                    }
                }
                // Thread.Sleep blocks the thread for 200 ms after each task, unlike the Task.Delay
                // used in addTasks.
                Thread.Sleep(200);
            }
            return update_task.Count;
        }

        /// <summary>
        /// Access results are cached per job id in the four sets, so each job is checked at most
        /// once per access type in a call.
        /// </summary>
        private async Task<int> addTasks(List<ImportData> newTaskInfo, int sys_allowTask, string sys_targetJob, int sys_exchangeDefaultJob, bool usr_AddTimeEntry, int jobPlanId,
            int? importBookingLevel, int? activityId, string message65769, int userId, string sessionId)
        {
            HashSet<int> noAccessJobs = new HashSet<int>();
            HashSet<int> noAccessJobsTimeEntry = new HashSet<int>();
            HashSet<int> allowedJobs = new HashSet<int>();
            HashSet<int> allowedJobsTimeEntry = new HashSet<int>();

            // The system variable is set to 1 for the duration of the import and put back to its
            // previous value when the method ends, also when the import fails.
            if (sys_allowTask != 1)
                await SetSystemVariable(SystemVariableEnum.TimeRegAllowVacationHoursForProject, 1);

            // Counts created tasks, not time entries.
            int successCount = 0;
            try
            {
            foreach (ImportData import in newTaskInfo)
            {
                int jobPlanIdToUse = jobPlanId;
                // A positive id means the title named a job. -1 means no job was named, and the
                // task then goes on jobPlanId as a standard-job task with PhaseNumber set to the
                // user id.
                int jobId = getImportJobId(import.Title, sys_targetJob);
                if (jobId > 0)
                {
                    if (noAccessJobs.Contains(jobId))
                        continue;

                    // The default exchange job skips the access check and goes straight into
                    // allowedJobs.
                    if (jobId != sys_exchangeDefaultJob && !allowedJobs.Contains(jobId))
                    {
                        // Narrows the job query resolved for this request to this id. If no row
                        // matches, the user cannot see the job, and every later import for that
                        // job is skipped too.
                        SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job> testAccess = await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(
                            new WorkBook.Shared.ServiceModel.Requests.Job.JobSqlExpressionRequest());
                        testAccess.Where(x => x.Id == jobId);
                        if (!await ServiceStackHacks.ExistsAsync(Db, testAccess))
                        {
                            noAccessJobs.Add(jobId);
                            continue;
                        }
                    }
                    allowedJobs.Add(jobId);
                    // For an available job, its active plan replaces jobPlanId. SingleAsync gives
                    // null when no plan is active, and the default plan is then kept.
                    if (await jobIsAvailable(jobId))
                    {
                        JobPlan jobPlan = await Db.SingleAsync<JobPlan>(x => x.JobId == jobId && x.Active == true);
                        if (jobPlan != null)
                            jobPlanIdToUse = jobPlan.Id; // we assume, that there's only ever that just one plan is marked as active for special jobs
                    }
                }
                Tuple<int, int> taskIds = await AddNewTask(
                    userId, jobPlanIdToUse, import.Title, jobId < 0, import.StartDate, import.EndDate, import.StartTime, import.EndTime, activityId, import.EventId, import.Hours,
                            importBookingLevel);
                int taskId = taskIds.Item1;
                _ = taskIds.Item2; // not used, but part of method 
                successCount++;
                // Time entries are added only for a named job other than the default exchange job,
                // and only when usr_AddTimeEntry is set. This check uses the TimeRegistration
                // access type, which is separate from the task access check above.
                if (jobId > 0 && jobId != sys_exchangeDefaultJob && usr_AddTimeEntry) // exception: the system job "Exchange-standardjobnr"...
                {
                    // This continue, and the ones above, also skip the 200 ms delay for that
                    // import.
                    if (noAccessJobsTimeEntry.Contains(jobId))
                        continue;
                    if (!allowedJobsTimeEntry.Contains(jobId))
                    {
                        SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job> testAccess = await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(
                            new WorkBook.Shared.ServiceModel.Requests.Job.JobSqlExpressionRequest()
                            {
                                AccessType = CompanyEmployeeAccess.TimeRegistration,
                            });
                        testAccess.Where(x => x.Id == jobId);
                        if (!await ServiceStackHacks.ExistsAsync(Db, testAccess))
                        {
                            noAccessJobsTimeEntry.Add(jobId);
                            continue;
                        }
                    }
                    allowedJobsTimeEntry.Add(jobId);
                    await AddTimeEntry(userId, jobId, taskId, import.Hours, import.StartDate, message65769, sessionId);
                }

                await Task.Delay(200); // trying not to hog throughput slots on too many requests at a time.
            }
            // Ids are sorted before joining, so {42, 7} logs as "7,42". These warnings are written
            // only when the loop finishes without throwing.
            if (noAccessJobs.Count > 0)
            {
                List<int> ids = noAccessJobs.ToList();
                ids.Sort();
                string jobs = string.Join(",", ids);
                await insertLog("Warning: Cannot add tasks to the following jobs, as the user does not have access to them: " + jobs, userId, sessionId);
            }
            if (noAccessJobsTimeEntry.Count > 0)
            {
                List<int> ids = noAccessJobsTimeEntry.ToList();
                ids.Sort();
                string jobs = string.Join(",", ids);
                await insertLog("Warning: Cannot add time entries to the tasks imported to the following jobs, as the user does not have access to them: " + jobs, userId, sessionId);
            }
            }
            finally
            {
                // Restores the previous value even when the loop throws.
                if (sys_allowTask != 1)
                    await SetSystemVariable(SystemVariableEnum.TimeRegAllowVacationHoursForProject, sys_allowTask);
            }
            return successCount;
        }

        /// <summary>
        /// Finds sys_targetJob in the title, matching case-insensitively, and returns -1 when the
        /// prefix is empty or absent. The job number comes from int.TryParse on everything after
        /// the prefix, so it is found only when nothing but the number (and whitespace) follows.
        /// Example with prefix "job ": "Meeting job 123" gives 123, while "job 123 review" gives
        /// -1.
        /// </summary>
        private int getImportJobId(string title, string sys_targetJob)
        {
            string t = title;
            if (sys_targetJob == null || sys_targetJob.Length == 0)
                return -1;
            int index = t.ToLower().IndexOf(sys_targetJob.ToLower());
            if (index < 0)
                return -1;
            string t1 = t.Substring(index + sys_targetJob.Length);
            char[] validChar = new char[]{ '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
            int jobNumberEndIndex = index + sys_targetJob.Length;
            for (int i = jobNumberEndIndex; i < t1.Length; i++)
            {
                if (!validChar.Contains(t1[i]))
                    break;
                jobNumberEndIndex = i;
            }
            char[] seperatorChars = new char[]{ '\n', '\r', '\t' };
            // control that the found job is complete number and not including more numbers:
            if (jobNumberEndIndex == t.Length || jobNumberEndIndex + 1 != t.Length && seperatorChars.Contains(t[jobNumberEndIndex + 1]))
                return -1;
                
            int result;
            if (int.TryParse(t1, out result))
                return result;
            return -1;
        }

        /// <summary>
        /// Creates a task on planId, setting PhaseNumber to userId for standard-job tasks. It then
        /// adds userId as the task's resource and patches that resource's Hours and ReadDate, with
        /// ReadDate set to today. Returns the task id and the task resource id.
        /// </summary>
        private async Task<Tuple<int, int>> AddNewTask(int userId, int planId, string taskName, bool isStandardJob, DateTime startDate, DateTime endDate,
            DateTime? startTime, DateTime? endTime, int? activityId, string eventId, decimal hours, int? importBookingLevel) // internal
        {
            int taskResId = 0;
            Shared.ServiceModel.DTO.Task.Task newTask = await ResolveAsync<Shared.ServiceModel.DTO.Task.Task>(new TaskInsertRequest()
            {
                PlanId = planId,
                PhaseNumber = isStandardJob ? userId : (int?)null,
                TaskName = taskName,
                StartDate = startDate,
                EndDate = endDate,
                StartTime = startTime,
                EndTime = endTime,
                BookingLevel = importBookingLevel,
                AllowUseOffDay = true, // allowed to be "overwritten" be "nullable"
                ActivityId = activityId,
                FromExternal = true, // MUST be set to true, if one wants the synchronization to automatically set it to false if the original is set to false
            });
            int taskId = newTask.Id;
            await RunInProcessAsync(async () => {
                TaskResDTO tr = await ResolveAsync<TaskResDTO>(new Shared.ServiceModel.Requests.Task.TaskResourceInsertInternalRequest()
                {
                    Id = taskId,
                    ResourceId = userId,
                    AllowEditExternal = true
                });
                taskResId = tr.Id;
                Dictionary<string, string> patchRes = new Dictionary<string, string>();
                patchRes["Id"] = taskResId.ToString();
                patchRes["Hours"] = hours.ToString();
                patchRes["ReadDate"] = GetServiceStackTime(DateTime.Today.Date).ToString();
                await ResolveAsync<TaskResDTO>(new TaskResourcePatchInternalRequest()
                {
                    Patch = patchRes,
                    AllowEditExternal = true
                });
            });
            // Ties the task to the calendar event id, which getImportNew matches so the event is
            // not imported again.
            await Db.InsertAsync(new TaskExternalLink() { TaskId = taskId, ResourceId = userId, EventId = eventId });
            return new Tuple<int, int>(taskId, taskResId);
        }

        /// <summary>
        /// Books the hours on the job and task for the given date, with message65769 as the
        /// description and the costing code check skipped. A WorkBookMessageException is logged as
        /// a warning and swallowed, so the remaining imports continue, while other exceptions
        /// propagate to addTasks.
        /// </summary>
        private async Task AddTimeEntry(int userId, int jobId, int taskId, decimal hours, DateTime date, string message65769, string sessionId)
        {
            try
            {
                await RunInProcessAsync(async () => {
                    await this.ResolveAsync<Shared.ServiceModel.DTO.PersonalExpense.Visualization.TimeEntryVisualization>(
                        new QuickInsertTimeInternalRequest
                        {
                            JobId = jobId,
                            TaskId = taskId,
                            ResourceId = userId,
                            Date = date,
                            Hours = hours,
                            Description = message65769,
                            SkipCostingCodeCheck = true
                        });
                    });
            }
            catch (WorkBookMessageException ex) // No reason to crash the scheduled event
            {
                _ = ex;
                await insertLog("Warning: Could not create time entry for job " + jobId + " for task " + taskId, userId, sessionId);
            }
        }
    }
}
