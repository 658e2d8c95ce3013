#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class ScheduleTaskMatrixDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    public ScheduleTaskMatrixDataClassesDataContext() : 
    		base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
    {
    }
    
    public ScheduleTaskMatrixDataClassesDataContext(string connection) : 
    		base(connection, mappingSource)
    {
    }
    
    public ScheduleTaskMatrixDataClassesDataContext(System.Data.IDbConnection connection) : 
    		base(connection, mappingSource)
    {
    }
    
    public ScheduleTaskMatrixDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
    }
    
    public ScheduleTaskMatrixDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
    }
    
		public System.Data.Linq.Table<DayTypeColor> DayTypeColors
		{
			get
			{
				return this.GetTable<DayTypeColor>();
			}
		}
		
		public System.Data.Linq.Table<ScheduleTaskMatrix> ScheduleTaskMatrixes
		{
			get
			{
				return this.GetTable<ScheduleTaskMatrix>();
			}
		}
		
		public System.Data.Linq.Table<TaskRe> TaskRes
		{
			get
			{
				return this.GetTable<TaskRe>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleTaskMatrixBookingUpdate")]
		public int ScheduleTaskMatrixBookingUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] System.Nullable<int> recordId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DayNum", DbType="Int")] System.Nullable<int> dayNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hours", DbType="Money")] ref System.Nullable<decimal> hours, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskTotal", DbType="Money")] ref System.Nullable<decimal> taskTotal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskStartDate", DbType="DateTime")] ref System.Nullable<System.DateTime> taskStartDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskEndDate", DbType="DateTime")] ref System.Nullable<System.DateTime> taskEndDate)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), recordId, dayNum, hours, taskTotal, taskStartDate, taskEndDate)));
			hours = ((System.Nullable<decimal>)(result.GetParameterValue(2)));
			taskTotal = ((System.Nullable<decimal>)(result.GetParameterValue(3)));
			taskStartDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(4)));
			taskEndDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleTaskMatrixAddTask")]
		public int ScheduleTaskMatrixAddTask([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginSessionId", DbType="Int")] System.Nullable<int> loginSessionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhaseId", DbType="Int")] System.Nullable<int> phaseId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, loginSessionId, jobId, planId, phaseId, taskId, resId)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskResMove")]
		public int PlanTaskResMove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Move2ResId", DbType="Int")] System.Nullable<int> move2ResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllocateHours", DbType="Decimal(18,2)")] System.Nullable<decimal> allocateHours, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewTaskResId", DbType="Int")] ref System.Nullable<int> newTaskResId)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, move2ResId, allocateHours, newTaskResId)));
			newTaskResId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleTaskMatrixFill")]
		public int ScheduleTaskMatrixFill([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginSessionId", DbType="Int")] System.Nullable<int> loginSessionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeRefId", DbType="Int")] System.Nullable<int> scopeRefId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowContacts", DbType="Bit")] System.Nullable<bool> showContacts, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Weeks", DbType="Int")] System.Nullable<int> weeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InclTaskBehindFromDate", DbType="Bit")] System.Nullable<bool> inclTaskBehindFromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InclTaskWithExpiredDeadline", DbType="Bit")] System.Nullable<bool> inclTaskWithExpiredDeadline, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExclTaskWithoutCapAllocationInPeriod", DbType="Bit")] System.Nullable<bool> exclTaskWithoutCapAllocationInPeriod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddTaskId", DbType="Int")] System.Nullable<int> addTaskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColorMethod", DbType="Int")] System.Nullable<int> colorMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowOnlyBooked", DbType="Bit")] System.Nullable<bool> showOnlyBooked)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, loginSessionId, fromDate, scope, scopeRefId, showContacts, weeks, inclTaskBehindFromDate, inclTaskWithExpiredDeadline, exclTaskWithoutCapAllocationInPeriod, addTaskId, colorMethod, showOnlyBooked)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
