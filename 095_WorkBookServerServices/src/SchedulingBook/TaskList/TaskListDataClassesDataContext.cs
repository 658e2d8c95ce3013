/*
 * Opens a LINQ to SQL context, named wbmaster in its mapping, and exposes three tables and six
 * table-valued functions as IQueryable sources. Each function method passes its own MethodInfo and
 * arguments to CreateMethodCallQuery, which reads the Function and Parameter attributes to build
 * the SQL call. Because every function is composable, callers can add Where, OrderBy or paging,
 * and LINQ to SQL sends it all as one statement. No SQL runs until the result is enumerated.
 */
namespace WorkBook.Server.Services.SchedulingBook.TaskList
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions that the TaskListDomainService reads and calls for the client's WorkBook.Server.Services.SchedulingBook.TaskList.TaskListDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class TaskListDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// The attribute mapping is built once from the mapped types and shared by every instance
		/// of this context, so reflection over the attributes is not repeated per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the "ConnectionString" entry from configuration. If that entry is missing, the
		/// indexer gives null and reading ConnectionString throws NullReferenceException.
		/// </summary>
		public TaskListDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public TaskListDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// All three constructors pass the same static mappingSource, so they see identical
		/// mappings whatever the connection is.
		/// </summary>
		public TaskListDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<Tag> Tags
		{
			get
			{
				// GetTable returns the context's table for Tag. Queries on it become SELECTs
				// against dbo.Tag when enumerated.
				return this.GetTable<Tag>();
			}
		}

		public System.Data.Linq.Table<TaskViewFilterJobStatus> TaskViewFilterJobStatuses
		{
			get
			{
				return this.GetTable<TaskViewFilterJobStatus>();
			}
		}

		public System.Data.Linq.Table<TaskViewFilterPriorityStatus> TaskViewFilterPriorityStatuses
		{
			get
			{
				return this.GetTable<TaskViewFilterPriorityStatus>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResourcesWithTasks", IsComposable=true)]
		public IQueryable<ResourcesWithTasksResult> GetResourcesWithTasks()
		{
			// GetCurrentMethod yields this method, whose FunctionAttribute supplies the database
			// function name. The method may be renamed without changing the SQL.
			return this.CreateMethodCallQuery<ResourcesWithTasksResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleTaskListFilterKeyList", IsComposable=true)]
		public IQueryable<ScheduleTaskListFilterKeyListResult> GetScheduleTaskListFilterKeyList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId)
		{
			// CreateMethodCallQuery pairs arguments with the method's parameters by position. A
			// null userId is sent as SQL NULL.
			return this.CreateMethodCallQuery<ScheduleTaskListFilterKeyListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleTaskListGroupList", IsComposable=true)]
		public IQueryable<ScheduleTaskListGroupListResult> GetScheduleTaskListGroupList()
		{
			return this.CreateMethodCallQuery<ScheduleTaskListGroupListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTaskView", IsComposable=true)]
		public IQueryable<TaskView> GetTaskView([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PeriodSpan", DbType="Int")] System.Nullable<int> periodSpan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PB", DbType="DateTime")] System.Nullable<DateTime> pB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PE", DbType="DateTime")] System.Nullable<DateTime> pE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskType", DbType="Int")] System.Nullable<int> taskType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatus", DbType="Int")] System.Nullable<int> jobStatus, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeId", DbType="Int")] System.Nullable<int> scopeId)
		{
			// Arguments must stay in the declared parameter order, since they are matched by
			// position to the ParameterAttribute names. Each null goes to the function as SQL
			// NULL.
			return this.CreateMethodCallQuery<TaskView>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), periodSpan, taskId, pB, pE, taskType, jobStatus, scope, scopeId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskViewFilterTreeSource", IsComposable=true)]
		public IQueryable<TaskViewFilterTreeSourceResult> GetTaskViewFilterTreeSource()
		{
			return this.CreateMethodCallQuery<TaskViewFilterTreeSourceResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTaskViewWithResources", IsComposable=true)]
		public IQueryable<TaskViewWithResource> GetTaskViewWithResources([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PeriodSpan", DbType="Int")] System.Nullable<int> periodSpan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PB", DbType="DateTime")] System.Nullable<DateTime> pB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PE", DbType="DateTime")] System.Nullable<DateTime> pE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskType", DbType="Int")] System.Nullable<int> taskType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatus", DbType="Int")] System.Nullable<int> jobStatus, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeId", DbType="Int")] System.Nullable<int> scopeId)
		{
			// This function takes the same eight parameters as GetTaskView but calls a different
			// function and yields TaskViewWithResource rows.
			return this.CreateMethodCallQuery<TaskViewWithResource>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), periodSpan, taskId, pB, pE, taskType, jobStatus, scope, scopeId);
		}
	}
}
