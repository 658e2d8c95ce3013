#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.ComponentModel;
	using System;

	// The job expenditure's tables and procedures that the JobExpenditureDomainService reads and runs (the client's
	// JobExpenditureDomainContext): the activities, currencies and jobs, the external purchases, the expense
	// lists, the material move, the valuation and the voucher move.
	public partial class JobExpenditureHourDataClassesDataContext
	{
		/// <summary>
		/// Queryable table of Currency rows mapped to dbo.Currency. Queries built on it are
		/// translated to SQL and run when enumerated, and fetched rows are tracked by this context.
		/// </summary>
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				// GetTable resolves the table from the entity type's mapping, so a type without a
				// table mapping fails here rather than at compile time.
				return this.GetTable<Currency>();
			}
		}

		/// <summary>
		/// Queryable table of Job entities. Like the other table properties, it runs no SQL until a
		/// query over it is enumerated.
		/// </summary>
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}

		/// <summary>
		/// Queryable table of JobExpExtAll entities, read through the same deferred-query path as
		/// Currencies.
		/// </summary>
		public System.Data.Linq.Table<JobExpExtAll> JobExpExtAlls
		{
			get
			{
				return this.GetTable<JobExpExtAll>();
			}
		}

		/// <summary>
		/// Queryable table of VendInvDtlAIDView entities. Queries over it take the same deferred
		/// path as the other tables.
		/// </summary>
		public System.Data.Linq.Table<VendInvDtlAIDView> VendInvDtlAIDViews
		{
			get
			{
				return this.GetTable<VendInvDtlAIDView>();
			}
		}

		/// <summary>
		/// The Name values in these attributes must match the database procedure and its parameter
		/// names exactly, because the call is built from them and not from the C# names. A null
		/// nullable argument is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetVoucherMoveCustomerList")]
		public ISingleResult<GetVoucherMoveCustomerListResult> GetVoucherMoveCustomerList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowOtherPostMethod", DbType="Bit")] System.Nullable<bool> allowOtherPostMethod)
		{
			// GetCurrentMethod must run inside the mapped method itself, because ExecuteMethodCall
			// reads the Function and Parameter attributes from the MethodInfo it receives. Moved
			// into a helper, it would describe the helper, which has no mapping. Arguments are
			// matched to parameters by position, so their order must follow the method's parameter
			// list.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, allowOtherPostMethod);
			// The single result set is streamed from the reader and can be enumerated only once. A
			// caller that needs the rows twice has to copy them, for example with ToList.
			return ((ISingleResult<GetVoucherMoveCustomerListResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same call pattern with two parameters, UID and JobId. The rows come back typed as
		/// ICCalcJobResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ICCalcJob")]
		public ISingleResult<ICCalcJobResult> ICCalcJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<ICCalcJobResult>)(result.ReturnValue));
		}

		/// <summary>
		/// This procedure and the three summary procedures below share one parameter shape: UID,
		/// JobId, CurrencyID, LCID and GroupingType, all as Int. Only the result row type differs
		/// between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseAdvanced")]
		public ISingleResult<GetJobExpenseAdvancedResult> GetJobExpenseAdvanced([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupingType", DbType="Int")] System.Nullable<int> groupingType)
		{
			// Five arguments, passed in the same order as the declared parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, lCID, groupingType);
			return ((ISingleResult<GetJobExpenseAdvancedResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes a date range as FromDate and ToDate. A null bound is passed to the procedure as
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseFinPostings01All")]
		public ISingleResult<GetJobExpenseFinPostings01AllResult> GetJobExpenseFinPostings01All([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, fromDate, toDate);
			return ((ISingleResult<GetJobExpenseFinPostings01AllResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same UID, JobId, FromDate and ToDate shape as the postings list above, returning
		/// GetJobExpenseFinPostings02AccountSumResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseFinPostings02AccountSum")]
		public ISingleResult<GetJobExpenseFinPostings02AccountSumResult> GetJobExpenseFinPostings02AccountSum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, fromDate, toDate);
			return ((ISingleResult<GetJobExpenseFinPostings02AccountSumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Uses FromDate and ToDate, while the Material01 to Material05 procedures below name their
		/// upper bound EndDate. Each attribute Name has to follow its own procedure's parameter
		/// name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseMaterial00Sum")]
		public ISingleResult<GetJobExpenseMaterial00SumResult> GetJobExpenseMaterial00Sum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, fromDate, toDate);
			return ((ISingleResult<GetJobExpenseMaterial00SumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Material01 to Material05 all take UID, JobId, CurrencyID, FromDate and EndDate in that
		/// order, and differ only in the procedure they call and the row type they return.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseMaterial01All")]
		public ISingleResult<GetJobExpenseMaterial01AllResult> GetJobExpenseMaterial01All([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseMaterial01AllResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five-argument call as GetJobExpenseMaterial01All, returning date-level rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseMaterial02DateSum")]
		public ISingleResult<GetJobExpenseMaterial02DateSumResult> GetJobExpenseMaterial02DateSum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseMaterial02DateSumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five-argument call, returning GetJobExpenseMaterial03ActivitySumResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseMaterial03ActivitySum")]
		public ISingleResult<GetJobExpenseMaterial03ActivitySumResult> GetJobExpenseMaterial03ActivitySum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseMaterial03ActivitySumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five-argument call, returning GetJobExpenseMaterial04EmployeeSumResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseMaterial04EmployeeSum")]
		public ISingleResult<GetJobExpenseMaterial04EmployeeSumResult> GetJobExpenseMaterial04EmployeeSum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseMaterial04EmployeeSumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five-argument call, returning GetJobExpenseMaterial05MaterialTypeSumResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseMaterial05MaterialTypeSum")]
		public ISingleResult<GetJobExpenseMaterial05MaterialTypeSumResult> GetJobExpenseMaterial05MaterialTypeSum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseMaterial05MaterialTypeSumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same UID, JobId, CurrencyID, FromDate and EndDate shape as the material procedures,
		/// against the purchase order procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpensePurchaseOrder01All")]
		public ISingleResult<GetJobExpensePurchaseOrder01AllResult> GetJobExpensePurchaseOrder01All([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpensePurchaseOrder01AllResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five Int parameters as GetJobExpenseAdvanced, returning GetJobExpenseSummaryResult
		/// rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseSummary")]
		public ISingleResult<GetJobExpenseSummaryResult> GetJobExpenseSummary([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupingType", DbType="Int")] System.Nullable<int> groupingType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, lCID, groupingType);
			return ((ISingleResult<GetJobExpenseSummaryResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five Int parameters, returning GetJobExpenseSummary01Result rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseSummary01")]
		public ISingleResult<GetJobExpenseSummary01Result> GetJobExpenseSummary01([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupingType", DbType="Int")] System.Nullable<int> groupingType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, lCID, groupingType);
			return ((ISingleResult<GetJobExpenseSummary01Result>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five Int parameters, returning GetJobExpenseSummaryPlanPriceCostFocusResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseSummaryPlanPriceCostFocus")]
		public ISingleResult<GetJobExpenseSummaryPlanPriceCostFocusResult> GetJobExpenseSummaryPlanPriceCostFocus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupingType", DbType="Int")] System.Nullable<int> groupingType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, lCID, groupingType);
			return ((ISingleResult<GetJobExpenseSummaryPlanPriceCostFocusResult>)(result.ReturnValue));
		}

		/// <summary>
		/// IsComposable marks this as a scalar database function rather than a procedure. Inside a
		/// LINQ query it is translated into the SQL itself, and called directly it runs a SELECT of
		/// the function. The return is nullable because the function can yield SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetValuationForInvoice", IsComposable=true)]
		public System.Nullable<int> GetValuationForInvoice([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
			// ReturnValue holds the function's scalar result here, not a procedure return code.
			return ((System.Nullable<int>)(result.ReturnValue));
		}

		/// <summary>
		/// Composable scalar function taking UID and JobId. A NULL from the database surfaces as a
		/// null bool, so callers must decide how to treat it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.IsValidUserToEnableAllowCheckBox", IsComposable=true)]
		public System.Nullable<bool> IsValidUserToEnableAllowCheckBox([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((System.Nullable<bool>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes the SessionNum that JobVouchMovePrepare writes back through its ref parameter, and
		/// returns only the procedure's integer return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CancelJobMoveExcute")]
		public int CancelJobMoveExcute([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SessionNum", DbType="Int")] System.Nullable<int> sessionNum)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, sessionNum);
			// For a procedure mapped with an int return, ReturnValue is the procedure's RETURN
			// status, not a row count.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Acts on one record identified by JobMatExpId together with UID. Only the return code
		/// comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatExpDelete")]
		public int JobMatExpDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMatExpId", DbType="Int")] System.Nullable<int> jobMatExpId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobMatExpId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// JobMatExpMoveMatCleanup, SetData and ShowPreviousMovedRecords all take UID and JobId.
		/// Because they are mapped with an int return, the caller gets the return code only and no
		/// result rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatExpMoveMatCleanup")]
		public int JobMatExpMoveMatCleanup([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The widest move call: source JobId, MoveDate, target MoveToJobId, an NVarChar(MAX) text
		/// and two Bit flags, sent in that order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatExpMoveMatExecute")]
		public int JobMatExpMoveMatExecute([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveDate", DbType="DateTime")] System.Nullable<System.DateTime> moveDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveToJobId", DbType="Int")] System.Nullable<int> moveToJobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Explantion", DbType="NVarChar(MAX)")] string explantion, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TotalSumMove", DbType="Bit")] System.Nullable<bool> totalSumMove, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdateSalePrice", DbType="Bit")] System.Nullable<bool> updateSalePrice)
		{
			// Seven arguments, whose order must match the seven declared parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, moveDate, moveToJobId, explantion, totalSumMove, updateSalePrice);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Same UID and JobId call as the cleanup procedure, returning only an integer code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatExpMoveMatSetData")]
		public int JobMatExpMoveMatSetData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Adds an IsCheck Bit flag to the UID and JobId pair. A null flag reaches the procedure as
		/// NULL, not false.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatExpMoveMatShowPreviousMovedRecords")]
		public int JobMatExpMoveMatShowPreviousMovedRecords([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsCheck", DbType="Bit")] System.Nullable<bool> isCheck)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, isCheck);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Qty is sent as SQL money, which keeps four decimal places. MatDescription is declared as
		/// NVarChar(400).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatRegAdd2Job")]
		public int JobMatRegAdd2Job([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatId", DbType="Int")] System.Nullable<int> matId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatDate", DbType="DateTime")] System.Nullable<System.DateTime> matDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Qty", DbType="Money")] System.Nullable<decimal> qty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatDescription", DbType="NVarChar(400)")] string matDescription)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, matId, matDate, qty, matDescription);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The last parameter is a ref, so ExecuteMethodCall sends it as an input-output parameter.
		/// The value the caller passes in goes to the database, and the procedure's output replaces
		/// it afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobValuationAddNonExpense")]
		public int JobValuationAddNonExpense([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ValuationId", DbType="Int")] System.Nullable<int> valuationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SourceId", DbType="Int")] System.Nullable<int> sourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityId", DbType="Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CostDate", DbType="DateTime")] System.Nullable<System.DateTime> costDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ValuationComment", DbType="NVarChar(MAX)")] string valuationComment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ValuationValue", DbType="Money")] System.Nullable<decimal> valuationValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CostValuationId", DbType="Int")] ref System.Nullable<int> costValuationId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, valuationId, sourceId, activityId, costDate, valuationComment, valuationValue, costValuationId);
			// GetParameterValue indexes the method's parameters from zero: uID 0, valuationId 1,
			// sourceId 2, activityId 3, costDate 4, valuationComment 5, valuationValue 6,
			// costValuationId 7. Adding or reordering a parameter means changing this index.
			costValuationId = ((System.Nullable<int>)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Works on an existing valuation through UID and ValuationId, like the approve, revoke and
		/// delete calls that follow.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobValuationAddRecords")]
		public int JobValuationAddRecords([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ValuationId", DbType="Int")] System.Nullable<int> valuationId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, valuationId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Same UID and ValuationId shape, returning the procedure's return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobValuationApprove")]
		public int JobValuationApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ValuationId", DbType="Int")] System.Nullable<int> valuationId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, valuationId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Same UID and ValuationId shape as JobValuationApprove, against the revoke procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobValuationApproveRevoke")]
		public int JobValuationApproveRevoke([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ValuationId", DbType="Int")] System.Nullable<int> valuationId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, valuationId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Creates a valuation for a job and date range, and returns the new ValuationId through
		/// the ref parameter alongside the return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobValuationCreate")]
		public int JobValuationCreate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordScope", DbType="Int")] System.Nullable<int> recordScope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypeId", DbType="Int")] System.Nullable<int> typeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ValuationId", DbType="Int")] ref System.Nullable<int> valuationId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, fromDate, endDate, recordScope, typeId, valuationId);
			// Index 6 is valuationId's zero-based position: uID 0, jobId 1, fromDate 2, endDate 3,
			// recordScope 4, typeId 5, valuationId 6.
			valuationId = ((System.Nullable<int>)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Same UID and ValuationId call as approve and revoke.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobValuationDelete")]
		public int JobValuationDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ValuationId", DbType="Int")] System.Nullable<int> valuationId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, valuationId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Consumes a SessionNum such as the one JobVouchMovePrepare writes back, plus the target
		/// JobIdNew, a PostDate, an NVarChar(MAX) comment and a ReqId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobVouchMoveExecute")]
		public int JobVouchMoveExecute([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SessionNum", DbType="Int")] System.Nullable<int> sessionNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobIdNew", DbType="Int")] System.Nullable<int> jobIdNew, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostDate", DbType="DateTime")] System.Nullable<System.DateTime> postDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, sessionNum, jobIdNew, postDate, comment, reqId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// SessionNum is input-output. The procedure's value for it is copied back into the
		/// caller's variable after the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobVouchMovePrepare")]
		public int JobVouchMovePrepare([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SessionNum", DbType="Int")] ref System.Nullable<int> sessionNum)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, sessionNum);
			// Index 2 is sessionNum's position after uID 0 and jobId 1.
			sessionNum = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Comment is declared as NVarChar(1024) and SettledVouchNo as NVarChar(50). Both strings
		/// are passed straight through, and null is sent as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqSetStat")]
		public int JobReqSetStat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewStat", DbType="Int")] System.Nullable<int> newStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(1024)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SettledMethod", DbType="Int")] System.Nullable<int> settledMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SettledVouchNo", DbType="NVarChar(50)")] string settledVouchNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId, newStat, comment, settledMethod, settledVouchNo);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The only procedure wrapper here that takes no UID, just JobId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UpdateDirtyJobs")]
		public int UpdateDirtyJobs([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
			return ((int)(result.ReturnValue));
		}
	}

	/// <summary>
	/// Row type for dbo.Currency. The Column attributes map each property to its column, and the
	/// change events let the data context track edits for SubmitChanges.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
	public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args instance is shared by every Currency and every property, so raising
		/// PropertyChanging allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Storage targets of the Column attributes. LINQ to SQL writes fetched values directly
		/// into these fields, not through the setters, so loading a row raises no change events.
		/// </summary>
		private int _CurrencyID;

		private string _CurrencyName;

		private string _IsoCode;

		/// <summary>
		/// LINQ to SQL creates Currency objects through this parameterless constructor when
		/// materializing query results.
		/// </summary>
		public Currency()
		{
		}

		/// <summary>
		/// The database assigns the IDENTITY value. AutoSync.OnInsert makes LINQ to SQL read it
		/// back into this property after inserting the row, and as the primary key it is what the
		/// context uses to match rows to tracked objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				// Assigning the value the property already holds raises no events, so the context
				// does not see an edit. For the string properties, != compares by value.
				if ((this._CurrencyID != value))
				{
					// PropertyChanging is raised before the field changes, so a listening change
					// tracker can record the original value first. Reversing these steps would
					// lose that value.
					this.SendPropertyChanging();
					this._CurrencyID = value;
					// Raised after the field is updated, with the property name, so bound
					// listeners read the new value.
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) with no NOT NULL, so CurrencyName may be null both in the database and
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
		public string CurrencyName
		{
			get
			{
				return this._CurrencyName;
			}
			set
			{
				if ((this._CurrencyName != value))
				{
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false matches the NOT NULL column. NChar(10) is fixed length, so SQL Server
		/// pads shorter values with spaces, and a three-character code comes back with seven
		/// trailing spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string IsoCode
		{
			get
			{
				return this._IsoCode;
			}
			set
			{
				if ((this._IsoCode != value))
				{
					this.SendPropertyChanging();
					this._IsoCode = value;
					this.SendPropertyChanged("IsoCode");
				}
			}
		}

		/// <summary>
		/// The data context can subscribe here to learn when a tracked Currency is about to change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected virtual, so a derived type can change how notifications are sent. Each setter
		/// calls it before assigning.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, nothing is raised and the setter just assigns.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new args object carrying the property name is created on each call, unlike the shared
		/// changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Listeners get the concrete property name, such as "IsoCode", after the value has
				// already changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
