namespace WorkBook.Server.Services.SchedulingBook
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    // using Microsoft.Data.Services; (namespace of no referenced library or stand-in; nothing of it is used)
    // using Microsoft.Data.Services.Common; (namespace of no referenced library or stand-in; nothing of it is used)
    // using Microsoft.Data.Services.Providers; (namespace of no referenced library or stand-in; nothing of it is used)
    using System.Data.Entity;
    using WorkBook.Server.BusinessLogic;
    #endregion

    [EnableClientAccess]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class SchedulingBookDomainService : WorkBookDomainService<SchedulingBookDataClassesDataContext>
    {

        #region TaskResViews
        /// <summary>
        /// Get TaskResView as per id
        /// </summary>
        public IQueryable<TaskResView> GetTaskResview(int taskResId)
        {
            return this.DataContext.TaskResViews.Where(t => t.TaskResId == taskResId).AsQueryable();
        }

        /// <summary>
        /// Update changes occured for the current TaskResView
        /// </summary>
        /// <param name="currentTaskResView">changed TaskResView</param>
        public void UpdateTaskResView(TaskResView currentTaskResView)
        {
            // Get entry from Task entity with reference to associated TaskId
            var task = this.DataContext.Tasks.Where(t => t.TaskId == currentTaskResView.TaskId).FirstOrDefault();

            // Get entry from TaskRe entity with reference to associated TaskResId
            var taskRe = this.DataContext.TaskRes.Where(t => t.TaskResId == currentTaskResView.TaskResId).FirstOrDefault();

            if (task != null && taskRe != null)
            {
                // Set Task properties to currentTaskResView property
                task.StartDate = currentTaskResView.StartDate;
                task.EndDate = currentTaskResView.EndDate;
                task.UpdateDate = DateTime.Now;
                task.UpdateEmpId = CurrentUser.UserID;
                task.WorkDays = currentTaskResView.WorkDays;
                task.DropCapRecalc = currentTaskResView.DropCapRecalc;
                task.PriorityID = currentTaskResView.PriorityID;
                
                // Set TaskRe properties to currentTaskResView property
                taskRe.Done = currentTaskResView.Done;
                taskRe.HrsRem = currentTaskResView.HrsRem;
                taskRe.Hrs = currentTaskResView.Hrs;

                // Make changes to the database (submit changes)
                this.DataContext.SubmitChanges();
            }
        }

        #endregion

        #region MenuTreeList

        public IQueryable<AppMenuTreeListResult> GetMenuTreeList(int menuId)
        {
            var MenuTreeList = this.DataContext.AppMenuTreeList(CurrentUser.UserID, menuId, CurrentCompany.CompID, CurrentUser.InterfaceLCID);
            int errorId = (int)MenuTreeList.ReturnValue;
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return MenuTreeList.AsQueryable();
        }

        #endregion

        #region TodoWeekView
        public IQueryable<TodoWeekViewResult> GetTodoWeekView(string startDateOfCurrentWeek, int? level_1_ID, int? level_2_ID)
        {
            var date = Utilities.ConvertStringToDate(startDateOfCurrentWeek);

            var todoWeekView = this.DataContext.TodoWeekView(CurrentUser.UserID, date.Value.Date, level_1_ID, level_2_ID);
            
            int errorId = (int)todoWeekView.ReturnValue;
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }

            return todoWeekView.AsQueryable();
        }
        #endregion

        #region TodoWeekViewResDetail

        public IQueryable<TodoWeekViewResDetailResult> GetTodoWeekViewDetailByResId(int? scopeID, string dateStr, int? resId)
        {
            var date = Utilities.ConvertStringToDate(dateStr);

            var todoWeekDetails = this.DataContext.TodoWeekViewResDetail(CurrentUser.UserID, resId, scopeID, (date == null ? date : date.Value.Date), null);
            int errorId = (int)todoWeekDetails.ReturnValue;
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }

            return todoWeekDetails.AsQueryable();
        }

        #endregion

        #region GetOffDayList

        public List<CompHoli> GetOffDayList(int jobId)
        {
            var compHoli = (from c in this.DataContext.CompHolis
                            from j in this.DataContext.Jobs
                            where j.JobID == jobId && c.CompId == j.SelID
                            select c).AsQueryable();

            return compHoli.ToList<CompHoli>();
        }

        #endregion

        #region Resources

        public IQueryable<Ress> GetResource(int resId)
        {
            return this.DataContext.Resses.Where(r => r.RessID != resId && r.RessTypeID == 2 && r.RessAktiv != false).OrderBy(o => o.RessNavn).AsQueryable();
        }

        /// <summary>
        /// Get Resource/ Ress according to its Id
        /// </summary>
        /// <param name="resId">resId</param>
        public Ress GetResourceByRessID(int resId)
        {
            return this.DataContext.Resses.Where(r => r.RessID == resId).SingleOrDefault();
        }

        #endregion

        #region Task
        /// <summary>
        /// Get Task according to entered TaskResview
        /// </summary>
        /// <param name="taskResId">TaskResId</param>
        public Task GetTaskByTaskResID(int taskResId)
        {
            var result = from t in this.DataContext.Tasks
                         join trv in this.DataContext.TaskResViews on 
                         t.TaskId equals trv.TaskId 
                         where trv.TaskResId == taskResId
                         select t;

            return result.FirstOrDefault();
        }
        #endregion

        #region GetRess
        /// <summary>
        /// Get all Ress where RessType is 2 and RessAktiv is true
        /// </summary>
        public IQueryable<Ress> GetRess()
        {
            return this.DataContext.Resses.Where(x => x.RessTypeID == 2 && x.RessAktiv).OrderBy(x => x.RessNavn);
        }
        #endregion

        #region GetResourcesNameListBookForTask
        /// <summary>
        /// Get list of resources for particular task assigned other than user
        /// </summary>
        /// <param name="resId">resource id</param>
        /// <param name="taskId">task id</param>
        [Invoke]
        public string GetResourcesNameListBookForTask(int? resId, int taskId)
        {
            var resources = (from tr in this.DataContext.TaskRes
                             join res in this.DataContext.Resses on tr.ResId equals res.RessID
                             where tr.ResId != resId && tr.TaskId == taskId
                             select new
                             {
                                 initial = res.ResInitials
                             }).AsQueryable();
            StringBuilder sb = new StringBuilder();

            foreach (var resource in resources)
            {
                if (!sb.ToString().Contains(resource.initial))
                {
                    if (string.IsNullOrEmpty(sb.ToString()))
                    {
                        sb = sb.Append(resource.initial + ", ");
                    }
                    else
                    {
                        sb = sb.Append(resource.initial);
                    }
                }

            }
            return sb.ToString();
        }

        #endregion

        #region PlanTaskResMove
        /// <summary>
        /// Change the owner for a taskRes based on sel
        /// </summary>
        /// <param name="taskResId">id of taskRes to change owner for</param>
        /// <param name="resId">id of new owner</param>
        [Invoke]
        public void PlanTaskResMove(int taskResId, int resId, bool? isRedelegate)
        {
            int errorId = this.DataContext.PlanTaskResMove(CurrentUser.UserID, taskResId, resId);

            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }
        #endregion

        #region TaskResResourceRemoveOrReplace
        /// <summary>
        /// Remove one resource from task or replace one resource on the task.
        /// </summary>
        /// <param name="taskId">Task id.</param>
        /// <param name="removeResourceId">Resource id to be deleted.</param>
        /// <param name="replaceResourceId">Resource id to be repaired.</param>
        [Invoke]
        public int? TaskResResourceRemoveOrReplace(int? taskId, int? removeResourceId, int? replaceResourceId)
        {
            int? planTaskResID = null;
            this.DataContext.TaskResResourceRemoveOrReplace(CurrentUser.UserID, taskId, removeResourceId, replaceResourceId, ref planTaskResID);
            return planTaskResID;
        }
        #endregion

        #region UpdateTaskName

        /// <summary>
        /// Update the task name
        /// </summary>
        /// <param name="taskId">Id of task to be updated.</param>
        /// <param name="newTaskName">New name of the task.</param>
        [Invoke]
        public void UpdateTaskName(int? taskId, string newTaskName)
        {
            Task task = this.DataContext.Tasks.Where(x => x.TaskId == taskId).FirstOrDefault();
            if (task != null)
            {
                task.TName = newTaskName;
                this.DataContext.SubmitChanges();
            }
        }

        #endregion

        #region PlanTaskAdd

        /// <summary>
        /// Add new task and resource to the plan.
        /// </summary>
        /// <param name="planID">Plan id.</param>
        /// <param name="phsNo">Phase number.</param>
        /// <param name="taskName">Task Name.</param>
        /// <param name="activityID">Activity id.</param>
        /// <param name="startDate">Start date.</param>
        /// <param name="endDate">End date.</param>
        /// <param name="startTime">Start time.</param>
        /// <param name="endTime">End time.</param>
        /// <param name="prioityID">Prioity id.</param>
        /// <param name="colorID">Color id.</param>
        /// <param name="milestone">Milestone.</param>
        /// <param name="taskResourceID">Task resource id.</param>
        /// <param name="hour">Hour.</param>
        [Invoke]
        public int? PlanTaskAdd(int? planID, int? phsNo, string taskName, int? activityID, DateTime? startDate, DateTime? endDate, DateTime? startTime, DateTime? endTime, int prioityID, int colorID, bool milestone, int? taskResourceID, decimal? hour)
        {
            int? greatestPhaseNo = null;
            int? phaseID = null;
            int? taskID = null;
            var errorCode = this.DataContext.PlanTaskAdd(CurrentUser.UserID, planID, ref greatestPhaseNo, phsNo, null, taskName, activityID, ref startDate, ref phaseID, ref endDate, startTime, endTime, prioityID, colorID, milestone, false, taskResourceID, hour, ref taskID);
            if (errorCode != 0)
            {
                ThrowExceptionFromErrorID(errorCode);
            }
            return greatestPhaseNo;
        }

        #endregion

        #region PlanTaskResAdd

        /// <summary>
        /// Add new Task to existtask.
        /// </summary>
        /// <param name="taskID">Task Id.</param>
        /// <param name="taskResourceID">Resource Id.</param>
        /// <param name="activityID">Activity Id.</param>
        /// <param name="hour">Hour.</param>
        [Invoke]
        public void PlanTaskResAdd(int taskID, int? taskResourceID, int? activityID, decimal? hour)
        {
            int? taskResID = null;
            int errorCode = this.DataContext.PlanTaskResAdd(CurrentUser.UserID, taskID, taskResourceID, activityID, hour, ref taskResID);
            if (errorCode != 0)
            {
                ThrowExceptionFromErrorID(errorCode);
            }
        }

        #endregion

        #region ScheduleJobList4WeekTask
        /// <summary>
        /// Get job/task/Booking list grouped by resorce for the given date week
        /// </summary>
        /// <param name="refType">RefType.</param>
        /// <param name="refId">Refrence id.</param>
        /// <param name="refSubId">RefSubId.</param>
        /// <param name="fromDate">From Date.</param>
        /// <param name="jobStatusId">Job status id.</param>
        public IQueryable<ScheduleJobList4WeekTask> GetScheduleJobList4WeekTask(int? refType, int? refId, int? refSubId, DateTime? fromDate, int? jobStatusId)
        {
            return this.DataContext.GetScheduleJobList4WeekTask(CurrentUser.UserID, fromDate, refType, refId, refSubId, jobStatusId).AsQueryable();
        }


        #endregion

        #region GetScheduleJobList4WeekTaskDetail
        /// <summary>
        /// Get job/task/Booking detail for the selected job
        /// </summary>
        /// <param name="fromDate">From Date.</param>
        /// <param name="jobId">Job id.</param>
        /// <param name="applyRefFilter">Apply refrence filter.</param>
        /// <param name="refType">Refrence Type.</param>
        /// <param name="refId">Refrence id.</param>
        /// <param name="refSubId">Refrence Sub id.</param>
        public IQueryable<GetScheduleJobList4WeekTaskDetailResult> GetScheduleJobList4WeekTaskDetail(DateTime? fromDate, int? jobId, bool? applyRefFilter, int? refType, int? refId, int? refSubId)
        {
            return this.DataContext.GetScheduleJobList4WeekTaskDetail(CurrentUser.UserID, fromDate, jobId, applyRefFilter, refType, refId, refSubId).AsQueryable();
        }

        #endregion

        #region GetScheduleJobList4WeekFilterTree

        public IQueryable<ScheduleJobList4WeekFilterTree> GetScheduleJobList4WeekFilterTreeResult()
        {
            var JobList4WeekFilterTree = this.DataContext.GetScheduleJobList4WeekFilterTree(CurrentUser.UserID);
            return JobList4WeekFilterTree;
        }


        #endregion

        #region GetScheduleJobList4WeekEmployeeTask

        public IQueryable<ScheduleJobList4WeekEmployeeTask> GetScheduleJobList4WeekEmployeeTask(DateTime? fromDate, int? jobId, int? resourceId)
        {
            return this.DataContext.GetScheduleJobList4WeekEmployeeTask(CurrentUser.UserID, fromDate, jobId, resourceId).AsQueryable();
        }
        #endregion

        #region Capacity Graph View

        /// <summary>
        /// Get chart data for capacity graph view
        /// </summary>
        /// <param name="scope">scope(Resources/Groups/Projects/Customers)</param>
        /// <param name="ScopeRefId">scopeRefId- </param>
        /// <param name="summaryType">summary type(resources/Elements)</param>
        /// <param name="fromdate">fromdate</param>
        /// <param name="Todate">todate</param>
        public IQueryable<CapacityStatusGraphDataResult> CapacityStatusGraphData(int? scope, int? ScopeRefId, int? summaryType, DateTime? fromdate, DateTime? Todate, bool? IncludeExternal, int? BookingLevel)
        {
            var CapacityStatusGraphData = this.DataContext.CapacityStatusGraphData(CurrentUser.UserID, scope, ScopeRefId, summaryType, ref fromdate, ref Todate);
            return CapacityStatusGraphData.AsQueryable();
        }
        #endregion

        #region TASK/Schedule WEEK viewresources
        /// <summary>
        /// Get resource data for given week
        /// </summary>
        /// <param name="fromDate">fromdate for data</param>
        /// <param name="scope">scope</param>
        /// <param name="scopeRefId">scopeRefId</param>
        /// <param name="showContacts">showContacts</param>
        public IQueryable<ScheduleWeekListResourcesResult> GetScheduleWeekListResources(DateTime? fromDate, int? scope, int? scopeRefId, bool? showContacts)
        {
            if (!fromDate.HasValue)
            {
                return null;
            }

            var ScheduleWeekListResources = this.DataContext.ScheduleWeekListResources(CurrentUser.UserID, fromDate.Value.Date, scope, scopeRefId, showContacts);
            return ScheduleWeekListResources.AsQueryable();
        }

        public IQueryable<ScheduleWeekListResources_New4WeekResult> GetScheduleWeekListResourceses_New4Week(DateTime? fromDate, int? scope, int? scopeRefId, bool? showContacts, int? weeks)
        {
            if (!fromDate.HasValue)
            {
                return null;
            }

            var ScheduleWeekListResources = this.DataContext.ScheduleWeekListResources_New4Week(CurrentUser.UserID, fromDate.Value.Date, scope, scopeRefId, showContacts, weeks);
            return ScheduleWeekListResources.AsQueryable();
        }

        #endregion

        #region GetScheduleWeekListResourceTaskList
        /// <summary>
        /// Get Task Details of given resource
        /// </summary>
        /// <param name="resourceId">resourceId</param>
        /// <param name="fromDate">fromDate</param>
        /// <param name="toDate">toDate</param>
        /// <param name="scope">scope(Resources/Groups/Projects/Customers)</param>
        public IQueryable<ScheduleWeekListResourceTaskListResult> GetScheduleWeekListResourceTaskList(int? resourceId, DateTime? fromDate, DateTime? toDate, int? scope)
        {
            if (!resourceId.HasValue || !fromDate.HasValue || !toDate.HasValue || !scope.HasValue)
            {
                return null;
            }

            var ScheduleWeekListResourceTaskList = this.DataContext.ScheduleWeekListResourceTaskList(CurrentUser.UserID, resourceId, fromDate.Value.Date, toDate.Value.Date, scope);
            return ScheduleWeekListResourceTaskList.AsQueryable();
        }
        #endregion

        #region GetScheduleWeekListFilterTree

        public IQueryable<ScheduleWeekListFilterTreeView> GetScheduleWeekListFilterTree()
        {
            var JobList4WeekFilterTree = this.DataContext.ScheduleWeekListFilterTree(CurrentUser.UserID);
            return JobList4WeekFilterTree;
        }


        #endregion


        #region TASK
        /// <summary>
        /// Get all tasks
        /// </summary>
        /// <param name="count">count</param>
        public IQueryable<Task> GetTask(int count)
        {
            return this.DataContext.Tasks.Take(count);
        }
        #endregion

        #region ScheduleResourceGanttViewFillData

        /// <summary>
        /// Get data for ResourceGantView
        /// </summary>
        /// <param name="guidCode">guidCode</param>
        /// <param name="startDate">startDate</param>
        /// <param name="weeks">weeks</param>
        /// <param name="showTasks">showTasks</param>
        /// <param name="resId">resId</param>
        [Invoke]
        public void ScheduleResourceGanttViewFillData(string guidCode, DateTime? startDate, int? weeks, int? showTasks, int? resId)
        {
            this.DataContext.ScheduleResourceGanttViewFillData(CurrentUser.UserID, ref guidCode, startDate, weeks, showTasks, resId);
        }

        /// <summary>
        /// Get list of Tasks and contacts of the given GUID
        /// </summary>
        /// <param name="guidCode">guidCode</param>
        public IQueryable<ResourceTaskList> GetResourceTaskList(string guidCode)
        {
            return this.DataContext.ResourceTaskLists.Where(x=> x.GUIDcode == guidCode).AsQueryable();
        }
        #endregion
    }
}
