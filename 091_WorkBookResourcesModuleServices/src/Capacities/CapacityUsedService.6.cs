/*
 * Recomputes booking hours for task resources, and makes sure task-resource rows exist before
 * bookings are tied to them. InsertOrGetTaskResMulti passes existing rows through as they are. For
 * pairs without a row, it checks collaborator assignment and per-resource task access, then
 * inserts each row by an in-process request while notifications are blocked. UpdateBookingHours is
 * reached through the in-process Post handler. It loads the task resources, their current and
 * historic bookings, task flags and summed time entries, and builds one change set per task
 * resource. It then optionally refreshes scheduling responsibles and applies the capacity changes
 * before the history changes of each set.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Linq;
using System;
using ServiceStack.OrmLite;
using ServiceStack;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.GenericModel; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Reservation; (namespace held by no part)
using ServiceStack.Text;
// using WorkBook.Shared.ServiceModel.DTO.Hr; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Shared.ServiceModel.Requests.Allocation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.Requests.Account; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Job;
using ServiceStack.OrmLite.Dapper;
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Journalize; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Booking; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Resources.DataAccess;
using WorkBook.PersonalExpense.Logic;
// using WorkBook.Shared.ServiceModel.DTO.Hr.Holiday; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using ServiceStack.Script; (namespace held by no part)
// using WorkBook.Pipelines.Module.Automation.TaskBooking; (namespace held by no part)
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Resources.Module.Services.Capacities
{
    public partial class CapacityUsedService : WorkBookService
    {
        /// <summary>
        /// Each input tuple holds an existing row or null, then a resource id and a task id.
        /// Existing rows come back flagged false and are listed first. New rows follow, flagged
        /// true, in input order, so the output order can differ from the input order.
        /// </summary>
        private async Task<List<(TaskResDTO, bool)>> InsertOrGetTaskResMulti(List<(TaskResDTO, int, int)> taskResources, bool? skipRunAutomaticCapacityCalculation = false)
        {
            List<(TaskResDTO, bool)> ret = new();
            List<(int resourceId, int taskId)> newTaskResources = new();
            foreach (var g in taskResources)
            {
                if (g.Item1 != null)
                {
                    ret.Add((g.Item1, false));
                }
                else
                {
                    newTaskResources.Add((g.Item2, g.Item3));
                }
            }
            if (newTaskResources.Count > 0)
            {
                // Notifications stay blocked for the whole check-and-insert block and are released
                // only after every insert has finished.
                BlockAllNotifications();

                // For collaboration accounts, every new pair whose resource is not the session
                // user must already match a TaskRes row in the database. If any such pair has no
                // match, the method throws before anything is inserted. Pairs for the user's own
                // id skip this check.
                if (UserSession.UserAccountType == (int)UserAccountType.Collaboration)
                {
                    var otherResources = newTaskResources.Where(x => x.resourceId != UserSession.UserId).Select(x => new WBMultiIds { Id1 = x.resourceId, Id2 = x.taskId });

                    var taskReqs = Db.From<TaskResDTO>()
                        .WBMultiIn(x => x.ResId, x => x.TaskId, otherResources.ToList())
                        .Select(x => new { x.TaskId, x.ResId });
                    var taskRes = await Db.WBSelectAsync(taskReqs);
                    // A null ResId becomes 0 here, so such rows never match a pair with a real
                    // resource id.
                    HashSet<(int resourceId, int taskId)> exists = taskRes.Select(x => (x.ResId.GetValueOrDefault(), x.TaskId)).ToWBHashSet();
                    if (otherResources.ToList().Exists(x => !exists.Contains((x.Id1.Value, x.Id2.Value))))
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.TaskNotAssignedToUserExternal), MessageEnum.TaskNotAssignedToUserExternal);
                    }
                }

                // Task ids are grouped per resource so the access query runs once per resource.
                // For example, pairs (5,10), (5,11) and (7,10) become {5: [10, 11], 7: [10]}.
                Dictionary<int, List<int>> accessChecks = new();
                foreach (var g in newTaskResources)
                {
                    if (!accessChecks.ContainsKey(g.resourceId))
                    {
                        accessChecks[g.resourceId] = new List<int>();
                    }
                    accessChecks[g.resourceId].Add(g.taskId);
                }

                foreach (int resource in accessChecks.Keys)
                {
                    // The job query is resolved for this resource and then joined through plans to
                    // tasks, keeping only the requested task ids. A requested task id that the
                    // query does not return counts as inaccessible. The thrown message replaces
                    // its placeholder with the resource's name and initials.
                    var taskQuery = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest { ResourceId = resource });
                    taskQuery.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId)
                        .Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId)
                        .WBIn<Job, Task>(x => x.Id, accessChecks[resource])
                        .Select<Task>(x => x.Id);
                    var tasks = await Db.WBSelectAsync<Job, int>(taskQuery);
                    HashSet<int> foundTasks = tasks.ToWBHashSet();
                    if (accessChecks[resource].Exists(x => !foundTasks.Contains(x)))
                    {
                        var resourceDB = Db.From<Resource>().Where(x => x.Id == resource).Select(x => new { x.Name, x.Initials });
                        var Person = await Db.SingleAsync(resourceDB);
                        throw new WorkBookMessageException(GetMessage(MessageEnum.NoAccessTasksFound).Replace("¤T1¤", $"{Person.Name} (@{Person.Initials})"), MessageEnum.NoAccessTasksFound);
                    }
                }
                // Each missing pair is inserted with zero hours through its own in-process
                // request. A null skip flag counts as false.
                await RunInProcessAsync(async () =>
                {
                    foreach (var g in newTaskResources)
                    {
                        TaskResDTO res = await ResolveAsync<TaskResDTO>(new TaskResourceInsertInternalRequest { Id = g.taskId, ResourceId = g.resourceId, Hours = 0, SkipRunAutomaticCapacityCalculation = skipRunAutomaticCapacityCalculation.HasValue ? skipRunAutomaticCapacityCalculation.Value : false });
                        ret.Add((res, true));
                    }
                });
                UnblockAllNotifications();

            }
            return ret;
        }

        public async Task<GenericBoolResponse> Post(CapacityUsedUpdateHoursInternalRequest request)
        {
            // Only in-process callers may use this handler; any other request is rejected before
            // any work is done.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied");
            }
            // Each optional flag that is null counts as false.
            await UpdateBookingHours(request.TaskResourceIds, request.AllowAutomaticBookings.HasValue ? request.AllowAutomaticBookings.Value : false, request.AllowExternal ?? false, request.OnlyStripHours ?? false, request.SkipGSR ?? false);
            return new GenericBoolResponse { Success = true, Value = true };
        }

        /// <summary>
        /// Single-id convenience overload that wraps the id in a one-element list.
        /// </summary>
        private async System.Threading.Tasks.Task UpdateBookingHours(int taskResId, bool allowAutomaticBookings = false, bool allowExternal = false, bool onlyStripHours = false, bool skipGSR = false)
        {
            await UpdateBookingHours(new List<int> { taskResId }, allowAutomaticBookings, allowExternal, onlyStripHours, skipGSR);
        }

        private async System.Threading.Tasks.Task UpdateBookingHours(List<int> taskResIds, bool allowAutomaticBookings = false, bool allowExternal = false, bool onlyStripHours = false, bool skipGSR = false)
        {
            // Both system variables are read once per call and then passed unchanged to every
            // per-row computation.
            bool overrideCompleted = GetSystemVariable<bool>(SystemVariableEnum.AllowUpdateAutomaticBookingOnCompletedTask);
            bool deleteUneditedBookings = GetSystemVariable<bool>(SystemVariableEnum.DeleteUneditedBookings);

            var taskResList = await GetTaskResList(taskResIds, allowExternal);
            var bookings = await GetBookings(taskResList);
            var historicBookings = await GetHistoricBookings(taskResList);
            var taskMap = await GetTaskMap(taskResList);
            var timeEntriesSummary = await GetTimeEntriesSummary(taskResList);

            // Current bookings are grouped by ReferenceId, which GetBookings filters by
            // task-resource id. History is grouped by TaskResourceId. Both maps therefore use the
            // task-resource id as their key.
            var capUsedMap = bookings.GroupBy(x => x.ReferenceId).ToDictionary(g => g.Key, g => g.ToList());
            var capUsedHistoryMap = historicBookings.GroupBy(x => x.TaskResourceId).ToDictionary(g => g.Key, g => g.ToList());

            List<BookingsChange> bookingChanges = new List<BookingsChange>();

            ReuseConnection();

            foreach (var taskRes in taskResList)
            {
                // A task resource whose task is missing from taskMap produces no change set and is
                // skipped.
                if (taskMap.TryGetValue(taskRes.TaskId, out var task))
                {
                    // A task resource with no bookings or history gets empty lists. A task
                    // resource missing from the time summary, or a null summary, gives 0 hours.
                    // The current time comes from the injected provider.
                    var allocationChange = await GetBookingUpdates(taskRes, task.FromExternal, 
                        capUsedMap.TryGetValue(taskRes.Id, out var bk) ? bk : new List<CapacityUsed>(),
                        capUsedHistoryMap.TryGetValue(taskRes.Id, out var bh) ? bh : new List<CapacityUsedHistory>(),
                        allowAutomaticBookings, onlyStripHours, overrideCompleted, deleteUneditedBookings, (timeEntriesSummary?.TryGetValue(taskRes.Id, out var timeFrom) ?? false) ? timeFrom : 0m, _dateTimeProvider.Now);
                    bookingChanges.Add(allocationChange);
                }
            }
            
            // Scheduling responsibles are refreshed from the bookings as loaded before any change
            // is applied. The relevant days are therefore those that existed before the update.
            if (!skipGSR)
            {
                await DoGSR(bookings);
            }
            
            // Changes are applied in task-resource order. Within each set, capacity changes are
            // applied before history changes.
            foreach (BookingsChange change in bookingChanges)
            {
                await ApplyAsync(change.CapacityChanges);
                await ApplyAsync(change.CapacityHistoryChanges);
            }
        }
        
        /// <summary>
        /// Each booking adds a one-day period for its resource, with both start and end set to its
        /// date. The responsible map is resolved for all booking resources before the update
        /// request is sent. Resource ids are not deduplicated.
        /// </summary>
        private async System.Threading.Tasks.Task DoGSR(List<CapacityUsed> bookings)
        {
            await RunInProcessAsync(async () =>
            {
                var req = new CapacityPlanUpdateSchedulingEmployeesInternalRequest
                {
                    RelevantPeriods = bookings.Select((x) => (x.ResourceId, (DateTime?)x.DayDate.Date, (DateTime?)x.DayDate.Date)).ToList(),
                    EmployeeToGSRDictionary =
                        await ResolveAsync<Dictionary<int, int>>(
                            new CapacityPlanResponsibleInternalRequest
                                { EmployeeIds = bookings.Select((x) => x.ResourceId).ToList() })
                };
                await ResolveAsync<bool>(req);
            });
        }

        private async Task<Dictionary<int, decimal>> GetTimeEntriesSummary(List<TaskResDTO> taskResList)
        {
            // Only rows that have a resource are summed. Copies start at 0 hours, and the helper
            // writes each total back through the setter lambda, matching rows by resource and
            // task. The returned map is keyed by task-resource id, so rows without a resource are
            // absent from it.
            List<TaskResDTO> sumsTimeReg = taskResList.Where(x => x.ResId != null)
                .Select(x => new TaskResDTO { Id = x.Id, TaskId = x.TaskId, ResId = x.ResId, Hours = 0.0M }).ToList();
            await TimeEntryHelper.AddTimeEntrySummarized(this, sumsTimeReg, (d, h) => d!.Hours = h,
                (d) => d.ResId, (d) => d.TaskId);

            return sumsTimeReg.ToDictionary(x => x.Id, x => x.Hours);
        }

        private async Task<Dictionary<int, Task>> GetTaskMap(List<TaskResDTO> taskResList)
        {
            // Only Id and FromExternal are selected, so any other field of the returned tasks
            // keeps its default value. The task ids are deduplicated before the query.
            var taskQueryFrom = Db.From<Task>().WBIn(x => x.Id, taskResList.Select(x => x.TaskId).Distinct())
                .Select(x => new { x.Id, x.FromExternal });

            var tasks = await Db.WBSelectAsync(taskQueryFrom);
            var taskMap = tasks.ToDictionary(x => x.Id, x => x);
            return taskMap;
        }

        private async Task<List<CapacityUsed>> GetBookings(List<TaskResDTO> taskResList)
        {
            // Only the columns needed later are selected: the id, the day, the task-resource
            // reference, the hours and the resource for scheduling.
            var dbBookings = Db.From<CapacityUsed>()
                .WBIn(x => x.ReferenceId, taskResList.Select(x => x.Id))
                .Select(x => new { x.Id, x.DayDate, x.ReferenceId, x.HoursUsed, x.ResourceId });
            var bookings = await Db.WBSelectAsync(dbBookings);
            return bookings;
        }
    }
}
