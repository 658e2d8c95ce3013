/*
 * Scheduling operations for the client: query methods either compose LINQ over DataContext tables
 * or call a stored procedure with the current user's id and wrap its rows with AsQueryable. Invoke
 * methods call procedures that answer an int status, and any nonzero status goes to
 * ThrowExceptionFromErrorID before further steps run. The update and delete methods work from the
 * domain service change set, reading originals through ChangeSet.GetOriginal. DataContext and
 * CurrentUser are the only shared state, and some methods call SubmitChanges themselves, so their
 * writes are committed before any later step that may throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.BusinessLogic;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    // The scheduling operations the client's JobSchedulingDomainContext calls besides the plan, phase and task
    // editing: the plan's total price and booking forecast, the job's team and resources, the task's bookings and
    // users, the plan copy, the team booking, the task rejection and the booking approval.
    public partial class JobSchedulingDomainService
    {
        #region Plan info

        [RequiresRole("Employee", "Portal")]
        public IQueryable<PlanSaleSum> GetJobPlanTotalPriceInfo(int? planId)
        {
            // AsQueryable over the procedure's rows means any filter, sort or paging the client
            // adds runs in memory on those rows, not in SQL.
            return DataContext.GetJobPlanTotalPriceInfo(CurrentUser.UserID, planId).AsQueryable();
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<GetPlanBookingForecastResult> GetPlanBookingForecast(int planId)
        {
            return DataContext.GetPlanBookingForecast(CurrentUser.UserID, planId).AsQueryable();
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<TaskPh> GetPhaseList2(int planId)
        {
            // Unlike the procedure-backed queries, this stays a deferred table query, so client
            // composition is translated to SQL.
            return DataContext.TaskPhs.Where(p => p.PlanId == planId).OrderBy(p => p.PhsNo);
        }

        #endregion

        #region Resources

        [RequiresRole("Employee", "Portal")]
        public IQueryable<GetJobResourceListResult> GetJobResources(int? jobId, int? scopeId, bool hideJobTeamMembers)
        {
            // The three filters go to the procedure as given; the user id comes first.
            return DataContext.GetJobResourceList(CurrentUser.UserID, jobId, scopeId, hideJobTeamMembers).AsQueryable();
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<GetJobTeamListResult> GetJobTeamList2(int jobId)
        {
            // Passes false as the second argument where GetJobTeamListEx passes true; the result
            // is returned as the queryable the context gives back.
            return DataContext.GetJobTeamList(jobId, false);
        }

        // The job team with its inactive members.
        [RequiresRole("Employee", "Portal")]
        public IQueryable<GetJobTeamListResult> GetJobTeamListEx(int jobId)
        {
            return DataContext.GetJobTeamList(jobId, true);
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<Ress> GetJobTeamResources(int jobId)
        {
            // An inner join, so a resource with several JobTeams rows for the job is returned once
            // per row.
            return from r in DataContext.Resses
                   join t in DataContext.JobTeams on r.RessID equals t.RessID
                   where t.JobID == jobId
                   orderby r.RessNavn
                   select r;
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<Ress> GetRessActive()
        {
            // Only resources with RessAktiv set, sorted by name.
            return DataContext.Resses.Where(r => r.RessAktiv).OrderBy(r => r.RessNavn);
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<Ress> GetRessEmployeesAndContacts()
        {
            // Type 2 is also the type GetUsersToAdd filters on; the list is not limited to active
            // resources.
            return DataContext.Resses.Where(r => r.RessTypeID == 2 || r.RessTypeID == 10).OrderBy(r => r.RessNavn);
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<SysTeam> GetSysTeamList()
        {
            // The whole table, unsorted.
            return DataContext.SysTeams;
        }

        #endregion

        #region Task resources

        [RequiresRole("Employee", "Portal")]
        public IQueryable<TaskRe> GetTaskRes()
        {
            // The whole table with no filter; the client narrows it.
            return DataContext.TaskRes;
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<Ress> GetTaskBookedByRess(int taskId)
        {
            // Uses an Any subquery instead of a join, so a resource booked on the task several
            // times appears once.
            return DataContext.Resses.Where(r => DataContext.TaskRes.Any(t => t.TaskId == taskId && t.ResId == r.RessID)).OrderBy(r => r.RessNavn);
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<TaskResourceDayBooking> GetTaskResourceDayBooking(int taskId)
        {
            // Same pattern as the plan procedures: the user id comes first and the rows are
            // wrapped for client queries.
            return DataContext.GetTaskResourceDayBooking(CurrentUser.UserID, taskId).AsQueryable();
        }

        // A day booking the client removed from the task's day grid: the resource's booked hours of that day on the
        // allocation (the dbo.CapUsed row keyed by reference type 1, as UpdateTaskManualHourAllocationList books them).
        [RequiresRole("Employee")]
        public void DeleteTaskResourceDayBooking(TaskResourceDayBooking booking)
        {
            // A stub carrying only the key values; attaching it lets the delete be queued without
            // reading the row first, and it is sent when the change set is submitted.
            var day = new JobBook.Scheduling.CapUsed { RefType = 1, RefId = booking.TaskResId, ResId = booking.ResourceId, DayDate = booking.DayDate };
            DataContext.CapUseds.Attach(day);
            DataContext.CapUseds.DeleteOnSubmit(day);
        }

        // A day of the task's day grid the client edited: the allocation's manual calculation (dbo.TaskRes.DropCapacityCalc,
        // which the client sets on each edited day) and the resource's hours that day, booked by dbo.CapBookHrs as
        // UpdateTaskManualHourAllocationList books a day of the allocation (none for 0); the day answers the hours booked.
        [RequiresRole("Employee")]
        public void UpdateTaskResourceDayBooking(TaskResourceDayBooking booking)
        {
            // The original holds the values the client loaded, so each part below only writes when
            // its field actually changed.
            var original = ChangeSet.GetOriginal(booking);
            // ExecuteCommand turns the {0} and {1} placeholders into SQL parameters; this write
            // happens even when the hours are unchanged.
            if (original.DropCapacityCalc != booking.DropCapacityCalc)
                DataContext.ExecuteCommand("UPDATE dbo.TaskRes SET DropCapacityCalc = {0} WHERE TaskResId = {1}", booking.DropCapacityCalc, booking.TaskResId);
            // A change of only DropCapacityCalc ends here, with no call to the booking procedure.
            if (original.HrsUsed == booking.HrsUsed)
                return;
            // For example, 7.5 hours are passed as 7.5, while 0 hours go in as null; the remaining
            // ref arguments start as null for the procedure to fill.
            decimal? hrs = booking.HrsUsed == 0 ? null : booking.HrsUsed, hrsMax = null, taskHrsTotal = null, hrsInDb = null, hrsCapFree = null;
            // Passed as true, so the procedure is allowed to reduce the hours it books.
            bool? autoReduceHrs = true;
            // Reference type 1 and TaskResId form the same key the delete above uses for the day
            // row.
            DataContext.CapBookHrs(1, booking.TaskResId, booking.DayDate, booking.ResourceId, ref hrs, ref hrsMax, ref autoReduceHrs, ref taskHrsTotal, ref hrsInDb, ref hrsCapFree);
            // Only hrs is read back; hrsMax, taskHrsTotal, hrsInDb and hrsCapFree are not used
            // after the call.
            booking.HrsUsed = hrs;
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<TaskUsers> GetTaskUsers(int taskId)
        {
            // One row per TaskRes row of the task, sorted by the resource's name, with the
            // allocation's Done flag.
            return from t in DataContext.TaskRes
                   join r in DataContext.Resses on t.ResId equals r.RessID
                   where t.TaskId == taskId
                   orderby r.RessNavn
                   select new TaskUsers { ResId = r.RessID, ResName = r.RessNavn, TaskResId = t.TaskResId, Done = t.Done };
        }

        // The active employees not yet booked on the task.
        [RequiresRole("Employee")]
        public IQueryable<PickList> GetUsersToAdd(int taskId)
        {
            // A NOT EXISTS style filter via Any, projected into PickList value and description
            // pairs sorted by name.
            return DataContext.Resses
                .Where(r => r.RessTypeID == 2 && r.RessAktiv && !DataContext.TaskRes.Any(t => t.TaskId == taskId && t.ResId == r.RessID))
                .OrderBy(r => r.RessNavn)
                .Select(r => new PickList { Value = r.RessID, Description = r.RessNavn });
        }

        #endregion

        #region Plan and task procedures

        [RequiresRole("Employee")]
        [Invoke]
        public int? PlanDuplicateSP(int planId, bool copyTaskResources, DateTime? newStartDate, bool? copyResourceHoursAllocation, string newPlanName, bool? activateNewPlan, DateTime? endDate, bool? TemplateCopy, int? copyMethod, int? bookingLevel, int? bookingMethod, bool? DeactivateCurrentPlan)
        {
            // Filled by the procedure through its ref argument; it stays null if the procedure
            // never sets it.
            int? newPlanId = null;
            bool? capSchedError = false;

            int ret = DataContext.PlanDuplicate(CurrentUser.UserID, planId, copyTaskResources, newStartDate, ref newPlanId, copyResourceHoursAllocation,
                newPlanName, activateNewPlan, endDate, ref capSchedError, TemplateCopy, copyMethod);
            // A failed copy throws here, so the current plan is never deactivated after an error.
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);

            // Compared with true, so a null flag leaves the current plan active.
            if (DeactivateCurrentPlan == true)
            {
                // Single throws if no plan has this id; the deactivation is committed at once,
                // after the copy already exists.
                var currentPlan = DataContext.JobPlans.Single(p => p.PlanId == planId);
                currentPlan.IsActive = false;
                DataContext.SubmitChanges();
            }

            return newPlanId;
        }

        // Adds the task as PlanTaskAdd does, then books the resource on it with its hours.
        [RequiresRole("Employee")]
        [Invoke]
        public int PlanTaskAddWithResource(int? planID, int? phaseNo, int? activityId, string taskName, DateTime? date, int? taskResourceId, decimal? taskResourceHours)
        {
            // If PlanTaskAdd throws, no resource is booked; its task id is used for the booking
            // and returned.
            int taskId = PlanTaskAdd(planID, phaseNo, activityId, taskName, date);

            if (taskResourceId.HasValue)
            {
                // Output of the procedure; it is not returned to the caller.
                int? taskResId = 0;
                // The task's activityId is passed along for the booking.
                int ret = DataContext.PlanTaskResAdd(CurrentUser.UserID, taskId, taskResourceId, activityId, taskResourceHours, ref taskResId);
                if (ret != 0)
                    ThrowExceptionFromErrorID(ret);
            }

            return taskId;
        }

        // The number of the plan's tasks that a delete would take with it.
        [RequiresRole("Employee")]
        [Invoke]
        public int? PlanTaskDeleteCheck(int? planId)
        {
            // Output count, null until the procedure sets it.
            int? taskCount = null;
            int ret = DataContext.PlanTaskDeleteCheck(CurrentUser.UserID, planId, ref taskCount);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
            return taskCount;
        }

        [RequiresRole("Employee")]
        [Invoke]
        public void PlanTaskResAddTeam(int TaskId, int TeamId, decimal hours, bool incContact)
        {
            // The team's members are booked by the procedure; hours and incContact are passed
            // through unchanged.
            int ret = DataContext.PlanTaskResAddTeam(CurrentUser.UserID, TaskId, TeamId, hours, incContact);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
        }

        // Rejects the resource's done task; the task's users keep the done marks the dialog shows, the chosen user is
        // booked on the task and the user comment goes to the task's journal.
        [RequiresRole("Employee")]
        [Invoke]
        public void RejectTask(int taskResId, string rejectComment, int taskId, int userToAdd, string userComment, List<TaskUsers> taskUsers)
        {
            // The rejection runs first; if it fails, no done marks, bookings or notes are changed.
            int ret = DataContext.TaskResDoneReject(CurrentUser.UserID, taskResId, rejectComment);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);

            // Each row is matched by TaskResId; rows with no match are skipped, and only differing
            // Done values are set.
            foreach (var user in taskUsers)
            {
                var taskRes = DataContext.TaskRes.SingleOrDefault(t => t.TaskResId == user.TaskResId);
                if (taskRes != null && taskRes.Done != user.Done)
                {
                    taskRes.Done = user.Done;
                }
            }
            // One submit for all done marks; it commits before the booking and the note, so a
            // failure there leaves the rejection and marks saved.
            DataContext.SubmitChanges();

            // Any value of 0 or below means no user is to be added.
            if (userToAdd > 0)
            {
                // The user is booked with 0 hours.
                PlanAddResource(taskId, userToAdd, 0);
            }

            // Both comments go into the note, the reject comment before the user's; the note is
            // stamped with the server's local time.
            if (!string.IsNullOrEmpty(userComment))
            {
                int? newId = null;
                ret = DataContext.TaskJournalNoteAdd(CurrentUser.UserID, taskId, rejectComment, userComment, CurrentUser.UserID, ref newId, DateTime.Now, CurrentUser.UserID);
                if (ret != 0)
                    ThrowExceptionFromErrorID(ret);
            }
        }

        #endregion

        #region Booking approval

        [RequiresRole("Employee")]
        [Invoke]
        public bool TaskResBookingEnabled(int taskId)
        {
            // A null answer from the database counts as not enabled.
            return DataContext.TaskResBookingEnabled(taskId) ?? false;
        }

        [RequiresRole("Employee")]
        [Invoke]
        public void TaskResBookingApprove(int taskResId)
        {
            int ret = DataContext.TaskResBookingApprove(CurrentUser.UserID, taskResId);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
        }

        [RequiresRole("Employee")]
        [Invoke]
        public void TaskResBookingApproveAndChangeData(int taskResId, int bookingResourceId, decimal hours, string approveMessage)
        {
            int ret = DataContext.TaskResBookingApproveAndChangeData(CurrentUser.UserID, taskResId, bookingResourceId, hours, approveMessage);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
        }

        // Approves each booking; returns how many were approved.
        [RequiresRole("Employee")]
        [Invoke]
        public int TaskResBookingApproveMultiple(IEnumerable<int> taskResIds)
        {
            // The count grows only after an approval returns; with ids 5, 7, 9 and a failure on 7,
            // id 5 stays approved, the exception propagates and no count is returned.
            int approved = 0;
            foreach (int taskResId in taskResIds)
            {
                TaskResBookingApprove(taskResId);
                approved++;
            }
            return approved;
        }

        [RequiresRole("Employee")]
        [Invoke]
        public void TaskResBookingReject(IEnumerable<int> taskResIds, string rejectComment)
        {
            foreach (int taskResId in taskResIds)
            {
                // Each booking gets the same comment; bookings rejected before a failing one stay
                // rejected.
                int ret = DataContext.TaskResBookingReject(CurrentUser.UserID, taskResId, rejectComment);
                if (ret != 0)
                    ThrowExceptionFromErrorID(ret);
            }
        }

        #endregion

        #region Task, change log and booking approval list

        [RequiresRole("Employee", "Portal")]
        [Invoke]
        public Task GetTask(int taskId)
        {
            // Null when no task has this id.
            return DataContext.Tasks.SingleOrDefault(t => t.TaskId == taskId);
        }

        // The start and end the booking of the hours on the resource gets (the procedure moves them to where the
        // resource has room); returns [start, end].
        [RequiresRole("Employee")]
        [Invoke]
        public IEnumerable<DateTime?> GetNewTaskUserStartAndEndDate(int? resId, int? bookingLevel, decimal? hours, DateTime? startDate, DateTime? endDate)
        {
            // The dates go in as the caller's proposal and come back overwritten by the
            // procedure's outputs.
            int ret = DataContext.GetNewTaskUserStartAndEndDate(CurrentUser.UserID, resId, bookingLevel, hours, ref startDate, ref endDate);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
            // Always two elements: the start at index 0, the end at index 1.
            return new List<DateTime?> { startDate, endDate };
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<TableChangeLogTaskResView> TableChangeLogTaskResView(int taskResId)
        {
            // Newest log entries first.
            return DataContext.TableChangeLogTaskResViews.Where(l => l.TaskResId == taskResId).OrderByDescending(l => l.LogDate);
        }

        // The bookings that wait for the user's approval, or all employees' when showAllEmployees.
        [RequiresRole("Employee")]
        public IQueryable<TaskResBookingApprovalView> TaskResBookingApprovalView(bool showAllEmployees)
        {
            // Read once into a local that the query expression captures; when showAllEmployees is
            // true, the condition holds for every row.
            int userId = CurrentUser.UserID;
            return DataContext.TaskResBookingApprovalViews.Where(b => showAllEmployees || b.ApproverResourceId == userId).OrderBy(b => b.StartDate);
        }

        #endregion

        [RequiresRole("Employee")]
        public void UpdateTaskRe(TaskRe currentTaskRe)
        {
            // Attaching with the original lets change tracking compare both versions and update
            // only modified columns when the change set is submitted.
            this.DataContext.TaskRes.Attach(currentTaskRe, this.ChangeSet.GetOriginal(currentTaskRe));
        }
    }
}
