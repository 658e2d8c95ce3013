/*
 * Serves employee scheduling data to a client and forwards each request to a stored procedure or
 * table on the data context, with the signed-in user's id passed to most of the calls. Read
 * methods return queryables; the schedule summary and detail methods load parent rows and per-day
 * rows separately and then attach each parent's day rows by matching resource or task-resource id.
 * Invoke methods take a JobPlanTask or scalar arguments, read output values from ref parameters,
 * and pass a nonzero return code to ThrowExceptionFromErrorID. TaskResGetBasic and JobPlanTask are
 * the data shapes sent between client and server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using WorkBook.Server.Helpers;
using WorkBook.Server.BusinessLogic;
using System.Data.SqlClient;
using System.Security;
// using WorkBook.Server.Security; (namespace held by no part)

namespace WorkBook.Server.Services.SchedulingBook
{
    // Implements application logic using the EmployeeTaskListDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class EmployeeTaskListDomainService : WorkBookDomainService<EmployeeTaskListDataClassesDataContext>
    {

        /// <summary>
        /// Builds a deferred query over the plans of one job, keeping only active plans and sorting
        /// them by PlanId, so nothing runs until the query is enumerated.
        /// </summary>
        public IQueryable<JobPlan> JobPlans(int jobId)
        {
            return DataContext.JobPlans.Where(p => p.JobId == jobId && p.IsActive).OrderBy(x => x.PlanId);
        }

        /// <summary>
        /// Runs two procedures with the same arguments, one for the per-resource rows and one for
        /// their day cells, and joins them in memory; both get the start date with its time of day
        /// removed.
        /// </summary>
        public IQueryable<ScheduleEmployeeTaskSummaryResult> GetScheduleEmployeeTaskSummary(DateTime startDate, int numDays, int scope, int scopeId, bool showTaskDone)
        {
            var data = DataContext.ScheduleEmployeeTaskSummary(CurrentUser.UserID, startDate.Date, numDays, scope, scopeId, showTaskDone).ToList();
            var dayData = DataContext.ScheduleEmployeeTaskSummaryDayData(CurrentUser.UserID, startDate.Date, numDays, scope, scopeId, showTaskDone).ToList();
            List<ScheduleEmployeeTaskSummaryDayDataResult> matchDayData;
            // An empty summary result skips the loop and returns an empty sequence; a mismatch on
            // any resource throws and discards the whole result.
            foreach (var item in data)
            {
                matchDayData = new List<ScheduleEmployeeTaskSummaryDayDataResult>();
                matchDayData.AddRange(dayData.Where(x => x.ResourceId == item.ResourceId));
                // The resource must have exactly numDays day rows, and the first row must fall on
                // the start date; for example, numDays = 7 with only six rows for a resource
                // throws. This depends on the day procedure returning each resource's rows in date
                // order.
                if (matchDayData.Count == numDays && matchDayData[0].DayDate == startDate.Date)
                {
                    item.DayDatas = matchDayData;
                }
                else
                {
                    throw new WorkBookMessageException("DayData for " + item.ResourceName + " does not match with selected period.");
                }
            }
            return data.AsQueryable();
        }

        /// <summary>
        /// Unlike the summary, startDate reaches the procedures with its time of day intact, and
        /// the number of day rows is not checked.
        /// </summary>
        public IQueryable<ScheduleEmployeeTaskDetailResult> GetScheduleEmployeeTaskDetail(int resId, DateTime startDate, int numDays, bool hideTaskExpiredBeforeStartdate, bool showTaskDone)
        {            
            var data = DataContext.ScheduleEmployeeTaskDetail(CurrentUser.UserID, resId, startDate, numDays, hideTaskExpiredBeforeStartdate, showTaskDone).ToList();
            var dayData = DataContext.ScheduleEmployeeTaskDetailDayData(CurrentUser.UserID, resId, startDate, numDays, hideTaskExpiredBeforeStartdate, showTaskDone).ToList();
            List<ScheduleEmployeeTaskDetailDayDataResult> matchDayData;
            foreach (var item in data)
            {
                matchDayData = new List<ScheduleEmployeeTaskDetailDayDataResult>();
                // A task-resource with no matching day rows gets an empty list rather than null.
                matchDayData.AddRange(dayData.Where(x => x.TaskResId == item.TaskResId));
                item.DayDatas = matchDayData;
            }
            // Sorts by end date, then by the hour and minute of EndTime; a null EndTime becomes
            // 00:00 through GetValueOrDefault, so tasks without an end time sort first within
            // their date.
            return data.AsQueryable().OrderBy(x => x.EndDate).ThenBy(x => x.EndTime.GetValueOrDefault().Hour).ThenBy(x => x.EndTime.GetValueOrDefault().Minute);
        }

        public IQueryable<EmployeeList> GetEmployeeList()
        {
            return DataContext.EmployeeLists.OrderBy(t => t.EmpName).AsQueryable();
        }

        /// <summary>
        /// Lists jobs with active tasks for the signed-in user; the procedure receives
        /// CurrentUser.UserID.
        /// </summary>
        public IQueryable<GetJobListWithActiveTaskResult> GetPlanTaskList(int userId)
        {
            return DataContext.GetJobListWithActiveTask(CurrentUser.UserID).AsQueryable();
        }

        public IQueryable<PickList> GetPlanPhaseList(int jobId)
        {
            // Turns phases into value/description pairs sorted by name, and a null TaskPhaseId
            // becomes 0 in the pick list.
            return DataContext.GetJobPlanPhaseList(jobId).OrderBy(item => item.PhaseName).Select(item => new PickList { Value = item.TaskPhaseId ?? 0, Description = item.PhaseName });
        }

        public IQueryable<GetJobTaskListActiveTaskResult> GetPlanAddTaskList(int userId, int planId)
        {
            // The plan's task list is scoped to the signed-in user through CurrentUser.UserID.
            return DataContext.GetJobTaskListActiveTask(CurrentUser.UserID, planId).AsQueryable();
        }

        public IQueryable<PickList> GetPlanResourceList(int taskId)
        {
            // Gives the resources available for a task as pick-list pairs sorted by resource name.
            return DataContext.GetPlanResourceList(taskId).OrderBy(item => item.ResourceName).Select(item => new PickList { Value = item.ResourceId, Description = item.ResourceName });
        }

        [Invoke]
        public int PlanTaskAdd(JobPlanTask task)
        {
            int retVal = 0;
            // Start and end dates go through ToSQLRange before the call; the time values are
            // converted only when present, and a null time is passed on as null.
            DateTime? startDate = task.StartDate.ToSQLRange();
            DateTime? endDate = task.EndDate.ToSQLRange();
            int? addedTaskId = null;
            DateTime? startTime = (task.StartTime == null) ? task.StartTime : task.StartTime.Value.ToSQLRange();
            DateTime? endTime = (task.EndTime == null) ? task.EndTime : task.EndTime.Value.ToSQLRange();
            int? workdays = null;
            int? resId = task.ResId;

            // Several arguments are ref parameters, so the procedure writes back the new task id
            // as well as the start date, workday count, end date and resource id. Of these
            // outputs, only the new task id is used afterward.
            retVal = (DataContext.PlanTaskAdd(
                CurrentUser.UserID,
                task.PlanId, 
                ref addedTaskId,
                task.PhaseId,
                null, 
                task.TaskName, 
                task.ActivityId, 
                ref startDate, 
                ref workdays, 
                ref endDate,
                startTime,
                endTime,
                task.PriorityId,
                null,
                null,
                null,
                task.NewResId,
                task.ResHour,
                ref resId,
                task.Tags,
                null));

                if (retVal != 0) 
                    ThrowExceptionFromErrorID(retVal);

                // Returns the id the procedure wrote into addedTaskId, or 0 if it left that id
                // null.
                return addedTaskId ?? 0;
        }

        [Invoke]
        public JobPlanTaskOutput PlanTaskResAdd(JobPlanTask task)
        {
            int retVal = 0;
            int? taskResId = 0;

            // Attaches a resource with its hours to an existing task; the new task-resource id
            // comes back through the ref argument, which starts at 0.
            retVal = DataContext.PlanTaskResAdd(
                CurrentUser.UserID,
                task.TaskId,
                task.ResId,
                null,
                task.ResHour,
                ref taskResId);

            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            // The new id is written onto the incoming task, and that same object is wrapped in the
            // output.
            task.TaskResId = taskResId.Value;
            return new JobPlanTaskOutput { Task = task };
        }

        [Invoke]
        public int PlanTaskUpdate(
            int? taskId,
            int? taskResId,
            DateTime? startDate,
            DateTime? endDate,
            decimal? allocatedHours,
            int? status = null,
            int? level = null)
        {
            int retVal = 0;

            // Only the task-resource id, hours, dates, status and level reach the procedure, and
            // the user id comes first.
            retVal = DataContext.PlanTaskUpdate(
            CurrentUser.UserID,
            taskResId,
            allocatedHours,
            startDate,
            endDate,
            status,
            level);

            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            // Returns the procedure's code, and any nonzero code is handed to
            // ThrowExceptionFromErrorID before this point is reached.
            return retVal;
        }

        [Invoke]
        public void PlanTaskSetDone(int taskId)
        {
            var retVal = 0;

            retVal = DataContext.TaskResSetToDone(CurrentUser.UserID, taskId);

            // Only a positive code goes to ThrowExceptionFromErrorID; zero or a negative code
            // returns normally.
            if (retVal > 0)
                ThrowExceptionFromErrorID(retVal);
        }


        [Invoke]
        public int PlanRecalc(int planId)
        {
            int retVal = 0;
            var ownerTaskResId = (int?)null;
            // The material-conflict output starts as false and is filled by the procedure through
            // the ref argument, but its value is not read afterward.
            var materialConflictTaskResId = (bool?)false;

            int? planIdToInt = planId;
            try
            {
                retVal = DataContext.PlanRecalc(CurrentUser.UserID, planIdToInt, ownerTaskResId, ref materialConflictTaskResId);
            }
            catch (Exception exc)
            {
                // An error code can arrive inside the exception message: if "$$$" appears after
                // index 2, the text from index 3 up to the marker is parsed as the code. For
                // example, "Err42$$$x" has its marker at 5, so Substring(3, 2) gives "42".
                if (exc.Message.IndexOf("$$$") > 2)
                {
                    // If that slice is not a number, TryParse leaves retVal at 0, so no error is
                    // raised and the method returns 0.
                    int.TryParse(exc.Message.Substring(3, exc.Message.IndexOf("$$$") - 3), out retVal);
                }
                else
                {
                    // A message without the marker is rethrown as a WorkBookError that carries
                    // only the original message text.
                    throw new Shared.WorkBookError(exc.Message);
                }
            }

            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            return retVal;
        }

        [Invoke]
        public TaskResGetBasic TaskResGetBasicInfoSP(int? taskResId)
        {
            // These locals receive the procedure's scalar outputs through ref arguments, and the
            // values they hold before the call are only placeholders.
            string taskText = string.Empty;
            string taskBookingLevel = string.Empty;
            string jobText = string.Empty;
            string customerText = string.Empty;
            DateTime? endDate =null;
            string currentResourceName = string.Empty;
            decimal? currentResourceHoursAllocated =null;
            decimal? currentResourceHoursUsed = null;
            decimal? currentResourceHoursRemaining = null;
            TaskResGetBasic TaskResGetBasicObj = new TaskResGetBasic();
            List<queryResult> TaskResBasicList = new List<queryResult>();
            // ToList reads the whole row set before the ref outputs below are copied into the
            // result object.
            var result = DataContext.TaskResGetBasicInfo(CurrentUser.UserID, taskResId, ref taskText, ref taskBookingLevel, ref jobText, ref customerText, ref endDate, ref currentResourceName, ref currentResourceHoursAllocated, ref currentResourceHoursUsed, ref currentResourceHoursRemaining, true).ToList();
            

            // Each row is copied field by field into a queryResult, and the order of the rows is
            // kept.
            foreach (var r in result)
            {
                queryResult TaskResBasic = new queryResult();
                TaskResBasic.ResourceId = r.ResourceId;
                TaskResBasic.ResourceText = r.ResourceText;
                TaskResBasic.FreeCapacity = r.FreeCapacity;
                TaskResBasic.BookingLevel = r.BookingLevel;
                TaskResBasicList.Add(TaskResBasic);
            }
            TaskResGetBasicObj.QueryTaskRes = TaskResBasicList;
            TaskResGetBasicObj.TaskText = taskText;
            TaskResGetBasicObj.TaskBookingLevel = taskBookingLevel;
            TaskResGetBasicObj.JobText = jobText;
            TaskResGetBasicObj.CustomerText = customerText;
            TaskResGetBasicObj.TaskEndDate = endDate;
            TaskResGetBasicObj.CurrentResourceName = currentResourceName;
            TaskResGetBasicObj.CurrentResourceHoursAllocated = currentResourceHoursAllocated;
            TaskResGetBasicObj.CurrentResourceHoursUsed = currentResourceHoursUsed;
            TaskResGetBasicObj.CurrentResourceHoursRemaining = currentResourceHoursRemaining;
            return TaskResGetBasicObj;
        }

        [Invoke]
        public void PlanTaskResMoveSP(int? taskResId,int? move2ResId, decimal? allocateHours)
        {
            int? NewTaskReaId = null;
            // Moves a task-resource's allocation to another resource with the given hours; the new
            // task-resource id written to NewTaskReaId is not returned.
            int retVal = DataContext.PlanTaskResMove(CurrentUser.UserID, taskResId, move2ResId, allocateHours, ref NewTaskReaId);

            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);
        }

        [Invoke]
        public void ChangeCapUsed(DateTime? startTime, DateTime? endTime, decimal? hrsUsed, bool? delete, int? taskId, int? resId)
        {
            // Passes the time span, hours used, delete flag, task and resource to the procedure in
            // one call; a nonzero errorId is handed to ThrowExceptionFromErrorID.
            int errorId = DataContext.ChangeCapUsed(CurrentUser.UserID, startTime, endTime, hrsUsed, delete, taskId, resId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

    }

    /// ------------------------------------------------
    /// Custom Class
    /// ------------------------------------------------

    public class TaskResGetBasic
    {
        /// <summary>
        /// Holds one entry per row from TaskResGetBasicInfo: a resource with its text, free
        /// capacity and booking level.
        /// </summary>
        public List<queryResult> QueryTaskRes { get; set; }
        public string TaskText { get; set; }
        public string JobText { get; set; }
        public string CustomerText { get; set; }
        public DateTime? TaskEndDate { get; set; }
        public string TaskBookingLevel { get; set; }
        public string CurrentResourceName { get; set; }
        public decimal? CurrentResourceHoursAllocated { get; set; }
        public decimal? CurrentResourceHoursUsed { get; set; }
        public decimal? CurrentResourceHoursRemaining { get; set; }
    }

    /// <summary>
    /// Carries task input between client and server. Of its properties, only ResId raises
    /// PropertyChanged when it is set.
    /// </summary>
    public class JobPlanTask : INotifyPropertyChanged
    {
        private int _jobId;
        private int _planId;
        private int _phaseId;
        private int? _activityId;
        private int _taskId;
        private string _taskName;
        private DateTime _startDate;
        private DateTime _endDate;
        private int _workdays;
        private int _priorityId;
        private int _newResId;
        private decimal _resHour;
        private int _resId;
        private string _tags;
        private DateTime? _startTime;
        private DateTime? _endTime;
        /// <summary>
        /// Remains null until PlanTaskResAdd fills it with the id that procedure creates.
        /// </summary>
        private int? _taskResId;

        public int? TaskResId
        {
            get { return _taskResId; }
            set { _taskResId = value; }
        }


        public DateTime? StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        public DateTime? EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        public int JobId
        {
            get { return _jobId; }
            set { _jobId = value; }
        }

        public int PlanId
        {
            get { return _planId; }
            set { _planId = value; }
        }

        public int PhaseId
        {
            get { return _phaseId; }
            set { _phaseId = value; }
        }

        public int? ActivityId
        {
            get { return _activityId; }
            set { _activityId = value; }
        }
        public int TaskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        public string TaskName
        {
            get { return _taskName; }
            set { _taskName = value; }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        public int Workdays
        {
            get { return _workdays; }
            set { _workdays = value; }
        }

        public int PriorityId
        {
            get { return _priorityId; }
            set { _priorityId = value; }
        }

        public int NewResId
        {
            get { return _newResId; }
            set { _newResId = value; }
        }

        public decimal ResHour
        {
            get { return _resHour; }
            set { _resHour = value; }
        }

        public int ResId
        {
            get { return _resId; }
            // Setting ResId notifies bound clients, so any change to the selected resource reaches
            // the user interface.
            set { _resId = value; NotifyPropertyChanged("ResId"); }
        }

        public string Tags
        {
            get { return _tags; }
            set { _tags = value; }
        }

        // This event handler allows the Silverlight client to bind to the data object's NotifyPropertyChanged method
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String propertyName)
        {
            // The null check skips raising the event when nothing is subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
