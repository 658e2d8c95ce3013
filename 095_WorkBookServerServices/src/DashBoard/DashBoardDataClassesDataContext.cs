#pragma warning disable 1591

namespace WorkBook.Server.Services.DashBoard
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class DashboardDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static and built once for all instances, so the attribute mapping metadata is not
		/// rebuilt for every new context; the constructors that take no mapping argument use it.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		/// <summary>
		/// A partial method with no body here: if no other part of the class implements it, the
		/// compiler drops the calls, so the constructors pay nothing for the hook.
		/// </summary>
		partial void OnCreated();
		#endregion


		/// <summary>
		/// Reads the entry named ConnectionString from the application config; if that entry is
		/// missing, the indexer returns null and reading its ConnectionString property throws
		/// NullReferenceException before the base constructor runs.
		/// </summary>
		public DashboardDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Uses the given connection string as is, together with the shared attribute mapping
		/// source.
		/// </summary>
		public DashboardDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Wraps a connection object the caller already created instead of building one from a
		/// string.
		/// </summary>
		public DashboardDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// This parameter shadows the static field, so the caller's mapping source, for example an
		/// XML mapping, replaces the attribute mapping for this instance.
		/// </summary>
		public DashboardDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DashboardDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// GetTable returns a Table bound to this context; no SQL runs until the query is
		/// enumerated.
		/// </summary>
		public System.Data.Linq.Table<DashBoardTimeRegDistribution> DashBoardTimeRegDistributions
		{
			get
			{
				return this.GetTable<DashBoardTimeRegDistribution>();
			}
		}
		
		public System.Data.Linq.Table<FinPeriod> FinPeriods
		{
			get
			{
				return this.GetTable<FinPeriod>();
			}
		}
		
		public System.Data.Linq.Table<FinPeriodChecklistNewResult> FinPeriodChecklistNewResults
		{
			get
			{
				return this.GetTable<FinPeriodChecklistNewResult>();
			}
		}
		
		public System.Data.Linq.Table<FinPeriodCheckList> FinPeriodCheckLists
		{
			get
			{
				return this.GetTable<FinPeriodCheckList>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<ToDayDataNewResult> ToDayDataNewResults
		{
			get
			{
				return this.GetTable<ToDayDataNewResult>();
			}
		}
		
		public System.Data.Linq.Table<FinDimSetup> FinDimSetups
		{
			get
			{
				return this.GetTable<FinDimSetup>();
			}
		}
		
		public System.Data.Linq.Table<FinYear> FinYears
		{
			get
			{
				return this.GetTable<FinYear>();
			}
		}
		
		public System.Data.Linq.Table<FinDimProfitAnalysisResult> FinDimProfitAnalysisResults
		{
			get
			{
				return this.GetTable<FinDimProfitAnalysisResult>();
			}
		}
		
		public System.Data.Linq.Table<TodoSummaryJobWithExpiredClosedateResult> TodoSummaryJobWithExpiredClosedateResults
		{
			get
			{
				return this.GetTable<TodoSummaryJobWithExpiredClosedateResult>();
			}
		}
		
		public System.Data.Linq.Table<TodoSummaryPriceEstimateApprovalListResult> TodoSummaryPriceEstimateApprovalListResults
		{
			get
			{
				return this.GetTable<TodoSummaryPriceEstimateApprovalListResult>();
			}
		}
		
		public System.Data.Linq.Table<TodoSummarySalesInvoiceApprovalListResult> TodoSummarySalesInvoiceApprovalListResults
		{
			get
			{
				return this.GetTable<TodoSummarySalesInvoiceApprovalListResult>();
			}
		}
		
		public System.Data.Linq.Table<Employee> Employees
		{
			get
			{
				return this.GetTable<Employee>();
			}
		}
		
		public System.Data.Linq.Table<StandardFilter1> StandardFilter1s
		{
			get
			{
				return this.GetTable<StandardFilter1>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DashBoardTimeregDistribution")]
		public ISingleResult<DashBoardTimeregDistributionResult> DashBoardTimeregDistribution([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Days", DbType="Int")] ref System.Nullable<int> days, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OnlyWeek", DbType="Bit")] System.Nullable<bool> onlyWeek)
		{
			// ExecuteMethodCall finds the procedure name and parameter types through the
			// attributes on this method, so the arguments must be passed in the declared parameter
			// order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, days, onlyWeek);
			// Days is a ref parameter, so it is sent as an in/out procedure parameter. After the
			// call, its new value is read back by position: index 1 is the second argument (uID is
			// 0, days is 1) and is copied to the caller.
			days = ((System.Nullable<int>)(result.GetParameterValue(1)));
			// The rows come from a data reader, and an ISingleResult can be enumerated only once.
			return ((ISingleResult<DashBoardTimeregDistributionResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ToDayData")]
		public ISingleResult<ToDayDataNewResult> ToDayData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Source", DbType="Int")] System.Nullable<int> source, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DaysForward", DbType="Int")] System.Nullable<int> daysForward)
		{
			// Null arguments reach the procedure as database NULL, because every parameter is
			// nullable.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resId, source, lCID, daysForward);
			return ((ISingleResult<ToDayDataNewResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinPeriodCheckListInitialize")]
		public int FinPeriodCheckListInitialize([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinPeriodId", DbType="Int")] System.Nullable<int> finPeriodId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddMissing", DbType="Bit")] System.Nullable<bool> addMissing)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, finPeriodId, addMissing);
			// The procedure is mapped without a result set, so the value returned is the
			// procedure's integer return code.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The procedure name is spelled differently from the method name. Only the attribute name
		/// decides which procedure is called, so renaming the method changes nothing in the
		/// database, while editing the attribute changes the target.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TodoSummaryJobWithExpredClosedate")]
		public ISingleResult<TodoSummaryJobWithExpiredClosedateResult> TodoSummaryJobWithExpiredClosedate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResponsibleFlag", DbType="Int")] System.Nullable<int> responsibleFlag)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, responsibleFlag);
			return ((ISingleResult<TodoSummaryJobWithExpiredClosedateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TodoSummaryPriceEstimateApprovalList")]
		public ISingleResult<TodoSummaryPriceEstimateApprovalListResult> TodoSummaryPriceEstimateApprovalList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId);
			return ((ISingleResult<TodoSummaryPriceEstimateApprovalListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TodoSummarySalesInvoiceApprovalList")]
		public ISingleResult<TodoSummarySalesInvoiceApprovalListResult> TodoSummarySalesInvoiceApprovalList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId);
			return ((ISingleResult<TodoSummarySalesInvoiceApprovalListResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The eight arguments are bound in attribute order. The rows map to
		/// FinDimProfitAnalysisResult, the same type exposed by the FinDimProfitAnalysisResults
		/// table property.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Report_FinDimProfitAnalasys")]
		public ISingleResult<FinDimProfitAnalysisResult> Report_FinDimProfitAnalasys([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RpdId", DbType="Int")] System.Nullable<int> rpdId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PB", DbType="DateTime")] System.Nullable<System.DateTime> pB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PE", DbType="DateTime")] System.Nullable<System.DateTime> pE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CostMethod", DbType="Int")] System.Nullable<int> costMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sorting", DbType="Int")] System.Nullable<int> sorting, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutputJobList", DbType="Bit")] System.Nullable<bool> outputJobList)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rpdId, compId, dimNum, pB, pE, costMethod, sorting, outputJobList);
			return ((ISingleResult<FinDimProfitAnalysisResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks a table-valued function: the wrapper returns an IQueryable, so
		/// further Where or Select calls are translated into the same SQL statement.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CapacityVsTaskAllocationChart", IsComposable=true)]
		public IQueryable<CapacityVsTaskAllocationChartResult> CapacityVsTaskAllocationChart([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeResources", DbType="nvarchar(20)")] string scopeResources, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopePeriod", DbType="Int")] System.Nullable<int> scopePeriod)
		{
			// CreateMethodCallQuery only builds the query, and nothing runs until the result is
			// enumerated; scopeResources is declared to the database as nvarchar(20).
			return this.CreateMethodCallQuery<CapacityVsTaskAllocationChartResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, scopeResources, scopePeriod);
		}
	}
}
#pragma warning restore 1591
