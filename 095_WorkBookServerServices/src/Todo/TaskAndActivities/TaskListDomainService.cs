/*
 * Exposes the task-list data context to signed-in clients as a WCF RIA Services domain service.
 * Its query methods pass their arguments straight to the matching data-context functions and
 * return the IQueryable without running it. Its Invoke methods run procedures with the current
 * user's id and hand any non-zero return code to ThrowExceptionFromErrorID. ScheduleTaskListResult
 * also has update and delete methods, so client change sets that contain these rows are accepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Helpers;
using WorkBook.Server.Services.SchedulingBook;

// Implements application logic using the TaskListDataClassesDataContext context, for the client's WorkBook.Server.Services.Todo.TaskAndActivities.TaskListDomainContext.

namespace WorkBook.Server.Services.Todo.TaskAndActivities
{
    /// <summary>
    /// Every operation requires a signed-in user in the Employee role, and EnableClientAccess makes
    /// the service callable from clients.
    /// </summary>
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class TaskListDomainService : WorkBookDomainService<TaskListDataClassesDataContext>
    {
        /// <summary>
        /// Returning the IQueryable lets RIA Services add the client's query operators before it
        /// runs; taskId is an int here and is widened to int? for the data context.
        /// </summary>
        public IQueryable<GetFreeResourceCapacityPerTaskResult> GetFreeResourceCapacity(int taskId)
        {
            return base.DataContext.GetFreeResourceCapacity(taskId);
        }

        public IQueryable<ResourcesWithTasksResult> GetResourcesWithTasks()
        {
            return base.DataContext.GetResourcesWithTasks();
        }

        public IQueryable<ScheduleTaskListResult> GetScheduleTaskList(int? periodSpan, string filterKey, int? resourceId, int? taskId, DateTime? startDate, DateTime? endDate)
        {
            return base.DataContext.GetScheduleTaskList(periodSpan, filterKey, resourceId, taskId, startDate, endDate);
        }

        public IQueryable<ScheduleTaskListFilterKeyListResult> GetScheduleTaskListFilterKeyList(int userId)
        {
            return base.DataContext.GetScheduleTaskListFilterKeyList(userId);
        }

        public IQueryable<ScheduleTaskListGroupListResult> GetScheduleTaskListGroupList()
        {
            return base.DataContext.GetScheduleTaskListGroupList();
        }

        public IQueryable<ScheduleTaskListHourDetailsResult> GetScheduleTaskListHourDetails(int? taskResId)
        {
            return base.DataContext.GetScheduleTaskListHourDetails(taskResId);
        }

        public IQueryable<GetTaskDetails2Result> GetTaskDetails2(int? recordId)
        {
            return base.DataContext.GetTaskDetails2(recordId);
        }

        /// <summary>
        /// Invoke methods are called directly by the client, outside any change set, and this one
        /// passes the scalar function's null result through unchanged.
        /// </summary>
        [Invoke]
        public int? GetTaskResId(int? taskId, int? resId)
        {
            return base.DataContext.GetTaskResId(taskId, resId);
        }

        [Invoke]
        public int PlanTaskAdd(JobPlanTask task)
        {
            // As the scheduling book's task list adds a task (EmployeeTaskListDomainService.PlanTaskAdd).
            DateTime? startDate = task.StartDate.ToSQLRange();
            DateTime? endDate = task.EndDate.ToSQLRange();
            int? addedTaskId = null;
            // A null StartTime or EndTime stays null; ToSQLRange is applied only when a value is
            // present.
            DateTime? startTime = (task.StartTime == null) ? task.StartTime : task.StartTime.Value.ToSQLRange();
            DateTime? endTime = (task.EndTime == null) ? task.EndTime : task.EndTime.Value.ToSQLRange();
            int? workdays = null;
            // resId is sent as the TaskResId in/out argument, while task.NewResId and task.ResHour
            // supply the resource and hours for the new task.
            int? resId = task.ResId;

            // Tno, TColourID, Milestone, Resorting and TNote are sent as null. addedTaskId and
            // workdays start as null and are passed as in/out arguments, so the procedure supplies
            // the new task id and may replace the dates.
            int retVal = base.DataContext.PlanTaskAdd(CurrentUser.UserID, task.PlanId, ref addedTaskId, task.PhaseId, null, task.TaskName, task.ActivityId, ref startDate, ref workdays, ref endDate, startTime, endTime, task.PriorityId, null, null, null, task.NewResId, task.ResHour, ref resId, task.Tags, null);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            // Returns 0 when the procedure leaves the task id null.
            return addedTaskId ?? 0;
        }

        [Invoke]
        public DateTime PlanTaskResAdd(JobPlanTask task)
        {
            // taskResId goes into the procedure as 0 rather than null.
            int? taskResId = 0;
            int retVal = base.DataContext.PlanTaskResAdd(CurrentUser.UserID, task.TaskId, task.ResId, null, task.ResHour, ref taskResId);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            // The time the booking was made.
            return DateTime.Now;
        }

        [Invoke]
        public void SetTaskStatus(int taskid, bool done)
        {
            // Only a return code of 0 counts as success; any other value is passed to
            // ThrowExceptionFromErrorID.
            int retVal = base.DataContext.SetTaskStatus(CurrentUser.UserID, taskid, done);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);
        }

        [Invoke]
        public int TaskResSetToDone(int? taskResId, bool? done)
        {
            int retVal = base.DataContext.TaskResSetToDone(CurrentUser.UserID, taskResId, done);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            // Returns the procedure's return code, which has already gone through the non-zero
            // check above.
            return retVal;
        }

        [Invoke]
        public void TaskResSetToDoneMulti(List<TaskSetToDone> tasks)
        {
            // Each item runs its own procedure call, in list order. This loop opens no
            // transaction, so a failing item does not by itself undo the calls made before it, and
            // an empty list makes no calls.
            foreach (var task in tasks)
            {
                int retVal = base.DataContext.TaskResSetToDone(CurrentUser.UserID, task.TaskResId, task.SetToDone);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }
        }

        // The row is a read of dbo.ScheduleTaskList that the client edits in place; nothing is written back for it (as
        // TimeApprovalDomainService.UpdateTimeRegForApproval does for its rows).
        public void UpdateScheduleTaskListResult(ScheduleTaskListResult entity)
        {
        }

        // The row is a read of dbo.ScheduleTaskList that the client edits in place; nothing is written back for it (as
        // TimeApprovalDomainService.UpdateTimeRegForApproval does for its rows).
        public void DeleteScheduleTaskListResult(ScheduleTaskListResult entity)
        {
        }
    }
}
