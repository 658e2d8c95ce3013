/*
 * Reconciles one user's external calendar appointments with WorkBook tasks, and also provides the
 * lookups and setup the sync needs: holidays, absence labels, activity links and activity syncs
 * for a date window, a job plan and task phase, and a parsed list of activity types. The import
 * first filters the appointments by the private-handling mode. It then classifies existing
 * external tasks as delete, update or unchanged, and collects new appointments. Deletions,
 * updates, additions and job moves run in that order. getImportNew depends on the processed import
 * and link ids recorded by getImportDeleteOrUpdate, so the classification must run first.
 */
using MailBee.Mime;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Expense; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
// using WorkBook.Shared.ServiceModel.DTO.Media; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Media; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Timeentry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Mail.Module.Services
{
    [Authenticate]
    internal partial class CalendarImportSynchronizationService : WorkBookService
    {
        /// <summary>
        /// Returns the user's non-deleted holidays that overlap the window. A holiday without
        /// EndDate counts as lasting only its StartDate. The end bound is one second before the day
        /// after filterEnd, so if filterEnd is a midnight, holidays starting at 23:59:59 that day
        /// still match.
        /// </summary>
        private async Task<List<ResourceHoliday>> getRelevantHoldays(int userId, DateTime filterStart, DateTime filterEnd) {
            return await Db.SelectAsync<ResourceHoliday>(Db.From<ResourceHoliday>()
                                                    .OrderBy(x => x.Id)
                                                    .Where(x => x.ResourceId == userId && x.Deleted == false && x.StartDate != null &&
                                                              x.StartDate <= filterEnd.AddDays(1).AddSeconds(-1) && (x.EndDate ?? x.StartDate) >= filterStart));
        }

        /// <summary>
        /// Loads absence labels whose own Id matches any of the given holiday Ids, ordered by Id.
        /// </summary>
        private async Task<List<CalendarImportAbsenceLabels>> getAllRelevantCalendarImportAbsenceLabels(List<ResourceHoliday> holidays) {
                return await Db.WBSelectAsync(Db.From<CalendarImportAbsenceLabels>()
                                                .OrderBy(x => x.Id)
                                                .WBIn(x => x.Id, holidays.Select(y => y.Id)));
        }

        /// <summary>
        /// Loads every external activity link of the user, with no date limit, ordered by
        /// ResourceActivityId.
        /// </summary>
        private async Task<List<ResourceActivityExternalLink>> getActivityExternalLinks(int userId) {
            return await Db.SelectAsync<ResourceActivityExternalLink>(Db.From<ResourceActivityExternalLink>()
                                                                .OrderBy(x => x.ResourceActivityId)
                                                                .Where(x => x.ResourceId == userId));
        }

        /// <summary>
        /// Loads the user's activity sync rows whose activity start lies between filterStart and
        /// the last second of filterEnd's day.
        /// </summary>
        private async Task<List<ResourceActivityCalendarSync>> getActivityCalendarSyncs(int userId, DateTime filterStart, DateTime filterEnd) {
            return await Db.SelectAsync<ResourceActivityCalendarSync>(Db.From<ResourceActivityCalendarSync>()
                                                                .OrderBy(x => x.Id)
                                                                .Where(x => x.ResponsibleResourceId == userId && x.ActivityStartDate >= filterStart &&
                                                                          x.ActivityStartDate <= filterEnd.AddDays(1).AddSeconds(-1)));
        }

        /// <summary>
        /// Resolves a plan id for the given job in three steps. It takes the first active plan, or
        /// else activates the first existing plan through a patch, or else inserts a new plan. -1
        /// marks "not found yet" between the steps.
        /// </summary>
        private async Task<int> getJobPlan(int sys_exchangeDefaultJob, int userId) {
            int jobPlanId = -1;
            List<JobPlan> jobPlans = await ResolveAsync<List<JobPlan>>(new JobPlansRequest { Id = sys_exchangeDefaultJob });
            foreach (var x in jobPlans)
            {
                if (x.Active)
                {
                    jobPlanId = x.Id;
                    break;
                }
            }

            // Runs only when plans exist but none is active. If the patch returns null, the id
            // stays -1 and the insert below still runs.
            if (jobPlanId == -1 && jobPlans.Count > 0)
            {
                Dictionary<string, string> patch = new Dictionary<string, string>();
                // Patch values are strings, so the flag is sent as bool's text form "True".
                patch["Active"] = true.ToString();
                patch["Id"] = jobPlans[0].Id.ToString();

                JobPlan newPlan = await ResolveAsync<JobPlan>(new JobPlanPatchRequest
                {
                    Patch = patch
                });
                if (newPlan != null)
                {
                    jobPlanId = newPlan.Id;
                }
            }

            if (jobPlanId == -1)
            {
                JobPlan newJobPlan = await ResolveAsync<JobPlan>(new JobPlanInsertRequest { Id = sys_exchangeDefaultJob });
                jobPlanId = newJobPlan.Id;
            }
            return jobPlanId;
        }

        /// <summary>
        /// Finds or creates the task phase numbered by the user's id inside the plan. It returns
        /// the existing or new PhsNo, -2 when no employee has that id, and -1 when the insert
        /// returns null.
        /// </summary>
        private async Task<int> insertTaskPhase(int userId, int planId) {
            int phsNo = -1;

            // A direct table lookup runs first. The request-based lookup and any insert or rename
            // only happen when it finds nothing.
            var checkIfExists = await Db.SingleAsync<TaskPhaseDTO>(x => x.PhsNo == userId && x.PlanId == planId);
            if (checkIfExists == null)
            {
                var emp = await Db.SingleByIdAsync<Employee>(userId);
                if (emp != null)
                {
                    List<TaskPhaseDTO> oldTaskPhase = await ResolveAsync<List<TaskPhaseDTO>>(new TaskPhasesPlanRequest
                    {
                        PhaseNumber = emp.Id,
                        PlanId = planId
                    });
                    if (oldTaskPhase.Count == 0)
                    {
                        TaskPhaseDTO newTaskPhase = await ResolveAsync<TaskPhaseDTO>(new InsertTaskPhaseInternalRequest
                        {
                            PlanId = planId,
                            PhsNo = emp.Id,
                            Name = emp.EmployeeName
                        });
                        if (newTaskPhase != null)
                        {
                            phsNo = newTaskPhase.PhsNo;
                        }
                    }
                    else
                    {
                        // An existing phase found through the request is renamed to the employee's
                        // current name and its number is reused.
                        Dictionary<string, string> patch = new Dictionary<string, string>();
                        patch["Id"] = oldTaskPhase[0].Id.ToString();
                        patch["Name"] = emp.EmployeeName;
                        await ResolveAsync<TaskPhaseDTO>(new UpdateTaskPhaseRequest
                        {
                            Patch = patch
                        });

                        phsNo = oldTaskPhase[0].PhsNo;
                    }
                }
                else
                {
                    phsNo = -2;
                }
            }
            else
            {
                phsNo = checkIfExists.PhsNo;
            }
            return phsNo;
        }

        /// <summary>
        /// Splits on ';' and keeps the first run of digits in each piece. For example,
        /// "12;abc;x34y;" yields [12, 34]. Pieces with no digits, or digits too large for int, are
        /// skipped, and null input gives an empty list.
        /// </summary>
        private List<int> getActivityTypes(string sys_activityTypes) {
            var result = new List<int>();
            if (sys_activityTypes != null)
            {
                string[] split = sys_activityTypes.Split(';');
                foreach (string value in split)
                {
                    var m = Regex.Match(value, @"\d+");
                    if (m.Success) {
                        if (int.TryParse(m.Value, out int intValue))
                        {
                            result.Add(intValue);
                        }
                    }
                }
            }
            return result;
        }

        private async System.Threading.Tasks.Task handleExternalToWorkbook(List<Task> tasks, List<TaskResRaw> taskResources, List<TaskExternalLink> externalLinks,
                                            List<CapacityProfile> profiles, CapacityProfileDefault defaultProfile, List<Capacity> capacities,
                                            string message65769, string message65777, List<CalendarImport> calendarImports,
                                            int userId, int? activityId, string sessionId, bool detailLog, bool deleteOnly,
                                            int sys_privateHandling, int sys_allowTask, string sys_targetJob, int sys_exchangeDefaultJob,
                                            bool usr_AddTimeEntry, int jobPlanId, int? importBookingLevel, DateTime filterStart, DateTime filterEnd) {
            // Only tasks flagged as coming from an external calendar take part in the
            // reconciliation.
            var externalTasks = tasks.Where(x => x.FromExternal).ToList();

            var externalImports = getExternalImports(calendarImports, sys_privateHandling, profiles, defaultProfile, capacities);
            if (detailLog) {
                await insertLog("Import: Private handling check complete.", userId, sessionId);
            }

            // Modes 4 to 6 restrict bookings to working hours. They are the same modes in which
            // getExternalImports drops timed appointments that fall wholly outside the working
            // period.
            bool workHoursOnly = (sys_privateHandling == 4 || sys_privateHandling == 5 || sys_privateHandling == 6);

            // The difference also counts appointments skipped because they are flagged as
            // WorkBook-origin, not only those removed by private handling.
            if (externalImports.Count != calendarImports.Count) {
                await insertLog("External -> WorkBook: Removed " + (calendarImports.Count - externalImports.Count) + " appointments due to private handling", userId, sessionId);
            }

            (List<Task> delete_task, List<TaskExternalLink> delete_tel, List<Task> update_task, Dictionary<int, ImportData> updateTaskInfo, 
             List<long> processedImports, List<int> processedLinks, List<JobMoveData> movedTasks) = 
             await getImportDeleteOrUpdate(externalTasks, taskResources, externalLinks, externalImports, profiles, defaultProfile, capacities, message65777, deleteOnly, workHoursOnly, 
                                                sys_targetJob, sys_exchangeDefaultJob, filterStart, filterEnd);
            if (detailLog) {
                await insertLog("Import: Update/Delete import check complete.", userId, sessionId);
            }

            // Imports and links already matched to an existing task are excluded here through
            // processedImports and processedLinks, so they are not created a second time.
            List<ImportData> newTaskInfo = getImportNew(externalLinks, externalImports, processedImports, processedLinks, deleteOnly, profiles, defaultProfile, capacities, 
                                                            message65777, workHoursOnly, filterStart, filterEnd);
            if (detailLog) {
                await insertLog("Import: New import check complete.", userId, sessionId);
            }

            // Deletions run before updates and additions. The classification lists were built from
            // the same taskResources passed here.
            var deleteCount = await del_task_tel(delete_task, delete_tel, taskResources);
            if (detailLog) {
                await insertLog("Import: Deletion complete.", userId, sessionId);
            }

            var updateCount = await updateTasks(updateTaskInfo, update_task, taskResources, userId);
            if (detailLog) {
                await insertLog("Import: Updating complete.", userId, sessionId);
            }

            var addCount = await addTasks(newTaskInfo, sys_allowTask, sys_targetJob, sys_exchangeDefaultJob, usr_AddTimeEntry, jobPlanId, 
                                                importBookingLevel, activityId, message65769, userId, sessionId);
            if (detailLog) {
                await insertLog("Import: Addition complete.", userId, sessionId);
            }

            await insertLog("External -> WorkBook: Created: " + addCount + ", Updated: " + updateCount + ", Deleted: " + deleteCount, userId, sessionId);

            // Job moves are applied last, after the summary log, using the tasks whose renamed
            // title maps to a different job.
            await moveTasks(movedTasks, sys_exchangeDefaultJob, jobPlanId, userId, sessionId);
            if (detailLog) {
                await insertLog("Import: Move task complete.", userId, sessionId);
            }
        }

        /// <summary>
        /// Builds the list of appointments to import, leaving out those flagged WorkBook. In modes
        /// 2 and 5, private appointments keep their place but their Subject is overwritten with
        /// "Private" on the caller's own objects. In modes 3 and 6, private appointments are
        /// dropped. Any other mode value applies no private filtering.
        /// </summary>
        private List<CalendarImport> getExternalImports(List<CalendarImport> imports, int privateHandling, List<CapacityProfile> profiles, 
                                                                CapacityProfileDefault defaultProfile, List<Capacity> capacities) {
            List<CalendarImport> externalImports = new List<CalendarImport>();
            foreach (var x in imports) {
                if (!x.WorkBook) {
                    if (privateHandling == 2 || privateHandling == 5) {
                        if (x.Private) {
                            x.Subject = "Private";
                        }
                    }
                    else if (privateHandling == 3 || privateHandling == 6) {
                        if (x.Private) {
                            continue;
                        }
                    }
                    if (privateHandling == 4 || privateHandling == 5 || privateHandling == 6) {
                        // All-day appointments skip the working-period test, so they survive modes
                        // 4 to 6. Timed ones need both StartDate and EndDate set, because .Value
                        // is read.
                        if (!x.AllDay) {
                            if (getTimeDuringWorkperiod(x.StartDate.Value, x.EndDate.Value, profiles, defaultProfile, capacities) == 0m) {
                                // Don't create bookings
                                continue;
                            }
                        }
                    }
                    externalImports.Add(x);
                }
            }
            return externalImports;
        }

        //Tasks not found in the external calendar is deleted.
        private async Task<(List<Task>, List<TaskExternalLink>, List<Task>, Dictionary<int, ImportData>, List<long>, List<int>, List<JobMoveData>)> getImportDeleteOrUpdate(List<Task> tasks, List<TaskResRaw> taskResources, List<TaskExternalLink> links, 
                                                                List<CalendarImport> imports, List<CapacityProfile> profiles, CapacityProfileDefault defaultProfile, 
                                                                List<Capacity> capacities, string message65777, bool deleteOnly, bool workHoursOnly, string sys_targetJob, 
                                                                int sys_exchangeDefaultJob, DateTime filterStart, DateTime filterEnd) {
            // For each external task overlapping the window, this finds its link by TaskId and
            // then the import by EventId. It decides whether to delete or update the task and
            // fills parallel result lists that the caller consumes in order.
            List<Task> delete_task = new List<Task>();
            List<TaskExternalLink> delete_tel = new List<TaskExternalLink>();

            List<Task> update_task = new List<Task>();
            Dictionary<int, ImportData> updateTaskInfo = new Dictionary<int, ImportData>();

            List<long> processedImports = new List<long>();
            List<int> processedLinks = new List<int>();

            List<JobMoveData> movedTasks = new List<JobMoveData>();

            foreach (var task in tasks) {
                // Tasks outside the window are neither deleted nor updated, and their links are
                // not marked as processed.
                if (timeInInterval(task.StartDate, task.EndDate, filterStart, filterEnd)) {
                    bool delete = false;
                    // binarySearch relies on links being sorted by TaskId, and the same holds for
                    // taskResources below. A miss yields null.
                    TaskExternalLink link = binarySearch(new TaskExternalLink { TaskId = task.Id }, links, (x, y) => x.TaskId.CompareTo(y.TaskId));
                    TaskResRaw resWithHours = binarySearch(new TaskResRaw { TaskId = task.Id }, taskResources, 
                                                                    (x, y) => x.TaskId.CompareTo(y.TaskId));
                    CalendarImport import = null;
                    decimal hours = 0.0M;
                    if (link == null) {
                        delete = true;
                    }
                    else {
                        import = imports.FirstOrDefault(x => x.EventId.Equals(link.EventId));
                        // With deleteOnly set, every linked task in the window is deleted, even
                        // when its appointment still exists.
                        if (import == null || deleteOnly) {
                            delete = true;
                        }
                        else {
                            hours = getHours(import, profiles, defaultProfile, capacities, workHoursOnly);
                            // An appointment with zero bookable hours deletes its task unless the
                            // appointment is marked NoBookings.
                            if (hours == 0.0M && !import.NoBookings) {
                                delete = true;
                            }
                        }
                    }

                    // Ids are recorded whatever the outcome, so a deleted task's appointment is
                    // not recreated later as new.
                    if (import != null) {
                        processedImports.Add(import.Id);
                    }
                    if (link != null) {
                        processedLinks.Add(link.Id);
                    }

                    if (delete) {
                        delete_task.Add(task);
                        // delete_tel stays index-aligned with delete_task, so it holds null when
                        // the task had no link.
                        delete_tel.Add(link);
                    }
                    else {
                        string name = import.Subject;
                        // A blank or whitespace-only subject falls back to the supplied default
                        // message.
                        if (name == null || name.Trim().Length == 0) {
                            name = message65777;
                        }
                        bool nameEquals;
                        // The title is cut to 500 characters. For all-day appointments both times
                        // are null and only the date parts are kept, which lets the comparison
                        // below treat them as untimed.
                        var newImportData = new ImportData {
                            Title = name.Length > 500 ? name.Substring(0, 500) : name,
                            StartTime = import.AllDay ? null : getStartTime(import, profiles, defaultProfile, capacities, workHoursOnly),
                            StartDate = import.StartDate.Value.Date,
                            EndTime = import.AllDay ? null : import.EndDate,
                            EndDate = import.EndDate.Value.Date,
                            Hours = hours,
                            EventId = import.EventId
                        };

                        nameEquals = newImportData.Title.Equals(task.TaskName);
                        // The task is skipped as unchanged when dates match, both start times are
                        // null or under one minute apart, the same holds for end times, the title
                        // matches and hours match. For example, a start of 09:00:30 against
                        // 09:00:00 differs by 0.5 minutes and counts as equal.
                        if (!(newImportData.StartDate != task.StartDate.Date || !(!newImportData.StartTime.HasValue && !task.StartTime.HasValue ||
                                                        newImportData.StartTime.HasValue && task.StartTime.HasValue && 
                                                        Math.Abs((newImportData.StartTime.Value - task.StartTime.Value).TotalMinutes) < 1)) &&
                            !(newImportData.EndDate != task.EndDate.Date || !(!newImportData.EndTime.HasValue && !task.EndTime.HasValue ||
                                                        newImportData.EndTime.HasValue && task.EndTime.HasValue && Math.Abs((newImportData.EndTime.Value - task.EndTime.Value).TotalMinutes) < 1)) &&
                            nameEquals && !(newImportData.Hours != resWithHours.Hours)) {
                            continue;
                        }

                        // Only a changed title can move a task, because the target job is derived
                        // from the title and sys_targetJob. A negative result falls back to the
                        // default job.
                        if (!nameEquals) {
                            int jobId = getImportJobId(newImportData.Title, sys_targetJob);
                            if (jobId < 0) {
                                jobId = sys_exchangeDefaultJob;
                            }
                            var oldPlan = await Db.SingleByIdAsync<JobPlan>(task.PlanId);
                            // A move is recorded only when the task's current plan exists and
                            // belongs to a different job.
                            if (oldPlan != null && oldPlan.JobId != jobId) {
                                movedTasks.Add(new JobMoveData() { JobId = jobId, TaskId = task.Id });
                            }
                        }

                        // The new data is keyed by task id so that updateTasks can pair it with
                        // the matching entry in update_task.
                        updateTaskInfo[task.Id] = newImportData;
                        update_task.Add(task);
                    }
                }
            }

            return (delete_task, delete_tel, update_task, updateTaskInfo, processedImports, processedLinks, movedTasks);
        }
    }
}
