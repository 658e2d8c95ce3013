/*
 * Gives LINQ to SQL access to the wbmaster database for the Gantt view through one mapped
 * table-valued function, dbo.GetScheduleGanttJobTask, whose rows become ScheduleGanttJobTask
 * objects. Because the function is composable, calling it only builds a query. The query runs when
 * it is enumerated, and operators added before that are translated into the same SQL.
 */
namespace WorkBook.Server.Services.Home.SimpleTaskView
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions that the GanttViewDomainService reads and calls for the client's WorkBook.Server.Services.Home.SimpleTaskView.GanttViewDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class GanttViewDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Shared by every instance, so the attribute mapping is built once for the type.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Uses the "ConnectionString" entry of the application's configuration; the other two
		/// constructors take a connection string or an open connection instead.
		/// </summary>
		public GanttViewDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public GanttViewDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public GanttViewDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}


		/// <summary>
		/// IsComposable marks a table-valued function that can be used inside a query. A null
		/// passed for any nullable parameter is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetScheduleGanttJobTask", IsComposable=true)]
		public IQueryable<ScheduleGanttJobTask> GetScheduleGanttJobTask([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ViewType", DbType="Int")] System.Nullable<int> viewType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskPeriod", DbType="Int")] System.Nullable<int> taskPeriod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeId", DbType="Int")] System.Nullable<int> scopeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowResources", DbType="Bit")] System.Nullable<bool> showResources, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowCompletedTask", DbType="Bit")] System.Nullable<bool> showCompletedTask, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowTaskOnhold", DbType="Bit")] System.Nullable<bool> showTaskOnhold, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddTaskId2List", DbType="Int")] System.Nullable<int> addTaskId2List)
		{
			// Nothing runs here: CreateMethodCallQuery returns an IQueryable over the call. The
			// arguments are matched by position to the parameters declared above.
			return this.CreateMethodCallQuery<ScheduleGanttJobTask>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), viewType, taskPeriod, scope, scopeId, fromDate, toDate, showResources, showCompletedTask, showTaskOnhold, addTaskId2List);
		}
	}
}
