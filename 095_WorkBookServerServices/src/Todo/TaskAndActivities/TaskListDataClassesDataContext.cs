/*
 * Connects to the wbmaster database through LINQ to SQL and exposes seven table-valued functions,
 * one scalar function and four stored procedures as typed methods. The query methods build
 * deferred IQueryable calls that run only when enumerated, so callers such as
 * TaskListDomainService can add operators that end up in the same SQL. The scalar and procedure
 * methods run at once through ExecuteMethodCall and return the database's return value; for ref
 * parameters they also copy the output values back by position. Every method passes
 * MethodInfo.GetCurrentMethod, and LINQ to SQL reads that method's Function and Parameter
 * attributes to build the call.
 */
namespace WorkBook.Server.Services.Todo.TaskAndActivities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;
	using WorkBook.Server.Services.SchedulingBook;

	/// <summary>
	/// The tables and functions that the TaskListDomainService reads and calls for the client's WorkBook.Server.Services.Todo.TaskAndActivities.TaskListDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class TaskListDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// One AttributeMappingSource is shared by every instance, so the mapping built from the
		/// attributes on this class and on the result classes is reused instead of being rebuilt
		/// for each context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the connection string named ConnectionString from the application configuration;
		/// if that entry is missing, the indexer returns null and this constructor throws
		/// NullReferenceException.
		/// </summary>
		public TaskListDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		/// <summary>
		/// Takes a connection string directly, without looking at the configuration.
		/// </summary>
		public TaskListDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Runs every call over the connection passed in, instead of one built from a string.
		/// </summary>
		public TaskListDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// taskId is nullable here even though the domain service always passes a value; a null
		/// argument reaches the function as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFreeResourceCapacityPerTask", IsComposable=true)]
		public IQueryable<GetFreeResourceCapacityPerTaskResult> GetFreeResourceCapacity([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId)
		{
			// CreateMethodCallQuery only builds the expression. The function runs when the result
			// is enumerated, and any operators composed on it before then become part of the same
			// SQL.
			return this.CreateMethodCallQuery<GetFreeResourceCapacityPerTaskResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taskId);
		}

		/// <summary>
		/// This function takes no parameters, so nothing passed from here filters its rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResourcesWithTasks", IsComposable=true)]
		public IQueryable<ResourcesWithTasksResult> GetResourcesWithTasks()
		{
			return this.CreateMethodCallQuery<ResourcesWithTasksResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
		}

		/// <summary>
		/// The six arguments go to the function in declared order (PeriodSpan, FilterKey,
		/// ResourceId, TaskId, StartDate, EndDate). Each null is sent as SQL NULL, and the function
		/// decides how a NULL filters rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleTaskList", IsComposable=true)]
		public IQueryable<ScheduleTaskListResult> GetScheduleTaskList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PeriodSpan", DbType="Int")] System.Nullable<int> periodSpan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FilterKey", DbType="NVarChar(MAX)")] string filterKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<DateTime> endDate)
		{
			return this.CreateMethodCallQuery<ScheduleTaskListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), periodSpan, filterKey, resourceId, taskId, startDate, endDate);
		}

		/// <summary>
		/// userId is sent as the UserId parameter, and a null id is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleTaskListFilterKeyList", IsComposable=true)]
		public IQueryable<ScheduleTaskListFilterKeyListResult> GetScheduleTaskListFilterKeyList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId)
		{
			return this.CreateMethodCallQuery<ScheduleTaskListFilterKeyListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleTaskListGroupList", IsComposable=true)]
		public IQueryable<ScheduleTaskListGroupListResult> GetScheduleTaskListGroupList()
		{
			return this.CreateMethodCallQuery<ScheduleTaskListGroupListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
		}

		/// <summary>
		/// taskResId is sent as the TaskResId parameter, and each row that comes back is keyed on
		/// its own RowId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleTaskListHourDetails", IsComposable=true)]
		public IQueryable<ScheduleTaskListHourDetailsResult> GetScheduleTaskListHourDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId)
		{
			return this.CreateMethodCallQuery<ScheduleTaskListHourDetailsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taskResId);
		}

		/// <summary>
		/// recordId is sent as the RecordId parameter, and the rows come back keyed on RowId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTaskDetails2", IsComposable=true)]
		public IQueryable<GetTaskDetails2Result> GetTaskDetails2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] System.Nullable<int> recordId)
		{
			return this.CreateMethodCallQuery<GetTaskDetails2Result>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), recordId);
		}

		/// <summary>
		/// This function is marked composable but returns a scalar, so ExecuteMethodCall runs it at
		/// once instead of building a query.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTaskResId", IsComposable=true)]
		public int? GetTaskResId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId)
		{
			// ReturnValue is cast to int?, so a NULL result from the function comes back as null
			// rather than throwing.
			return ((int?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taskId, resId).ReturnValue));
		}

		/// <summary>
		/// This mapping is not composable, so LINQ to SQL runs dbo.SetTaskStatus as a stored
		/// procedure, at the moment the method is called.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SetTaskStatus")]
		public int SetTaskStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Taskid", DbType="Int")] System.Nullable<int> taskid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Done", DbType="Bit")] System.Nullable<bool> done)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskid, done);
			// ReturnValue holds the procedure's integer return code; the domain service treats any
			// value other than 0 as an error id.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// TaskId, StartDate, WorkDays, EndDate and TaskResId are ref parameters, so LINQ to SQL
		/// sends them as input-output parameters that the procedure can overwrite.
		/// TaskResourceHours uses Money, which keeps four decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskAdd")]
		public int PlanTaskAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] ref System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhsNo", DbType="Int")] System.Nullable<int> phsNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tno", DbType="Int")] System.Nullable<int> tno, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TName", DbType="NVarChar(500)")] string tName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] ref System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WorkDays", DbType="Int")] ref System.Nullable<int> workDays, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] ref System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartTime", DbType="DateTime")] System.Nullable<System.DateTime> startTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndTime", DbType="DateTime")] System.Nullable<System.DateTime> endTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriorityID", DbType="Int")] System.Nullable<int> priorityID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TColourID", DbType="Int")] System.Nullable<int> tColourID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Milestone", DbType="Bit")] System.Nullable<bool> milestone, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Resorting", DbType="Bit")] System.Nullable<bool> resorting, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResourceId", DbType="Int")] System.Nullable<int> taskResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResourceHours", DbType="Money")] System.Nullable<decimal> taskResourceHours, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] ref System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tags", DbType="NVarChar(MAX)")] string tags, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TNote", DbType="NVarChar(MAX)")] string tNote)
		{
			// The arguments must stay in declared parameter order, because LINQ to SQL pairs them
			// with the method's parameters by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, taskId, phsNo, tno, tName, aId, startDate, workDays, endDate, startTime, endTime, priorityID, tColourID, milestone, resorting, taskResourceId, taskResourceHours, taskResId, tags, tNote);
			// GetParameterValue takes a zero-based position in the parameter list: 2 is TaskId, 7
			// is StartDate, 8 is WorkDays, 9 is EndDate and 18 is TaskResId. Adding or moving a
			// parameter means renumbering these reads.
			taskId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			startDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(7)));
			workDays = ((System.Nullable<int>)(result.GetParameterValue(8)));
			endDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(9)));
			taskResId = ((System.Nullable<int>)(result.GetParameterValue(18)));
			// The output values are copied back before the return code is returned, so the caller
			// sees them even when the code is not 0.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// TaskResId is the only input-output parameter; the other five are inputs only, and Hrs
		/// uses Money.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskResAdd")]
		public int PlanTaskResAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aid", DbType="Int")] System.Nullable<int> aid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hrs", DbType="Money")] System.Nullable<decimal> hrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] ref System.Nullable<int> taskResId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId, resId, aid, hrs, taskResId);
			// Position 5 is TaskResId, the sixth parameter.
			taskResId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Runs dbo.TaskResSetToDone at once with the user id, one task-resource id and the done
		/// flag, and returns the procedure's return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskResSetToDone")]
		public int TaskResSetToDone([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Done", DbType="Bit")] System.Nullable<bool> done)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, done);
			return ((int)(result.ReturnValue));
		}
	}
}
