/*
 * Declares the LINQ to SQL data context for task search against the wbmaster database. Its
 * constructors differ only in where the connection comes from, and all of them share one
 * attribute-based mapping source. It exposes one composable table-valued function,
 * dbo.GetTaskView, which takes a view number, a search text, status, search-field and type
 * switches, a period, a customer and plan and task filters. It returns a query of TaskView rows
 * that can be composed further before it runs.
 */
namespace WorkBook.Server.Services.SchedulingBook.TaskSearch
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions that the TaskSearchDomainService reads and calls for the client's WorkBook.Server.Services.SchedulingBook.TaskSchedule.TaskSearchDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class TaskSearchDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// One static AttributeMappingSource is shared by every instance, so the mapping attributes
		/// are read once rather than for each new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// The parameterless constructor reads the connection string named "ConnectionString" from
		/// configuration. If no entry has that name, the lookup returns null and construction
		/// fails.
		/// </summary>
		public TaskSearchDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public TaskSearchDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public TaskSearchDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}


		/// <summary>
		/// Because IsComposable is true, GetTaskView returns an IQueryable rather than running at
		/// once. Callers can add Where, OrderBy or paging, and the whole query then runs as one SQL
		/// statement over the function's result when it is enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTaskView", IsComposable=true)]
		public IQueryable<TaskView> GetTaskView([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskView", DbType="Int")] System.Nullable<int> taskView, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SearchText", DbType="NVarChar(MAX)")] string searchText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StatusTodo", DbType="Bit")] System.Nullable<bool> statusTodo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StatusOnHold", DbType="Bit")] System.Nullable<bool> statusOnHold, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StatusClosed", DbType="Bit")] System.Nullable<bool> statusClosed, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SearchByName", DbType="Bit")] System.Nullable<bool> searchByName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SearchByTag", DbType="Bit")] System.Nullable<bool> searchByTag, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SearchByBriefing", DbType="Bit")] System.Nullable<bool> searchByBriefing, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SearchByConversation", DbType="Bit")] System.Nullable<bool> searchByConversation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypeTask", DbType="Bit")] System.Nullable<bool> typeTask, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypeTicket", DbType="Bit")] System.Nullable<bool> typeTicket, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PB", DbType="DateTime")] System.Nullable<DateTime> pB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PE", DbType="DateTime")] System.Nullable<DateTime> pE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Customer", DbType="NVarChar(MAX)")] string customer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanIsActive", DbType="Bit")] System.Nullable<bool> planIsActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InclTaskId", DbType="Int")] System.Nullable<int> inclTaskId)
		{
			// CreateMethodCallQuery binds the sixteen arguments to the function's parameters in
			// declaration order, using the Parameter attributes. Any parameter added or reordered
			// must match in both the signature and this argument list.
			return this.CreateMethodCallQuery<TaskView>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taskView, searchText, statusTodo, statusOnHold, statusClosed, searchByName, searchByTag, searchByBriefing, searchByConversation, typeTask, typeTicket, pB, pE, customer, planIsActive, inclTaskId);
		}
	}
}
