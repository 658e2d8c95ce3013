/*
 * Helpers for a task service that keep bookings, approval state, capacity planning and task links
 * consistent when a task's dates or links change. For a date change, MoveManualBookings re-saves
 * manually entered completed hours shifted by the start-date delta.
 * HandleBookingApprovalStatusOnDateChange then uses HasManualBookings and
 * ResetBookingApprovalStatus to take shrunk manual bookings off the approval list.
 * RecalcPlanningResource rebuilds capacity planning per employee over a padded date window.
 * InternalInsert creates a task link after a cycle check, assigns a shared origin, renumbers sort
 * indexes and moves the dependent tasks. All reads and writes go through the shared Db connection
 * or through other services reached with ResolveAsync.
 */
using System.Diagnostics;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.TypedSqlExpression; (namespace held by no part)
// using WorkBook.Shared.Entities; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Account; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.ActivityTask; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Customer; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Customer.Report; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Job.Files; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.ViewModel; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Reports; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Language; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Resources.Reports; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.DTO.Task.Bulk; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Task.ExpandCollapse; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Task.KanBan; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Task.ViewModels; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Account; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.ActivityTask; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Customer; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Customer.Report; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.Files; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.ViewModel; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Requests.Resources.Reports; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.Requests.Task.Bulk; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
// using WorkBook.Shared.ServiceModel.ViewModels; (namespace held by no part)
using WorkBook.Tasks.DataAccess;
// using WorkBook.Tasks.Logic.Logic.Customers; (namespace held by no part)
// using WorkBook.Tasks.Logic.Logic.Resources; (namespace held by no part)
// using static WorkBook.Tasks.Module.Services.WBStringUtils; (namespace held by no part)
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.Module.Services;

public abstract partial class TaskServiceBase : WorkBookService
{

    /// <summary>
    /// Picks one progress status: rows flagged DefaultStatus sort first, and ties are broken by the
    /// lowest SortIndex. Returns that row's Id, or null when the table has no rows.
    /// </summary>
    private async Task<int?> GetDefaultTaskResourceProgressStatus()
    {
        int? defaultstatus = null;

        var q = OrmLiteReadExpressionsApi
            .From<TaskResourceProgressStatus>(Db);

        q.OrderByDescending<TaskResourceProgressStatus>(x => x.DefaultStatus)
            .ThenBy<TaskResourceProgressStatus>(x => x.SortIndex);

        // Single returns the first row of the ordered query, so the ordering above decides which
        // status wins.
        var result = await Db.SingleAsync(q);
        if (result != null)
        {
            defaultstatus = result.Id;
        }

        return defaultstatus;
    }

    private Task<(HashSet<int> dayDatesWithCalcCapacity, HashSet<(int employeeId, int taskResourceId)>
        dayDatesWithCalcCapacityEmployeeId)> MoveManualBookings(int taskId, DateTime oldStartDate,
        DateTime oldEndDate, int? taskResourceId = null, bool moveDayDate = true)
    {
        // The outer method returns the local function's task directly; all the work happens in
        // MoveManualBookings_Async.
        return MoveManualBookings_Async(taskId, oldStartDate, oldEndDate, taskResourceId, moveDayDate);

        async Task<(HashSet<int> dayDatesWithCalcCapacity, HashSet<(int employeeId, int taskResourceId)>
            dayDatesWithCalcCapacityEmployeeId)> MoveManualBookings_Async(
                int taskId, DateTime oldStartDate, DateTime oldEndDate, int? taskResourceId = null,
                bool moveDayDate = true)
        {
            // Both sets are filled only when taskResourceId is null, so a call for a single
            // resource always returns two empty sets.
            var dayDatesWithCalcCapacity = new HashSet<int>();
            var dayDatesWithCalcCapacityEmployeeId = new HashSet<(int employeeId, int taskResourceId)>();

            var request = new PrepareSaveTaskResourceRequest
            {
                TaskId = taskId,
                RecalculateAllTasks = false,
                RecalculateAllResources = false,
                TaskResourceId = taskResourceId,
                MoveDayDates = moveDayDate
            };
            // This runs after the task's dates have been saved, so TaskDTO.StartDate is already
            // the new start date and oldStartDate is the one it is compared against.
            var currentTaskData = await ResolveAsync<PrepareSaveTaskResourceResponse>(request, "GET", null);
            if (currentTaskData.ProgressWithinBounds == false)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CannotMoveOutOfBoundsBooking),
                    MessageEnum.CannotMoveOutOfBoundsBooking);
            }

            //get the new dates
            var newStartDate = currentTaskData.TaskDTO.StartDate!.Value.Date;

            // Worked example: if the old start is a Monday and the new start is the Thursday after
            // it, daysToMove is 3 and every shifted booking moves forward three days. If
            // oldStartDate carries a time of day, the result can be fractional, because
            // newStartDate is truncated to midnight.
            var daysToMove = (newStartDate - oldStartDate).TotalDays;
            Debug.WriteLine($"task sd moved {daysToMove} days");
            Debug.WriteLine($"task sd moved to {currentTaskData.TaskDTO.StartDate.Value.Date}");

            // Only task resources with DropCapacityCalc set are processed here, because their
            // hours are entered by hand and are not rebuilt by the automatic capacity calculation.
            foreach (var taskResource in currentTaskData.TaskResources.Where(wh => wh.DropCapacityCalc == true))
            {
                // Each manual resource is reloaded on its own so that its capacity days can be
                // edited and posted back as one save request.
                request = new PrepareSaveTaskResourceRequest { TaskResourceId = taskResource.Id };
                var currentTaskResourceData =
                    await ResolveAsync<PrepareSaveTaskResourceResponse>(request, "GET", null);
                if (currentTaskResourceData.ProgressWithinBounds == false)
                {
                    // This is the same bounds check as for the whole task, but applied to one
                    // resource, so one resource out of bounds stops the move partway through and
                    // leaves any resources already saved in place.
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CannotMoveOutOfBoundsBooking),
                        MessageEnum.CannotMoveOutOfBoundsBooking);
                }

                Debug.WriteLine($"task sd {currentTaskResourceData.TaskDTO.StartDate!.Value.Date} {taskResourceId}");

                List<TaskResourceCapacityCalcDayEditViewModel> newManualCapacityCalc =
                    new List<TaskResourceCapacityCalcDayEditViewModel>();

                // Only HoursCompleted entries are copied. ToArray takes a snapshot first, so the
                // rows appended below are not read back while this loop runs.
                foreach (var r in currentTaskResourceData.TaskResourceCapacityCalcDays
                             .Where(wh => wh.ValueType == TypeOfDayValue.HoursCompleted).ToArray())
                {
                    // The serialize-then-deserialize round trip makes a separate copy, so changing
                    // temp.DateTime does not touch the original row r.
                    var temp = SerializeService
                        .DeserializeFromString<TaskResourceCapacityCalcDayEditViewModel>(
                            SerializeService.SerializeToString(r));

                    if (taskResourceId == null)
                    {
                        // The shifted copy records its new day as an OA date, and it records the
                        // (ResId, task resource Id) pair so that the caller can recalculate
                        // capacity on those days.
                        temp.DateTime = r.DateTime.Value.AddDays(daysToMove);
                        dayDatesWithCalcCapacity.Add(temp.DateTime.Value.Date.GetOaDateFromDate());
                        dayDatesWithCalcCapacityEmployeeId.Add((currentTaskResourceData.TaskDTO.ResId!.Value,
                                taskResource.Id));
                    }

                    newManualCapacityCalc.Add(temp);
                }

                foreach (var t in newManualCapacityCalc)
                {
                    // The copies are appended beside the existing entries, not swapped in for
                    // them, before the whole response is posted back as a save.
                    currentTaskResourceData.TaskResourceCapacityCalcDays.Add(t);
                    Debug.WriteLine($"temp c date {t.DateTime}");
                }

                Debug.WriteLine($"currentTaskResourceData manual cap calc {newManualCapacityCalc.Count}");
                Debug.WriteLine($"total count cap calc {currentTaskResourceData.TaskResourceCapacityCalcDays.Count}");

                // The loaded response object is posted as is, so the save sees the appended
                // capacity days together with everything else that was loaded.
                await ResolveAsync<SaveTaskResourceResponse>(currentTaskResourceData, "POST", null);
            }

            return (dayDatesWithCalcCapacity, dayDatesWithCalcCapacityEmployeeId);
        }
    }

    private Task<Dictionary<int, decimal>> GetBookingHoursForPeriod(IReadOnlyCollection<int> taskResIds,
        DateTime startDate, DateTime endDate)
    {
        return GetBookingHoursForPeriod_Async(taskResIds, startDate, endDate);

        async Task<Dictionary<int, decimal>> GetBookingHoursForPeriod_Async(IReadOnlyCollection<int> taskResIds,
            DateTime startDate, DateTime endDate)
        {
            // Gets TaskResId to Hours pairs for the given task resources. Both ends of the date
            // range are inclusive, so an endDate at midnight leaves out later times on that day.
            return await Db.DictionaryAsync<int, decimal>(Db.From<TaskResCapacityCalc>()
                .WBIn(tr => tr.TaskResId, taskResIds)
                .Where(ch => ch.DateTime >= startDate && ch.DateTime <= endDate)
                .Select(x => new
                {
                    x.TaskResId,
                    x.Hours
                }));
        }
    }

    /// <summary>
    /// Takes the given task resources off the approval flow. An empty list returns at once without
    /// touching the database.
    /// </summary>
    private async System.Threading.Tasks.Task ResetBookingApprovalStatus(List<int> taskResIds)
    {
        // Returning early here also avoids running an IN query with an empty list.
        if (!taskResIds.Any())
            return;

        // Find which of the given TaskResources actually need a reset
        var taskResIdsToReset = await Db.ColumnAsync<int>(
            Db.From<TaskResDTO>()
                .WBIn(tr => tr.Id, taskResIds)
                .Where(tr => tr.BookingApprovalStatus == BookingApprovalStatus.Pending ||
                             tr.BookingApprovalStatus == BookingApprovalStatus.Denied)
                .Select(tr => tr.Id));

        // Only resources that are Pending or Denied are reset; resources already off the list, or
        // in any other state, are left as they are.
        if (!taskResIdsToReset.Any())
            return;

        // Reset booking status on TaskResources
        await Db.ParameterizeUpdateAsync(new
            {
                BookingApprovalStatus = BookingApprovalStatus.NotOnApprovalList,
                BookingStatusDateTime = (DateTime?)null,
                BookingStatusUserId = UserSession.UserId,
                ApprovedOrDeniedDate = (DateTime?)null
            }, Db.From<TaskResDTO>()
                .WBIn(tr => tr.Id, taskResIdsToReset),
            false);

        // Remove any active approver requests for those TaskResources
        await Db.ParameterizeDeleteAsync(Db.From<TaskResourceBookingApprover>()
                .WBIn(x => x.TaskResourceId, taskResIdsToReset)
                .Where(x => x.Approved == false &&
                            x.Deleted == false), false);

        // Revoke any approver approvals for those TaskResources
        await Db.ParameterizeUpdateAsync(new
        {
            Deleted = true
        }, Db.From<TaskResourceBookingApprover>()
            .WBIn(x => x.TaskResourceId, taskResIdsToReset)
            .Where(x => x.Approved == true &&
                        x.Deleted == false),
            false);
    }

    private async System.Threading.Tasks.Task HandleBookingApprovalStatusOnDateChange(int taskId, DateTime currentStartDate,
        DateTime currentEndDate,
        DateTime originalStartDate, DateTime originalEndDate, bool taskMoved)
    {
        // When the task was not moved, a reset is only considered if it has at least one manual
        // booking.
        if (taskMoved == false)
        {
            var hasManualBookings = await HasManualBookings(taskId);
            if (!hasManualBookings)
                return; // Task was not moved and dates are not on strict boundaries, and booking capacity is auto-calculated, so no need to reset approval status
        }

        // A reset happens only when the booked span shrinks at either end, compared by calendar
        // date. Example: dates changing from day 1–10 to day 3–10 count as compressed; an
        // extension to day 1–12 does not and returns here.
        var isCompressed = currentEndDate.Date < originalEndDate.Date || currentStartDate.Date > originalStartDate.Date;
        if (!isCompressed)
            return;

        // If task was moved (either shortened, extended, or moved/shifted) then booking approval needs to be reset
        var request = new TaskResourcesSqlExpressionRequest { TaskId = taskId };
        // The base query for the task's resources comes from another service; it is then narrowed
        // to manual (DropCapacityCalc) resources before their ids are read.
        var cmd = await ResolveAsync<SqlExpression<TaskResDTO>>(request, "GET", null);

        cmd.Where<TaskResDTO>(tr => tr.DropCapacityCalc == true);

        var taskResIds = await Db.ColumnDistinctAsync<int>(cmd);
        await ResetBookingApprovalStatus(taskResIds.ToList());
    }

    private async Task<bool> HasManualBookings(int taskId)
    {
        // A task counts as having manual bookings when at least one of its task resources has
        // DropCapacityCalc set.
        var q = OrmLiteReadExpressionsApi
            .From<TaskResDTO>(Db)
            .Where(tr => tr.TaskId == taskId)
            .Where(tr => tr.DropCapacityCalc == true)
            .Select(tr => tr.Id);

        return await ServiceStackHacks.ExistsAsync(Db, q);
    }

    /// <summary>
    /// Return number of hours to move to start of the next day
    /// </summary>
    private double GetHoursToAddToDate(DateTime date, CapacityProfile profile)
    {
        switch (date.DayOfWeek)
        {
            case DayOfWeek.Monday:
                return profile.OfficeHoursMondayStart?.TimeOfDay.TotalHours ?? 0;
            case DayOfWeek.Tuesday:
                return profile.OfficeHoursMondayStart?.TimeOfDay.TotalHours ?? 0;
            case DayOfWeek.Wednesday:
                return profile.OfficeHoursMondayStart?.TimeOfDay.TotalHours ?? 0;
            case DayOfWeek.Thursday:
                return profile.OfficeHoursMondayStart?.TimeOfDay.TotalHours ?? 0;
            case DayOfWeek.Friday:
                return profile.OfficeHoursMondayStart?.TimeOfDay.TotalHours ?? 0;
            case DayOfWeek.Saturday:
                return profile.OfficeHoursMondayStart?.TimeOfDay.TotalHours ?? 0;
            case DayOfWeek.Sunday:
                return profile.OfficeHoursMondayStart?.TimeOfDay.TotalHours ?? 0;
        }

        return 0;
    }

    private async System.Threading.Tasks.Task RecalcPlanningResource(Dictionary<int, int> recalcPlanningResources, DateTime fromDate,
        DateTime toDate)
    {
        // A null map skips all work; the keys are employee ids and the values are not read.
        if (recalcPlanningResources == null)
            return;
        // The whole recalculation runs in a single RunInProcessAsync call, which covers all
        // employees in turn.
        await RunInProcessAsync(async () =>
        {
            var ids = recalcPlanningResources.Keys.ToList();
            foreach (var employeeId in ids)
            {
                var estimatedRevenue = 0;
                var actualRevenue = 0;
                var totalRevenue = 0;

                // Existing planning rows are deleted only when the two dates fall in different
                // months, and only their month numbers are compared.
                if (fromDate.Month != toDate.Month)
                {
                    //overundertime handling
                    if (fromDate.Month > toDate.Month)
                    {
                        //delete forward
                        var query = await Db.ResolveExpressionAsync<ResourceCapacityPlanningResource>(this);
                        query.Where(rsm => rsm.ResourceCapacityPlanning!.ResId == employeeId);
                        query.Where(rsm => rsm.DateTime >= fromDate);
                        await Db.DeleteAsync(query);
                    }
                    else
                    {
                        //delete backwards
                        //if backward we delete task resources
                        var query = await Db.ResolveExpressionAsync<ResourceCapacityPlanningResource>(this);
                        query.Where(rsm => rsm.ResourceCapacityPlanning!.ResId == employeeId);
                        query.Where(rsm => rsm.TaskResId!.Value == null);
                        query.Where(rsm => rsm.DateTime <= toDate);
                        await Db.DeleteAsync(query);
                    }
                }

                // The range is put in order whichever way the task moved, then padded by two days
                // before and ten days after. Example: from day 15 to day 5 gives a recalculation
                // window of day 3 to day 25.
                var startDate = fromDate < toDate ? fromDate : toDate;
                var endDate = fromDate > toDate ? fromDate : toDate;

                startDate = startDate.AddDays(-2);
                endDate = endDate.AddDays(10);
                // Asks for a recalculation of this employee only (All = false) over the padded
                // window; the revenue fields are sent as zero.
                await ResolveAsync(new RecalcCapacityPlanningRequest
                {
                    All = false,
                    EmployeeId = employeeId,
                    EstimatedRevenue = estimatedRevenue,
                    ActualRevenue = actualRevenue,
                    TotalRevenue = totalRevenue,
                    StartDate = startDate,
                    EndDate = endDate
                }, "GET");
            }
        });
    }

    /// <summary>
    /// Returns the distinct ids of the task's resources whose Done flag matches doneStatus.
    /// </summary>
    private async Task<HashSet<int>> GetTaskResourceIdsWithDoneStatus(int taskId, bool doneStatus)
    {
        var q = OrmLiteReadExpressionsApi
            .From<TaskResDTO>(Db)
            .Where(x => x.TaskId == taskId && x.Done == doneStatus)
            .Select(x => x.Id);
        return await Db.ColumnDistinctAsync<int>(q);
    }

    internal async System.Threading.Tasks.Task canMakeETCRequest(int taskid)
    {
        // The Etcontasks system setting works as a mode: 1 turns ETC requests off everywhere, and
        // 2 allows them only on billable jobs.
        var etcOnTasks = GetSystemVariable<int>(SystemVariableEnum.Etcontasks);
        if (etcOnTasks == 1)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EtcDisabled), MessageEnum.EtcDisabled);
        }

        // The task, its plan and the plan's job are loaded one after another, since each lookup
        // needs an id from the row before it.
        var task = await Db.SingleAsync(Db.From<Task>().Select(x => new { x.PlanId, x.TaskStatus, x.Billable })
            .Where(x => x.Id == taskid));
        var plan = await Db.SingleAsync(Db.From<JobPlan>().Select(x => new { x.JobId, x.EtcEnabled })
            .Where(x => x.Id == task.PlanId));
        var job = await Db.SingleAsync(Db.From<Job>().Select(x => x.Billable).Where(x => x.Id == plan.JobId));



        // The checks run in a fixed order, and the first one that fails decides the message shown:
        // global setting, then job billable, then plan ETC enabled, then task billable, then task
        // status.
        if (etcOnTasks == 2 && !job.Billable)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EtcNotOnBillableTasks),
                MessageEnum.EtcNotOnBillableTasks);
        }

        if (!plan.EtcEnabled)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EtcDisabledForJob),
                MessageEnum.EtcDisabledForJob);
        }

        if (!task.Billable)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EtcNotOnBillableTask),
                MessageEnum.EtcNotOnBillableTask);
        }

        // Even when all other checks pass, an ETC may only be requested while the task is in
        // progress.
        if (task.TaskStatus != TaskStatusList.InProgress)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotRequestEtcOnTaskStatus),
                MessageEnum.CannotRequestEtcOnTaskStatus);
        }
    }

    internal Task<TaskLink> InternalInsert(TaskLinkInsertRequest request, bool moveTask = true)
    {
        // Inserts a link only when both Source and Target are non-zero; otherwise the request is
        // returned unchanged and nothing is inserted.
        return InternalInsert_Async();

        async Task<TaskLink> InternalInsert_Async()
        {
            var source = request.Source;
            var target = request.Target;
            if (target != 0 && source != 0)
            {
                // The cycle check runs before anything is written, so a cyclical link fails with
                // no changes made.
                await checkForIsCyclical(request);

                int origin = 0;
                // Temporary links skip origin assignment and task moves; they are only inserted,
                // with TemporaryTask set.
                if (!request.Temp)
                {
                    //set origin
                    var source2 = request.Source;
                    var target2 = request.Target;
                    // The origin of each endpoint is read from a non-temporary link that targets
                    // it. ScalarAsync gives 0 when there is no such link.
                    var source_origin = await Db.ScalarAsync<int>(Db.From<TaskLink>().Select(x => x.Origin)
                        .Where(x => x.Target == source2 && x.TemporaryTask == false));
                    var target_origin = await Db.ScalarAsync<int>(Db.From<TaskLink>().Select(x => x.Origin)
                        .Where(x => x.Target == target2 && x.TemporaryTask == false));
                    // Equal origins are taken to mean that the two tasks are already in one
                    // connected chain.
                    if (source_origin == target_origin)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.AlreadyDefinedConnection),
                            MessageEnum.AlreadyDefinedConnection);
                    }

                    var sort_index = 1;

                    // When the source has no incoming link, it becomes the origin of the chain,
                    // and the tasks that move are numbered from 2.
                    if (source_origin == 0)
                    {
                        sort_index = 2;
                        origin = source;
                        request.Origin = source;
                        // Only a source task whose SortIndex is still 0 gets renumbered.
                        var task_update =
                            await Db.SingleAsync(Db.From<Task>().Where(x => x.Id == source && x.SortIndex == 0));
                        if (task_update != null)
                        {
                            task_update.SortIndex = 1;
                            await Db.UpdateAsync(task_update);
                            // Every task with SortIndex of 1 or more is then shifted up by one,
                            // including the source task that was just set to 1, which ends up at
                            // 2.
                            var t = Db.From<Task>().Where(x => x.SortIndex >= 1);
                            // The WHERE clause is cut out of a generated SQL Server SELECT
                            // statement and attached to a hand-written UPDATE, so the increment
                            // runs as a single statement.
                            var sql = Db.GetNonDefaultDialectProvider(DialectOption.MsSqlServer2012)
                                .ToSelectStatement(t).Split(new string[] { "WHERE" }, 2, StringSplitOptions.None)[1];
                            var sql2 = "UPDATE Task SET SortIndex = SortIndex + 1 WHERE " + sql;
                            await Db.ExecuteSqlAsync(sql2);
                        }
                    }
                    else
                    {
                        // The source already has an origin here; the link takes the target's
                        // origin, or uses the target itself when the target has none.
                        origin = target_origin == 0 ? target2 : (int)target_origin;
                        request.Origin = target_origin == 0 ? target2 : (int)target_origin;
                    }
                    //end set origin

                    if (moveTask)
                    {
                        //move tasks
                        var sort_index2 = sort_index;
                        // MoveTask returns the tasks whose start dates changed because of the new
                        // link; each one is stamped with the chain's origin and the next sort
                        // index.
                        List<Task> tasks_sdate_change = await MoveTask(source);

                        foreach (var item in tasks_sdate_change)
                        {


                            var parameters = new QueryParameters();
                            parameters.Add("@origin", origin);
                            parameters.Add("@sort_index", sort_index2);
                            // Sort indexes count up from sort_index, so with a starting value of 2
                            // and three moved tasks they get 2, 3 and 4.
                            sort_index2 += 1;
                            parameters.Add("@task_org_id", item.Id);
                            await ExecuteHandlingMissingSchemaAsync(parameters, "Task 1000040", "Task 1000040");

                            // Capacity planning is recalculated for each moved task on its own,
                            // since its dates have changed.
                            var recalcRequest =
                                new RecalcCapacityPlanningByTaskRequest { All = false, TaskId = item.Id };
                            await ResolveAsync(recalcRequest, "GET");
                        }
                    }
                }

                // NewAudit builds the link to insert from the request; the database id returned by
                // the insert is copied back onto that link.
                var tlink = NewAudit(request);
                tlink.TemporaryTask = request.Temp;
                var id = await Db.InsertAsync(tlink, true);
                tlink.Id = (int)id;
                return tlink;
            }

            return request;
        }
    }



}
