#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmasterV802080")]
	public class SchedulingBookDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public SchedulingBookDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public SchedulingBookDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public SchedulingBookDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public SchedulingBookDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public SchedulingBookDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<SysTeam> SysTeams
		{
			get
			{
				return this.GetTable<SysTeam>();
			}
		}
		
		public System.Data.Linq.Table<RessSelAfd> RessSelAfds
		{
			get
			{
				return this.GetTable<RessSelAfd>();
			}
		}
		
		public System.Data.Linq.Table<EmpPost> EmpPosts
		{
			get
			{
				return this.GetTable<EmpPost>();
			}
		}
		
		public System.Data.Linq.Table<Department> Departments
		{
			get
			{
				return this.GetTable<Department>();
			}
		}
		
		public System.Data.Linq.Table<TaskResView> TaskResViews
		{
			get
			{
				return this.GetTable<TaskResView>();
			}
		}
		
		public System.Data.Linq.Table<TaskRe> TaskRes
		{
			get
			{
				return this.GetTable<TaskRe>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<CompHoli> CompHolis
		{
			get
			{
				return this.GetTable<CompHoli>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<TodoWeekViewResDetailResult> TodoWeekViewResDetailResults
		{
			get
			{
				return this.GetTable<TodoWeekViewResDetailResult>();
			}
		}
		
		public System.Data.Linq.Table<Task> Tasks
		{
			get
			{
				return this.GetTable<Task>();
			}
		}
		
		public System.Data.Linq.Table<AppMenuTreeListResult> AppMenuTreeListResults
		{
			get
			{
				return this.GetTable<AppMenuTreeListResult>();
			}
		}
		
		public System.Data.Linq.Table<TodoWeekViewResult> TodoWeekViewResults
		{
			get
			{
				return this.GetTable<TodoWeekViewResult>();
			}
		}
		
		public System.Data.Linq.Table<JobTeam> JobTeams
		{
			get
			{
				return this.GetTable<JobTeam>();
			}
		}
		
		public System.Data.Linq.Table<ScheduleJobList4WeekTask> ScheduleJobList4WeekTasks
		{
			get
			{
				return this.GetTable<ScheduleJobList4WeekTask>();
			}
		}
		
		public System.Data.Linq.Table<ScheduleJobList4WeekFilterTree> ScheduleJobList4WeekFilterTrees
		{
			get
			{
				return this.GetTable<ScheduleJobList4WeekFilterTree>();
			}
		}
		
		public System.Data.Linq.Table<ScheduleJobList4WeekEmployeeTask> ScheduleJobList4WeekEmployeeTasks
		{
			get
			{
				return this.GetTable<ScheduleJobList4WeekEmployeeTask>();
			}
		}
		
		public System.Data.Linq.Table<ScheduleWeekListFilterTreeView> ScheduleWeekListFilterTreeViews
		{
			get
			{
				return this.GetTable<ScheduleWeekListFilterTreeView>();
			}
		}
		
		public System.Data.Linq.Table<ResourceTaskList> ResourceTaskLists
		{
			get
			{
				return this.GetTable<ResourceTaskList>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TodoWeekView")]
		public ISingleResult<TodoWeekViewResult> TodoWeekView([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Start", DbType="DateTime")] System.Nullable<System.DateTime> start, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeId", DbType="Int")] System.Nullable<int> scopeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, start, scope, scopeId);
			return ((ISingleResult<TodoWeekViewResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TodoWeekViewResDetail")]
		public ISingleResult<TodoWeekViewResDetailResult> TodoWeekViewResDetail([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SDate", DbType="DateTime")] System.Nullable<System.DateTime> sDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EDate", DbType="DateTime")] System.Nullable<System.DateTime> eDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resId, scope, sDate, eDate);
			return ((ISingleResult<TodoWeekViewResDetailResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskResMove")]
		public int PlanTaskResMove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Move2ResId", DbType="Int")] System.Nullable<int> move2ResId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, move2ResId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskResAdd")]
		public int PlanTaskResAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aid", DbType="Int")] System.Nullable<int> aid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hrs", DbType="Money")] System.Nullable<decimal> hrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] ref System.Nullable<int> taskResId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId, resId, aid, hrs, taskResId);
			taskResId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CapBookHrs")]
		public int CapBookHrs([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DayDate", DbType="DateTime")] System.Nullable<System.DateTime> dayDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hrs", DbType="Money")] ref System.Nullable<decimal> hrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HrsMax", DbType="Money")] ref System.Nullable<decimal> hrsMax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AutoReduceHrs", DbType="Bit")] System.Nullable<bool> autoReduceHrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskHrsTotal", DbType="Money")] ref System.Nullable<decimal> taskHrsTotal)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), refType, refId, dayDate, resId, hrs, hrsMax, autoReduceHrs, taskHrsTotal);
			hrs = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
			hrsMax = ((System.Nullable<decimal>)(result.GetParameterValue(5)));
			taskHrsTotal = ((System.Nullable<decimal>)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskAdd")]
		public int PlanTaskAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] ref System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhsNo", DbType="Int")] System.Nullable<int> phsNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tno", DbType="Int")] System.Nullable<int> tno, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TName", DbType="NVarChar(500)")] string tName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] ref System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WorkDays", DbType="Int")] ref System.Nullable<int> workDays, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] ref System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartTime", DbType="DateTime")] System.Nullable<System.DateTime> startTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndTime", DbType="DateTime")] System.Nullable<System.DateTime> endTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriorityID", DbType="Int")] System.Nullable<int> priorityID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TColourID", DbType="Int")] System.Nullable<int> tColourID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Milestone", DbType="Bit")] System.Nullable<bool> milestone, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Resorting", DbType="Bit")] System.Nullable<bool> resorting, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResourceId", DbType="Int")] System.Nullable<int> taskResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResourceHours", DbType="Money")] System.Nullable<decimal> taskResourceHours, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] ref System.Nullable<int> taskResId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, taskId, phsNo, tno, tName, aId, startDate, workDays, endDate, startTime, endTime, priorityID, tColourID, milestone, resorting, taskResourceId, taskResourceHours, taskResId);
			taskId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			startDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(7)));
			workDays = ((System.Nullable<int>)(result.GetParameterValue(8)));
			endDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(9)));
			taskResId = ((System.Nullable<int>)(result.GetParameterValue(18)));
			return ((int)(result.ReturnValue));
		}

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetScheduleJobList4WeekFilterTree", IsComposable = true)]
        public IQueryable<ScheduleJobList4WeekFilterTree> GetScheduleJobList4WeekFilterTree([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID)
        {
            return this.CreateMethodCallQuery<ScheduleJobList4WeekFilterTree>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetScheduleJobList4WeekEmployeeTask")]
		public ISingleResult<ScheduleJobList4WeekEmployeeTask> GetScheduleJobList4WeekEmployeeTask([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fromDate, jobId, resourceId);
			return ((ISingleResult<ScheduleJobList4WeekEmployeeTask>)(result.ReturnValue));
		}

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ScheduleWeekListFilterTree", IsComposable = true)]
        public IQueryable<ScheduleWeekListFilterTreeView> ScheduleWeekListFilterTree([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID)
        {
            return this.CreateMethodCallQuery<ScheduleWeekListFilterTreeView>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetScheduleJobList4WeekTaskDetail")]
		public ISingleResult<GetScheduleJobList4WeekTaskDetailResult> GetScheduleJobList4WeekTaskDetail([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApplyRefFilter", DbType="Bit")] System.Nullable<bool> applyRefFilter, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefSubId", DbType="Int")] System.Nullable<int> refSubId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fromDate, jobId, applyRefFilter, refType, refId, refSubId);
			return ((ISingleResult<GetScheduleJobList4WeekTaskDetailResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskResResourceRemoveOrReplace")]
		public int TaskResResourceRemoveOrReplace([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskID", DbType="Int")] System.Nullable<int> taskID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RemoveResourceId", DbType="Int")] System.Nullable<int> removeResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReplaceWithResourceId", DbType="Int")] System.Nullable<int> replaceWithResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewTaskRecID", DbType="Int")] ref System.Nullable<int> newTaskRecID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskID, removeResourceId, replaceWithResourceId, newTaskRecID);
			newTaskRecID = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AppMenuTreeList")]
		public ISingleResult<AppMenuTreeListResult> AppMenuTreeList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MenuId", DbType="Int")] System.Nullable<int> menuId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, menuId, compId, lCID);
			return ((ISingleResult<AppMenuTreeListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetScheduleJobList4WeekTask")]
		public ISingleResult<ScheduleJobList4WeekTask> GetScheduleJobList4WeekTask([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefSubId", DbType="Int")] System.Nullable<int> refSubId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusId", DbType="Int")] System.Nullable<int> jobStatusId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fromDate, refType, refId, refSubId, jobStatusId);
			return ((ISingleResult<ScheduleJobList4WeekTask>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleResourceGanttViewFillData")]
		public int ScheduleResourceGanttViewFillData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GUIDcode", DbType="NVarChar(200)")] ref string gUIDcode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Weeks", DbType="Int")] System.Nullable<int> weeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowTasks", DbType="Int")] System.Nullable<int> showTasks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, gUIDcode, startDate, weeks, showTasks, resId);
			gUIDcode = ((string)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleWeekListResources")]
		public ISingleResult<ScheduleWeekListResourcesResult> ScheduleWeekListResources([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeRefId", DbType="Int")] System.Nullable<int> scopeRefId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowContacts", DbType="Bit")] System.Nullable<bool> showContacts)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fromDate, scope, scopeRefId, showContacts);
			return ((ISingleResult<ScheduleWeekListResourcesResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleWeekListResources_New4Week")]
		public ISingleResult<ScheduleWeekListResources_New4WeekResult> ScheduleWeekListResources_New4Week([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeRefId", DbType="Int")] System.Nullable<int> scopeRefId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowContacts", DbType="Bit")] System.Nullable<bool> showContacts, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Weeks", DbType="Int")] System.Nullable<int> weeks)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fromDate, scope, scopeRefId, showContacts, weeks);
			return ((ISingleResult<ScheduleWeekListResources_New4WeekResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleWeekListResourceTaskList")]
		public ISingleResult<ScheduleWeekListResourceTaskListResult> ScheduleWeekListResourceTaskList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, fromDate, toDate, scope);
			return ((ISingleResult<ScheduleWeekListResourceTaskListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CapacityStatusGraphData")]
		public ISingleResult<CapacityStatusGraphDataResult> CapacityStatusGraphData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeRefId", DbType="Int")] System.Nullable<int> scopeRefId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SummaryType", DbType="Int")] System.Nullable<int> summaryType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] ref System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] ref System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, scope, scopeRefId, summaryType, fromDate, toDate);
			fromDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(4)));
			toDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(5)));
			return ((ISingleResult<CapacityStatusGraphDataResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
