#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Scheduling
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class SchedulingDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
    	public SchedulingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public SchedulingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SchedulingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SchedulingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SchedulingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<Task> Tasks
		{
			get
			{
				return this.GetTable<Task>();
			}
		}
		
		public System.Data.Linq.Table<TaskPh> TaskPhs
		{
			get
			{
				return this.GetTable<TaskPh>();
			}
		}
		
		public System.Data.Linq.Table<TaskRe> TaskRes
		{
			get
			{
				return this.GetTable<TaskRe>();
			}
		}
		
		public System.Data.Linq.Table<Act> Acts
		{
			get
			{
				return this.GetTable<Act>();
			}
		}
		
		public System.Data.Linq.Table<JobTask> JobTasks
		{
			get
			{
				return this.GetTable<JobTask>();
			}
		}
		
		public System.Data.Linq.Table<TaskLink> TaskLinks
		{
			get
			{
				return this.GetTable<TaskLink>();
			}
		}
		
		public System.Data.Linq.Table<CompHoli> CompHolis
		{
			get
			{
				return this.GetTable<CompHoli>();
			}
		}
		
		public System.Data.Linq.Table<JobPlan> JobPlans
		{
			get
			{
				return this.GetTable<JobPlan>();
			}
		}
		
		public System.Data.Linq.Table<SysTaskColor> SysTaskColors
		{
			get
			{
				return this.GetTable<SysTaskColor>();
			}
		}
		
		public System.Data.Linq.Table<ActLang> ActLangs
		{
			get
			{
				return this.GetTable<ActLang>();
			}
		}
		
		public System.Data.Linq.Table<EmpListBasic> EmpListBasics
		{
			get
			{
				return this.GetTable<EmpListBasic>();
			}
		}
		
		public System.Data.Linq.Table<JobTeam> JobTeams
		{
			get
			{
				return this.GetTable<JobTeam>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<TaskScheduling> TaskSchedulings
		{
			get
			{
				return this.GetTable<TaskScheduling>();
			}
		}
		
		public System.Data.Linq.Table<CompHoli1> CompHoli1s
		{
			get
			{
				return this.GetTable<CompHoli1>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<Cap> Caps
		{
			get
			{
				return this.GetTable<Cap>();
			}
		}
		
		public System.Data.Linq.Table<CapUsed> CapUseds
		{
			get
			{
				return this.GetTable<CapUsed>();
			}
		}
		
		public System.Data.Linq.Table<CapacityAndAvailable> CapacityAndAvailables
		{
			get
			{
				return this.GetTable<CapacityAndAvailable>();
			}
		}
		
		public System.Data.Linq.Table<SysTeam> SysTeams
		{
			get
			{
				return this.GetTable<SysTeam>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<RessSelAfd> RessSelAfds
		{
			get
			{
				return this.GetTable<RessSelAfd>();
			}
		}
		
		public System.Data.Linq.Table<Department> Departments
		{
			get
			{
				return this.GetTable<Department>();
			}
		}
		
		public System.Data.Linq.Table<JobPlanResourceBookingView> JobPlanResourceBookingViews
		{
			get
			{
				return this.GetTable<JobPlanResourceBookingView>();
			}
		}
		
		public System.Data.Linq.Table<TaskResourcePlanning> TaskResourcePlannings
		{
			get
			{
				return this.GetTable<TaskResourcePlanning>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanCreateNew")]
		public int PlanCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Jobid", DbType="Int")] System.Nullable<int> jobid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] ref System.Nullable<int> planId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobid, planId);
			planId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanDelete")]
		public int PlanDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsDeleted", DbType="Bit")] ref System.Nullable<bool> isDeleted, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsLastPlan", DbType="Bit")] ref System.Nullable<bool> isLastPlan)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, isDeleted, isLastPlan);
			isDeleted = ((System.Nullable<bool>)(result.GetParameterValue(2)));
			isLastPlan = ((System.Nullable<bool>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanPhsUpdate")]
		public int PlanPhsUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Action", DbType="Int")] System.Nullable<int> action, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhsNo", DbType="Int")] ref System.Nullable<int> phsNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Parm1", DbType="Int")] System.Nullable<int> parm1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Parm2", DbType="Int")] System.Nullable<int> parm2)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, action, phsNo, parm1, parm2);
			phsNo = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanDuplicate")]
		public int PlanDuplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyTaskRes", DbType="Bit")] System.Nullable<bool> copyTaskRes, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewPlanId", DbType="Int")] ref System.Nullable<int> newPlanId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyResHrs", DbType="Bit")] System.Nullable<bool> copyResHrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanTitle", DbType="NVarChar(200)")] string planTitle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivatePlan", DbType="Bit")] System.Nullable<bool> activatePlan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CapSchedError", DbType="Bit")] ref System.Nullable<bool> capSchedError, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TemplateCopy", DbType="Bit")] System.Nullable<bool> templateCopy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, copyTaskRes, startDate, newPlanId, copyResHrs, planTitle, activatePlan, endDate, capSchedError, templateCopy);
			newPlanId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			capSchedError = ((System.Nullable<bool>)(result.GetParameterValue(9)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskAdd")]
		public int PlanTaskAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] ref System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhsNo", DbType="Int")] System.Nullable<int> phsNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tno", DbType="Int")] System.Nullable<int> tno, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TName", DbType="nvarchar(500)")] string tName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] ref System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WorkDays", DbType="Int")] ref System.Nullable<int> workDays, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] ref System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartTime", DbType="DateTime")] System.Nullable<System.DateTime> startTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndTime", DbType="DateTime")] System.Nullable<System.DateTime> endTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriorityID", DbType="Int")] System.Nullable<int> priorityID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TColourID", DbType="Int")] System.Nullable<int> tColourID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Milestone", DbType="Bit")] System.Nullable<bool> milestone, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Resorting", DbType="Bit")] System.Nullable<bool> resorting)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, taskId, phsNo, tno, tName, aId, startDate, workDays, endDate, startTime, endTime, priorityID, tColourID, milestone, resorting);
			taskId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			startDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(7)));
			workDays = ((System.Nullable<int>)(result.GetParameterValue(8)));
			endDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(9)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskDuplicate")]
		public int PlanTaskDuplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyTaskId", DbType="Int")] System.Nullable<int> copyTaskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewTaskId", DbType="Int")] ref System.Nullable<int> newTaskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoCopyRes", DbType="Bit")] System.Nullable<bool> doCopyRes)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, copyTaskId, newTaskId, doCopyRes);
			newTaskId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskDelete")]
		public int PlanTaskDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsDeleted", DbType="Bit")] ref System.Nullable<bool> isDeleted)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId, isDeleted);
			isDeleted = ((System.Nullable<bool>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskMoveNo")]
		public int PlanTaskMoveNo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveDirection", DbType="Int")] System.Nullable<int> moveDirection, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsUpdated", DbType="Bit")] ref System.Nullable<bool> isUpdated)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId, moveDirection, isUpdated);
			isUpdated = ((System.Nullable<bool>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskMultiTaskMove")]
		public int PlanTaskMultiTaskMove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UniqKey", DbType="Int")] System.Nullable<int> uniqKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveMethod", DbType="Int")] System.Nullable<int> moveMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveDays", DbType="Int")] System.Nullable<int> moveDays, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AutoExpand", DbType="Bit")] System.Nullable<bool> autoExpand)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, uniqKey, moveMethod, moveDays, autoExpand);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskResAdd")]
		public int PlanTaskResAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aid", DbType="Int")] System.Nullable<int> aid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hrs", DbType="Money")] System.Nullable<decimal> hrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] ref System.Nullable<int> taskResId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId, resId, aid, hrs, taskResId);
			taskResId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanRecalc")]
		public int PlanRecalc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CapSchedError", DbType="Bit")] ref System.Nullable<bool> capSchedError)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, taskId, capSchedError);
			capSchedError = ((System.Nullable<bool>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTasksByPlanID", IsComposable=true)]
		public IQueryable<GetTasksByPlanIDResult> GetTasksByPlanID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanID", DbType="Int")] System.Nullable<int> planID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeEmptyPhases", DbType="Bit")] System.Nullable<bool> includeEmptyPhases)
		{
			return this.CreateMethodCallQuery<GetTasksByPlanIDResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), planID, includeEmptyPhases);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPlanResoruceBookingViewFillData")]
		public int JobPlanResoruceBookingViewFillData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeId", DbType="Int")] System.Nullable<int> scopeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeHrs", DbType="Int")] System.Nullable<int> scopeHrs)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, fromDate, scope, scopeId, scopeHrs);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
