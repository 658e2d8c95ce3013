/*
 * Binds LINQ to SQL to the employee task list's database objects through attributes. It covers two
 * tables, four procedures that return summary and detail rows, four composable table functions,
 * and procedures that add, update, move, finish and recalculate task bookings. Each mapped method
 * passes its own MethodInfo and its arguments, in declaration order, to ExecuteMethodCall or
 * CreateMethodCallQuery, which read the Function and Parameter attributes to build the SQL call.
 * Procedures with ref parameters copy their output values back by position after the call, so the
 * parameter order, the argument order and the GetParameterValue indices must all match. All
 * instances share one static attribute mapping source.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.SchedulingBook
{
    /// <summary>
    /// The data context of the employee task list (written from its domain service): the tables dbo.JobPlan and
    /// dbo.EmployeeList, the table functions that fill the task dialogs' pick lists (composable, because the service
    /// orders and projects them), and the procedures of the summary and detail views and of the task edits.
    /// PlanTaskAdd, PlanTaskResAdd, PlanTaskUpdate, PlanTaskResMove and PlanRecalc are mapped as the part's other
    /// scheduling contexts map them; the other names' parameters are chosen here (the tree shows none).
    /// </summary>
    public class EmployeeTaskListDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Created once and shared by every instance, so the attribute mapping built from this type
        /// can be reused rather than rebuilt for each context.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry from the application's configuration; if that entry
        /// is absent the indexer returns null and the constructor throws NullReferenceException.
        /// </summary>
        public EmployeeTaskListDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Takes a connection string directly and uses the same shared mapping.
        /// </summary>
        public EmployeeTaskListDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public EmployeeTaskListDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// GetTable returns this context's table for the entity type, so queries on JobPlans and
        /// EmployeeLists are translated to SQL and their rows are tracked by this context.
        /// </summary>
        public Table<JobPlan> JobPlans
        {
            get { return this.GetTable<JobPlan>(); }
        }

        public Table<EmployeeList> EmployeeLists
        {
            get { return this.GetTable<EmployeeList>(); }
        }

        /// <summary>
        /// Runs the procedure at once; an ISingleResult can be enumerated only once, so callers
        /// copy it, for example with ToList, before reading it twice.
        /// </summary>
        [Function(Name="dbo.ScheduleEmployeeTaskSummary")]
        public ISingleResult<ScheduleEmployeeTaskSummaryResult> ScheduleEmployeeTaskSummary([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [Parameter(Name="NumDays", DbType="Int")] System.Nullable<int> numDays, [Parameter(Name="Scope", DbType="Int")] System.Nullable<int> scope, [Parameter(Name="ScopeId", DbType="Int")] System.Nullable<int> scopeId, [Parameter(Name="ShowTaskDone", DbType="Bit")] System.Nullable<bool> showTaskDone)
        {
            // The call runs immediately; ReturnValue holds the rows, which are cast to the
            // declared result type.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, startDate, numDays, scope, scopeId, showTaskDone);
            return ((ISingleResult<ScheduleEmployeeTaskSummaryResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Takes the same six inputs as ScheduleEmployeeTaskSummary, in the same order, but maps to
        /// its own result type.
        /// </summary>
        [Function(Name="dbo.ScheduleEmployeeTaskSummaryDayData")]
        public ISingleResult<ScheduleEmployeeTaskSummaryDayDataResult> ScheduleEmployeeTaskSummaryDayData([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [Parameter(Name="NumDays", DbType="Int")] System.Nullable<int> numDays, [Parameter(Name="Scope", DbType="Int")] System.Nullable<int> scope, [Parameter(Name="ScopeId", DbType="Int")] System.Nullable<int> scopeId, [Parameter(Name="ShowTaskDone", DbType="Bit")] System.Nullable<bool> showTaskDone)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, startDate, numDays, scope, scopeId, showTaskDone);
            return ((ISingleResult<ScheduleEmployeeTaskSummaryDayDataResult>)(result.ReturnValue));
        }

        /// <summary>
        /// The detail variant adds ResId after UID and replaces Scope and ScopeId with
        /// HideTaskExpiredBeforeStartdate; a null argument is sent as SQL NULL.
        /// </summary>
        [Function(Name="dbo.ScheduleEmployeeTaskDetail")]
        public ISingleResult<ScheduleEmployeeTaskDetailResult> ScheduleEmployeeTaskDetail([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="ResId", DbType="Int")] System.Nullable<int> resId, [Parameter(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [Parameter(Name="NumDays", DbType="Int")] System.Nullable<int> numDays, [Parameter(Name="HideTaskExpiredBeforeStartdate", DbType="Bit")] System.Nullable<bool> hideTaskExpiredBeforeStartdate, [Parameter(Name="ShowTaskDone", DbType="Bit")] System.Nullable<bool> showTaskDone)
        {
            // The arguments go out as uID, resId, startDate, numDays,
            // hideTaskExpiredBeforeStartdate and showTaskDone, matching the Parameter attributes
            // one to one.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resId, startDate, numDays, hideTaskExpiredBeforeStartdate, showTaskDone);
            return ((ISingleResult<ScheduleEmployeeTaskDetailResult>)(result.ReturnValue));
        }

        [Function(Name="dbo.ScheduleEmployeeTaskDetailDayData")]
        public ISingleResult<ScheduleEmployeeTaskDetailDayDataResult> ScheduleEmployeeTaskDetailDayData([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="ResId", DbType="Int")] System.Nullable<int> resId, [Parameter(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [Parameter(Name="NumDays", DbType="Int")] System.Nullable<int> numDays, [Parameter(Name="HideTaskExpiredBeforeStartdate", DbType="Bit")] System.Nullable<bool> hideTaskExpiredBeforeStartdate, [Parameter(Name="ShowTaskDone", DbType="Bit")] System.Nullable<bool> showTaskDone)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resId, startDate, numDays, hideTaskExpiredBeforeStartdate, showTaskDone);
            return ((ISingleResult<ScheduleEmployeeTaskDetailDayDataResult>)(result.ReturnValue));
        }

        /// <summary>
        /// IsComposable lets CreateMethodCallQuery return a query instead of running the function:
        /// nothing executes until the query is enumerated, and any Where, OrderBy or Select added
        /// on top becomes part of the same SQL statement.
        /// </summary>
        [Function(Name="dbo.GetJobListWithActiveTask", IsComposable=true)]
        public IQueryable<GetJobListWithActiveTaskResult> GetJobListWithActiveTask([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID)
        {
            return this.CreateMethodCallQuery<GetJobListWithActiveTaskResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
        }

        [Function(Name="dbo.GetJobPlanPhaseList", IsComposable=true)]
        public IQueryable<GetJobPlanPhaseListResult> GetJobPlanPhaseList([Parameter(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
        {
            return this.CreateMethodCallQuery<GetJobPlanPhaseListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
        }

        [Function(Name="dbo.GetJobTaskListActiveTask", IsComposable=true)]
        public IQueryable<GetJobTaskListActiveTaskResult> GetJobTaskListActiveTask([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="PlanId", DbType="Int")] System.Nullable<int> planId)
        {
            return this.CreateMethodCallQuery<GetJobTaskListActiveTaskResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId);
        }

        /// <summary>
        /// As with the other table functions, a null taskId is sent as SQL NULL rather than
        /// rejected.
        /// </summary>
        [Function(Name="dbo.GetPlanResourceList", IsComposable=true)]
        public IQueryable<GetPlanResourceListResult> GetPlanResourceList([Parameter(Name="TaskId", DbType="Int")] System.Nullable<int> taskId)
        {
            return this.CreateMethodCallQuery<GetPlanResourceListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taskId);
        }

        /// <summary>
        /// Five parameters are ref: LINQ to SQL sends them as input-output parameters, so the
        /// procedure can replace the task id, the dates, the work days and the booking id, and the
        /// new values come back to the caller.
        /// </summary>
        [Function(Name="dbo.PlanTaskAdd")]
        public int PlanTaskAdd([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [Parameter(Name="TaskId", DbType="Int")] ref System.Nullable<int> taskId, [Parameter(Name="PhsNo", DbType="Int")] System.Nullable<int> phsNo, [Parameter(Name="Tno", DbType="Int")] System.Nullable<int> tno, [Parameter(Name="TName", DbType="NVarChar(500)")] string tName, [Parameter(Name="AId", DbType="Int")] System.Nullable<int> aId, [Parameter(Name="StartDate", DbType="DateTime")] ref System.Nullable<System.DateTime> startDate, [Parameter(Name="WorkDays", DbType="Int")] ref System.Nullable<int> workDays, [Parameter(Name="EndDate", DbType="DateTime")] ref System.Nullable<System.DateTime> endDate, [Parameter(Name="StartTime", DbType="DateTime")] System.Nullable<System.DateTime> startTime, [Parameter(Name="EndTime", DbType="DateTime")] System.Nullable<System.DateTime> endTime, [Parameter(Name="PriorityID", DbType="Int")] System.Nullable<int> priorityID, [Parameter(Name="TColourID", DbType="Int")] System.Nullable<int> tColourID, [Parameter(Name="Milestone", DbType="Bit")] System.Nullable<bool> milestone, [Parameter(Name="Resorting", DbType="Bit")] System.Nullable<bool> resorting, [Parameter(Name="TaskResourceId", DbType="Int")] System.Nullable<int> taskResourceId, [Parameter(Name="TaskResourceHours", DbType="Money")] System.Nullable<decimal> taskResourceHours, [Parameter(Name="TaskResId", DbType="Int")] ref System.Nullable<int> taskResId, [Parameter(Name="Tags", DbType="NVarChar(MAX)")] string tags, [Parameter(Name="TNote", DbType="NVarChar(MAX)")] string tNote)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, taskId, phsNo, tno, tName, aId, startDate, workDays, endDate, startTime, endTime, priorityID, tColourID, milestone, resorting, taskResourceId, taskResourceHours, taskResId, tags, tNote);
            // GetParameterValue takes the zero-based position in this method's parameter list: uID
            // is 0, planId 1 and taskId 2, then startDate 7, workDays 8, endDate 9 and taskResId
            // 18; inserting a parameter earlier in the list shifts every later index.
            taskId = ((System.Nullable<int>)(result.GetParameterValue(2)));
            startDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(7)));
            workDays = ((System.Nullable<int>)(result.GetParameterValue(8)));
            endDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(9)));
            taskResId = ((System.Nullable<int>)(result.GetParameterValue(18)));
            // This is the procedure's RETURN value, separate from the output parameters read
            // above.
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.PlanTaskResAdd")]
        public int PlanTaskResAdd([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [Parameter(Name="ResId", DbType="Int")] System.Nullable<int> resId, [Parameter(Name="Aid", DbType="Int")] System.Nullable<int> aid, [Parameter(Name="Hrs", DbType="Money")] System.Nullable<decimal> hrs, [Parameter(Name="TaskResId", DbType="Int")] ref System.Nullable<int> taskResId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId, resId, aid, hrs, taskResId);
            // TaskResId sits at position 5 (uID 0, taskId 1, resId 2, aid 3, hrs 4) and receives
            // whatever the procedure wrote to it.
            taskResId = ((System.Nullable<int>)(result.GetParameterValue(5)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// StartDate and EndDate are sent as SQL Date, so any time of day in the arguments is not
        /// part of the value sent; BookedHrs uses Money, which keeps four decimal places.
        /// </summary>
        [Function(Name="dbo.PlanTaskUpdate")]
        public int PlanTaskUpdate([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [Parameter(Name="BookedHrs", DbType="Money")] System.Nullable<decimal> bookedHrs, [Parameter(Name="StartDate", DbType="Date")] System.Nullable<System.DateTime> startDate, [Parameter(Name="EndDate", DbType="Date")] System.Nullable<System.DateTime> endDate, [Parameter(Name="Status", DbType="Int")] System.Nullable<int> status, [Parameter(Name="Level", DbType="Int")] System.Nullable<int> level)
        {
            // There are no ref parameters, so only the return value is read.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, bookedHrs, startDate, endDate, status, level);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Sets the booking to done: dbo.TaskResSetToDone with Done = 1 (the service's PlanTaskSetDone passes only the
        /// user and the booking; the procedure takes the flag as the part's task schedule context and 098 pass it).
        /// </summary>
        public int TaskResSetToDone(System.Nullable<int> uID, System.Nullable<int> taskResId)
        {
            // This overload has no Function attribute, so it forwards to the mapped overload with
            // Done set to true instead of calling ExecuteMethodCall itself, where GetCurrentMethod
            // would name an unmapped method.
            return TaskResSetToDone(uID, taskResId, true);
        }

        [Function(Name="dbo.TaskResSetToDone")]
        public int TaskResSetToDone([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [Parameter(Name="Done", DbType="Bit")] System.Nullable<bool> done)
        {
            // Done is a nullable bool: the two-argument overload always sends true, while passing
            // null here sends SQL NULL.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, done);
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.ChangeCapUsed")]
        public int ChangeCapUsed([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="StartTime", DbType="DateTime")] System.Nullable<System.DateTime> startTime, [Parameter(Name="EndTime", DbType="DateTime")] System.Nullable<System.DateTime> endTime, [Parameter(Name="HrsUsed", DbType="Money")] System.Nullable<decimal> hrsUsed, [Parameter(Name="Delete", DbType="Bit")] System.Nullable<bool> delete, [Parameter(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [Parameter(Name="ResId", DbType="Int")] System.Nullable<int> resId)
        {
            // Delete goes out as a Bit flag alongside the time span, hours, task and resource,
            // each sent as given, with null sent as SQL NULL.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, startTime, endTime, hrsUsed, delete, taskId, resId);
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.PlanRecalc")]
        public int PlanRecalc([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [Parameter(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [Parameter(Name="CapSchedError", DbType="Bit")] ref System.Nullable<bool> capSchedError)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, taskId, capSchedError);
            // CapSchedError is the fourth parameter, index 3; because it is input-output, the
            // value passed in may come back changed or null.
            capSchedError = ((System.Nullable<bool>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Returns a result set plus nine texts, dates and hour figures through ref parameters;
        /// ReturnResourceList is the only input that follows them.
        /// </summary>
        [Function(Name="dbo.TaskResGetBasicInfo")]
        public ISingleResult<TaskResGetBasicInfoResult> TaskResGetBasicInfo([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [Parameter(Name="TaskText", DbType="NVarChar(500)")] ref string taskText, [Parameter(Name="TaskBookingLevel", DbType="NVarChar(100)")] ref string taskBookingLevel, [Parameter(Name="JobText", DbType="NVarChar(500)")] ref string jobText, [Parameter(Name="CustomerText", DbType="NVarChar(500)")] ref string customerText, [Parameter(Name="EndDate", DbType="DateTime")] ref System.Nullable<System.DateTime> endDate, [Parameter(Name="CurrentResourceName", DbType="NVarChar(500)")] ref string currentResourceName, [Parameter(Name="CurrentResourceHoursAllocated", DbType="Money")] ref System.Nullable<decimal> currentResourceHoursAllocated, [Parameter(Name="CurrentResourceHoursUsed", DbType="Money")] ref System.Nullable<decimal> currentResourceHoursUsed, [Parameter(Name="CurrentResourceHoursRemaining", DbType="Money")] ref System.Nullable<decimal> currentResourceHoursRemaining, [Parameter(Name="ReturnResourceList", DbType="Bit")] System.Nullable<bool> returnResourceList)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, taskText, taskBookingLevel, jobText, customerText, endDate, currentResourceName, currentResourceHoursAllocated, currentResourceHoursUsed, currentResourceHoursRemaining, returnResourceList);
            // Indices 2 to 10 follow the ref parameters in order, from taskText at 2 to
            // currentResourceHoursRemaining at 10; returnResourceList at 11 is input only and is
            // not read back.
            taskText = ((string)(result.GetParameterValue(2)));
            taskBookingLevel = ((string)(result.GetParameterValue(3)));
            jobText = ((string)(result.GetParameterValue(4)));
            customerText = ((string)(result.GetParameterValue(5)));
            endDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(6)));
            currentResourceName = ((string)(result.GetParameterValue(7)));
            currentResourceHoursAllocated = ((System.Nullable<decimal>)(result.GetParameterValue(8)));
            currentResourceHoursUsed = ((System.Nullable<decimal>)(result.GetParameterValue(9)));
            currentResourceHoursRemaining = ((System.Nullable<decimal>)(result.GetParameterValue(10)));
            return ((ISingleResult<TaskResGetBasicInfoResult>)(result.ReturnValue));
        }

        /// <summary>
        /// AllocateHours is sent as Decimal(18,2), with two decimal places.
        /// </summary>
        [Function(Name="dbo.PlanTaskResMove")]
        public int PlanTaskResMove([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [Parameter(Name="Move2ResId", DbType="Int")] System.Nullable<int> move2ResId, [Parameter(Name="AllocateHours", DbType="Decimal(18,2)")] System.Nullable<decimal> allocateHours, [Parameter(Name="NewTaskResId", DbType="Int")] ref System.Nullable<int> newTaskResId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, move2ResId, allocateHours, newTaskResId);
            // NewTaskResId is the last parameter, at index 4, and is read back after the call.
            newTaskResId = ((System.Nullable<int>)(result.GetParameterValue(4)));
            return ((int)(result.ReturnValue));
        }
    }
}
