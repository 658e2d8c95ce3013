/*
 * Maps the "wbmaster" database for the weekly schedule through LINQ to SQL. It exposes five tables
 * as Table<T> properties and three database routines. The two routines marked IsComposable return
 * an IQueryable from CreateMethodCallQuery, so a caller's Where or OrderBy joins the same SQL
 * statement. The stored procedure runs at once through ExecuteMethodCall and hands back an
 * ISingleResult that can be enumerated only once. Each routine method finds its own mapping by
 * reflecting on MethodInfo.GetCurrentMethod(), so its parameter attributes must match the database
 * signature.
 */
namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions that the WeeklyScheduleDomainService reads and calls for the client's WorkBook.Server.Services.SchedulingBook.WeeklySchedule.WeeklyScheduleDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class WeeklyScheduleDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// The attribute mapping is built once and shared by every instance, so the entity
		/// attributes are not read again for each new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the "ConnectionString" entry from the application configuration. If that entry is
		/// missing, the indexer returns null and reading ConnectionString throws before the context
		/// exists.
		/// </summary>
		public WeeklyScheduleDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public WeeklyScheduleDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public WeeklyScheduleDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Each table property only returns the context's table. No SQL runs until the query built
		/// on it is enumerated.
		/// </summary>
		public System.Data.Linq.Table<AbsenceCode> AbsenceCodes
		{
			get
			{
				return this.GetTable<AbsenceCode>();
			}
		}

		public System.Data.Linq.Table<DayTypeColor> DayTypeColors
		{
			get
			{
				return this.GetTable<DayTypeColor>();
			}
		}

		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}

		public System.Data.Linq.Table<ScheduleWeeklyDetailList> ScheduleWeeklyDetailLists
		{
			get
			{
				return this.GetTable<ScheduleWeeklyDetailList>();
			}
		}

		public System.Data.Linq.Table<ScheduleWeeklyTaskList> ScheduleWeeklyTaskLists
		{
			get
			{
				return this.GetTable<ScheduleWeeklyTaskList>();
			}
		}

		/// <summary>
		/// The user id is sent as the function's UID argument. A null is passed through as SQL
		/// NULL, and the result stays composable.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.ScheduleWeekListFilterTree", IsComposable = true)]
		public IQueryable<ScheduleWeekListFilterTreeView> ScheduleWeekListFilterTree([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID)
		{
			return this.CreateMethodCallQuery<ScheduleWeekListFilterTreeView>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleWeekListResourceTaskList")]
		public ISingleResult<ScheduleWeekListResourceTaskListResult> ScheduleWeekListResourceTaskList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope)
		{
			// The procedure runs here, when the method is called, not when its result is
			// enumerated. The five arguments must stay in the same order as the method's
			// parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, fromDate, toDate, scope);
			// ReturnValue holds the procedure's rows as a single result set. It can be read once,
			// so callers that need to query it again must copy it first.
			return ((ISingleResult<ScheduleWeekListResourceTaskListResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetScheduleWeeklyUserList", IsComposable=true)]
		public IQueryable<ScheduleWeeklyUserList> GetScheduleWeeklyUserList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowType", DbType="Int")] System.Nullable<int> showType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeRefId", DbType="Int")] System.Nullable<int> scopeRefId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowContacts", DbType="Bit")] System.Nullable<bool> showContacts)
		{
			// All five arguments are passed as given, nulls included. Filtering on the returned
			// query is added to the function call in SQL.
			return this.CreateMethodCallQuery<ScheduleWeeklyUserList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), showType, fromDate, scope, scopeRefId, showContacts);
		}
	}
}
