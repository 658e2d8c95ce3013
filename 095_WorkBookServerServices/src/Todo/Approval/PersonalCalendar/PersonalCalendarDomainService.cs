/*
 * Serves the personal calendar to signed-in users in the Employee role, on top of
 * PersonalCalendarDataClassesDataContext. Bookings are read through GetCalendarCapUsed, and the
 * client's inserts, updates and deletes of them come back through the three CalendarCapUsed
 * methods. Inserts and updates call dbo.ScheduleCapacityAlter with hours worked out by Hours,
 * while deletes remove the row with SQL. Tasks, tags, time entries and requests for more time are
 * invoke methods. Each procedure call checks the return code and passes any nonzero value to
 * ThrowExceptionFromErrorID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Helpers;

// Implements application logic using the PersonalCalendarDataClassesDataContext context, for the client's WorkBook.Server.Services.Todo.Approval.PersonalCalendar.PersonalCalendarDomainContext.

namespace WorkBook.Server.Services.Todo.Approval.PersonalCalendar
{
    /// <summary>
    /// Both the role and the authentication attribute apply to every method here.
    /// </summary>
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class PersonalCalendarDomainService : WorkBookDomainService<PersonalCalendarDataClassesDataContext>
    {
        /// <summary>
        /// The task's dates and times pass through ToSQLRange before they are sent, and null times
        /// are passed on as null.
        /// </summary>
        [Invoke]
        public int? CreateTask(WorkBook.Server.Services.SchedulingBook.JobPlanTask task, int? colorMethod, int resourceId)
        {
            // A task of the calendar, booked on the resource (as the task list adds one: dbo.PlanTaskAdd).
            DateTime? startDate = task.StartDate.ToSQLRange();
            // startDate, endDate and workdays are ref parameters. The values the procedure writes
            // back into them are not used after the call.
            DateTime? endDate = task.EndDate.ToSQLRange();
            int? addedTaskId = null;
            // Only a time that has a value goes through ToSQLRange, which avoids calling Value on
            // null.
            DateTime? startTime = (task.StartTime == null) ? task.StartTime : task.StartTime.Value.ToSQLRange();
            DateTime? endTime = (task.EndTime == null) ? task.EndTime : task.EndTime.Value.ToSQLRange();
            int? workdays = null;
            // resId is sent as the TaskResId parameter; the id the procedure writes back into it
            // is not returned.
            int? resId = resourceId;

            // colorMethod is sent as TColourID, and resourceId together with task.ResHour books
            // the resource on the new task.
            int retVal = base.DataContext.PlanTaskAdd(CurrentUser.UserID, task.PlanId, ref addedTaskId, task.PhaseId, null, task.TaskName, task.ActivityId, ref startDate, ref workdays, ref endDate, startTime, endTime, task.PriorityId, colorMethod, null, null, resourceId, task.ResHour, ref resId, task.Tags, null);
            // Any nonzero code goes to ThrowExceptionFromErrorID, so the task id is not returned
            // for a failed add.
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            // The new task's id, as the procedure wrote it into the TaskId output parameter.
            return addedTaskId;
        }

        /// <summary>
        /// The composable query is returned unenumerated, so the client's own filtering and paging
        /// run in SQL.
        /// </summary>
        public IQueryable<CalendarCapUsed> GetCalendarCapUsed(int resourceId, int? colorMethod)
        {
            return base.DataContext.GetCalendarCapUsed(resourceId, colorMethod);
        }

        [Invoke]
        public IEnumerable<string> GetTagsForTask(int? taskId, int refType)
        {
            // ExecuteQuery turns {0} and {1} into SQL parameters. ToList runs the query before the
            // method returns, and an id with no tags gives an empty list.
            return base.DataContext.ExecuteQuery<string>("SELECT t.TagName FROM dbo.TagRef tr INNER JOIN dbo.Tag t ON t.TagId = tr.TagId WHERE tr.RefId = {0} AND tr.RefType = {1}", taskId, refType).ToList();
        }

        public IQueryable<TaskRe> GetTaskRes(int? taskResId)
        {
            // A null taskResId compares with null here, so the query may return no rows.
            return base.DataContext.TaskRes.Where(x => x.TaskResId == taskResId);
        }

        public IQueryable<TaskRe> GetTaskResByTaskId(int taskId, int resId)
        {
            return base.DataContext.GetTaskResByTaskId(taskId, resId);
        }

        public IQueryable<GetTaskTimeEntryDateDataResult> GetTaskTimeentryDateData(int? resId, int? taskId, DateTime? date)
        {
            return base.DataContext.GetTaskTimeentryDateData(resId, taskId, date);
        }

        [Invoke]
        public void RequestMoreTime(int? resId, int? taskId, decimal? hrsEstRem)
        {
            int retVal = base.DataContext.RequestMoreTime(CurrentUser.UserID, resId, taskId, hrsEstRem);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);
        }

        [Invoke]
        public void SaveTags(List<string> tags, int refId, int refType)
        {
            // The tags set on the object (dbo.TagRef rows of its id and type) become the given ones.
            base.DataContext.ExecuteCommand("DELETE FROM dbo.TagRef WHERE RefId = {0} AND RefType = {1}", refId, refType);
            // tags must not be null. Because the delete has already run, a null list leaves the
            // object with no tags at all. A name with no matching dbo.Tag row inserts nothing, and
            // a repeated name inserts its TagRef row twice.
            foreach (var tag in tags)
            {
                // The tag id is looked up by name inside the INSERT ... SELECT, and every value is
                // passed as a parameter.
                base.DataContext.ExecuteCommand("INSERT INTO dbo.TagRef (TagId, RefId, RefType, UpdateDate, UpdateResourceId) SELECT TagId, {0}, {1}, GETDATE(), {2} FROM dbo.Tag WHERE TagName = {3}", refId, refType, CurrentUser.UserID, tag);
            }
        }

        [Invoke]
        public int TimeRegAddTaskWeek(int? userId, int? taskId, DateTime? date, decimal? regHrs, string regDescr)
        {
            // The hours on the task for the day, as the time entry adds a task's week (dbo.TimeRegAddTaskWeek).
            int? seqNo = null;
            // userId is sent as EmpId. JobId and AId are left null, and Traffic and AbsenceReg are
            // false. seqNo is read back but not returned.
            int retVal = base.DataContext.TimeRegAddTaskWeek(CurrentUser.UserID, userId, null, taskId, null, date, regHrs, regDescr, ref seqNo, false, false);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            // The procedure's return code, which reaches the client only after the nonzero check.
            return retVal;
        }

        public void UpdateTaskRe(TaskRe entity)
        {
            // Attaching with the original from the change set lets LINQ to SQL compare the two
            // versions and write only the changed columns when changes are submitted.
            base.DataContext.TaskRes.Attach(entity, base.ChangeSet.GetOriginal(entity));
        }

        // The calendar's bookings are rows of dbo.CapUsed (CapUsedRecId its RecId). The all-day rows are the day totals
        // that the client adds and sums itself; nothing is stored for them.
        public void InsertCalendarCapUsed(CalendarCapUsed entity)
        {
            // The all-day rows are skipped before any database call, so they never get a stored
            // id.
            if (entity.AllDay == true)
                return;

            // A booking copied in the calendar: the client gives the copy the negated id of the booking it copies.
            int? capUsedId = -entity.CapUsedRecId;
            // Sent by reference; the value written back is not kept.
            int? taskResId = entity.TaskResId;
            // IsCopy is true, and the hours come from Hours, so a copy from 09:00 to 10:30 books
            // 1.5 hours.
            int retVal = base.DataContext.ScheduleCapacityAlter(CurrentUser.UserID, ref capUsedId, entity.StartDate, Hours(entity), entity.ResourceID, ref taskResId, true, null);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            // The new booking's id becomes the entity's key for the client. If the procedure
            // leaves the id null, the negative key is kept.
            entity.CapUsedRecId = capUsedId ?? entity.CapUsedRecId;
        }

        public void UpdateCalendarCapUsed(CalendarCapUsed entity)
        {
            // Copies that are not yet stored carry a key of zero or less and are never sent as
            // updates.
            if (entity.AllDay == true || entity.CapUsedRecId <= 0)
                return;

            // A booking moved or resized in the calendar.
            int? capUsedId = entity.CapUsedRecId;
            int? taskResId = entity.TaskResId;
            // IsCopy is false, so the existing booking capUsedId is changed to the new start,
            // hours and resource.
            int retVal = base.DataContext.ScheduleCapacityAlter(CurrentUser.UserID, ref capUsedId, entity.StartDate, Hours(entity), entity.ResourceID, ref taskResId, false, null);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);
        }

        public void DeleteCalendarCapUsed(CalendarCapUsed entity)
        {
            if (entity.AllDay == true || entity.CapUsedRecId <= 0)
                return;

            // Deletes the dbo.CapUsed row directly with a parameterised command rather than
            // through a procedure.
            base.DataContext.ExecuteCommand("DELETE FROM dbo.CapUsed WHERE RecId = {0}", entity.CapUsedRecId);
        }

        private static decimal? Hours(CalendarCapUsed entity)
        {
            // With either date missing, the stored HoursUsed is sent as it is, and it may itself
            // be null.
            if (entity.StartDate == null || entity.EndDate == null)
                return entity.HoursUsed;

            // TotalHours is a double and is converted to decimal: 08:00 to 08:20 gives 0.333…, and
            // an end before the start gives a negative number.
            return (decimal)(entity.EndDate.Value - entity.StartDate.Value).TotalHours;
        }
    }
}
