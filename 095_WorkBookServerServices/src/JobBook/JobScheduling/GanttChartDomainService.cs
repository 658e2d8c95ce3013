/*
 * Serves the Gantt chart's task rows to authenticated clients in two steps. First,
 * TaskListFillData runs the task list procedure for a plan under an identifier the caller chooses
 * and returns that identifier. Then GetTaskLists reads the rows tagged with the same plan and
 * identifier. The invoke form of UpdateTaskList changes one such row and submits it at once, while
 * the insert, update and delete methods only queue work on the DataContext.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// The plan's Gantt chart (the client's GanttChartDomainContext): the task list rows that the task list procedure
    /// fills for a session code, and a row's name, dates and predecessors as the chart changes them.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class GanttChartDomainService : WorkBookDomainService<JobSchedulingDataClassesDataContext>
    {
        /// <summary>
        /// Naming both roles in one attribute admits a user who holds either of them.
        /// </summary>
        [RequiresRole("Employee", "Portal")]
        public IQueryable<TaskList> GetTaskLists(int planId, string identifier)
        {
            return DataContext.TaskLists.Where(p => p.PlanId == planId && p.GUIDcode == identifier);
        }

        [RequiresRole("Employee", "Portal")]
        [Invoke]
        public string TaskListFillData(int planId, string identifier)
        {
            // A nonzero return becomes an exception. On 0 the same identifier goes back: plan 12
            // with identifier g fills rows that GetTaskLists(12, g) then finds.
            int ret = DataContext.TaskListFillData(CurrentUser.UserID, identifier, planId, false, CurrentUser.PortalUser, null, null, false);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
            return identifier;
        }

        [RequiresRole("Employee")]
        [Invoke]
        public void UpdateTaskList(int RecordId, string identifier, string TaskName, DateTime StartDate, DateTime EndDate, string Predecessor)
        {
            var taskList = DataContext.TaskLists.FirstOrDefault(p => p.RecordId == RecordId && p.GUIDcode == identifier);
            if (taskList == null)
            {
                // A RecordId that is not under this identifier is ignored without any error.
                return;
            }

            taskList.TaskName = TaskName;
            taskList.StartDate = StartDate;
            taskList.EndDate = EndDate;
            taskList.PredecessorIndices = Predecessor;
            DataContext.SubmitChanges();
        }

        [RequiresRole("Employee")]
        public void InsertTaskList(TaskList taskList)
        {
            this.DataContext.TaskLists.InsertOnSubmit(taskList);
        }

        [RequiresRole("Employee")]
        public void UpdateTaskList(TaskList currentTaskList)
        {
            // Attaching with the original from the change set lets LINQ to SQL compare old and new
            // values when the changes are submitted.
            this.DataContext.TaskLists.Attach(currentTaskList, this.ChangeSet.GetOriginal(currentTaskList));
        }

        [RequiresRole("Employee")]
        public void DeleteTaskList(TaskList taskList)
        {
            this.DataContext.TaskLists.Attach(taskList);
            this.DataContext.TaskLists.DeleteOnSubmit(taskList);
        }
    }
}
