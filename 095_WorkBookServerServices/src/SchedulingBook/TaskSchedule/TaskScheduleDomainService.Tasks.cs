using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
    /// <summary>
    /// The task schedule's reads of a booking and a task, its capacity rows for chosen resources, and the plan
    /// recalculation and over-booking check that the client's TaskScheduleDomainContext calls after a booking is moved.
    /// </summary>
    public partial class TaskScheduleDomainService
    {
        [Invoke]
        public List<NewCapUsed> GetDataNewCapUsed(string guid, DateTime? start, DateTime? end, List<int> resourceIds, int? colorMethod, int taskTypeFilter)
        {
            // As GetNewCapUsed: the procedure fills the rows of this guid, of which the chosen resources' are read.
            DataContext.ScheduleCapacityView(CurrentUser.UserID, start, end, guid, null, null, colorMethod);

            var list = DataContext.NewCapUseds.Where(t => t.GUID == guid && resourceIds.Contains(t.ResId)).ToList();
            foreach (NewCapUsed used in list)
            {
                used.ColorARGB = string.Format("{0};{1};{2};{3}", new object[] { used.A, used.R, used.G, used.B });
            }

            return list;
        }

        public IQueryable<TaskResource> GetTaskResource(int taskId, int resId)
        {
            return DataContext.ExecuteQuery<TaskResource>("SELECT TaskResId, TaskId, ResId, DropCapacityCalc FROM dbo.TaskRes WHERE TaskId = {0} AND ResId = {1}", taskId, resId).AsQueryable();
        }

        public IQueryable<TaskTable> GetTaskTable(int taskId)
        {
            return DataContext.TaskTables.Where(x => x.TaskId == taskId);
        }

        [Invoke]
        public void PlanRecalc(int resId, int taskId, decimal hrsUsed, DateTime dayDate)
        {
            // The task's plan is recalculated from the task on (as the task list's PlanRecalc does for a plan).
            int? planId = DataContext.TaskTables.Where(x => x.TaskId == taskId).Select(x => (int?)x.PlanId).SingleOrDefault();
            bool? capSchedError = false;
            int retVal = DataContext.PlanRecalc(CurrentUser.UserID, planId, taskId, ref capSchedError);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);
        }

        [Invoke]
        public int? ResourceOverBooking(int resId, int taskId, decimal hrsUsed, DateTime dayDate)
        {
            return DataContext.ResourceOverBooking(resId, taskId, hrsUsed, dayDate);
        }

        public void UpdateTaskTable(TaskTable entity)
        {
            DataContext.TaskTables.Attach(entity, ChangeSet.GetOriginal(entity));
        }

        public void UpdateTaskResource(TaskResource entity)
        {
            // Whether the booking is left out of the capacity calculation (the one column of the row the client changes).
            DataContext.ExecuteCommand("UPDATE dbo.TaskRes SET DropCapacityCalc = {0} WHERE TaskResId = {1}", entity.DropCapacityCalc, entity.TaskResId);
        }
    }
}
