/*
 * Gives LINQ to SQL access to the database named wbMaster: five table properties for building
 * queries, plus three composable database functions that each take user, company and currency ids.
 * All constructors hand a connection and a mapping source to DataContext and then call OnCreated,
 * so per-instance setup in another part of the partial class runs whichever constructor is used.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Development.GanttChart
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class DevelopmentGanttDataClassesDataContext : global::System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One attribute-based mapping source shared by all instances; the two constructors that
		/// take their own mappingSource parameter shadow this field and use the caller's source
		/// instead.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new global::System.Data.Linq.Mapping.AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial method with no body here; if no other part implements it, the language drops every
    /// call to it.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Reads the "ConnectionString" entry from the application configuration; if that entry is
		/// missing, the indexer yields null and this constructor throws a NullReferenceException.
		/// </summary>
		public DevelopmentGanttDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DevelopmentGanttDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DevelopmentGanttDataClassesDataContext(global::System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DevelopmentGanttDataClassesDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DevelopmentGanttDataClassesDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table property returns a query root; no SQL runs until the query built on it is
		/// enumerated.
		/// </summary>
		public global::System.Data.Linq.Table<FinanceTalratorAndInvoiceOnAccountStatus> FinanceTalratorAndInvoiceOnAccountStatus
		{
			get
			{
				return this.GetTable<FinanceTalratorAndInvoiceOnAccountStatus>();
			}
		}
		
		public global::System.Data.Linq.Table<FinanceExpectedDebtorAndCreditorPaymentsPerMonth> FinanceExpectedDebtorAndCreditorPaymentsPerMonths
		{
			get
			{
				return this.GetTable<FinanceExpectedDebtorAndCreditorPaymentsPerMonth>();
			}
		}
		
		public global::System.Data.Linq.Table<FinanceSituationRightNow> FinanceSituationRightNows
		{
			get
			{
				return this.GetTable<FinanceSituationRightNow>();
			}
		}
		
		public global::System.Data.Linq.Table<TaskList> TaskLists
		{
			get
			{
				return this.GetTable<TaskList>();
			}
		}
		
		public global::System.Data.Linq.Table<GanttViewData> GanttViewDatas
		{
			get
			{
				return this.GetTable<GanttViewData>();
			}
		}
		
		/// <summary>
		/// IsComposable marks this as a table-valued function, so further LINQ operators on the
		/// result are folded into the same SQL statement; null arguments are sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFinanceExpectedDebtorAndCreditorPaymentsPerMonth", IsComposable=true)]
		public IQueryable<GetFinanceExpectedDebtorAndCreditorPaymentsPerMonthResult> GetFinanceExpectedDebtorAndCreditorPaymentsPerMonth([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID)
		{
			// The mapping is looked up from this method's own MethodInfo, so its FunctionAttribute
			// and ParameterAttribute names must match the database function, and the call must
			// stay directly inside this method.
			return this.CreateMethodCallQuery<GetFinanceExpectedDebtorAndCreditorPaymentsPerMonthResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, currencyID);
		}
		
		/// <summary>
		/// Same argument pattern as the other two functions; only the database function and the
		/// result type differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFinanceSituationRightNow", IsComposable=true)]
		public IQueryable<GetFinanceSituationRightNowResult> GetFinanceSituationRightNow([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID)
		{
			return this.CreateMethodCallQuery<GetFinanceSituationRightNowResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, currencyID);
		}
		
		/// <summary>
		/// Third composable function, called through the same MethodInfo lookup as the two above.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFinanceTalratorAndInvoiceOnAccountStatus", IsComposable=true)]
		public IQueryable<GetFinanceTalratorAndInvoiceOnAccountStatusResult> GetFinanceTalratorAndInvoiceOnAccountStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID)
		{
			return this.CreateMethodCallQuery<GetFinanceTalratorAndInvoiceOnAccountStatusResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, currencyID);
		}
	}
}
#pragma warning restore 1591
