#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System;

	// The rest of what the JobExpenditureDomainService reads: the time entry and external purchase lists and sums
	// (procedures on the user, the job and the period), the job's intercompany view, invoices and purchase orders,
	// the material move rows, the valuation, the voucher move rows, the time registration logs and the open entries.
	public partial class JobExpenditureHourDataClassesDataContext
	{
		/// <summary>
		/// This and every table property below only returns the context's Table for its entity; no
		/// SQL runs until a query over it is enumerated. The table that is read comes from the
		/// entity's Table attribute, not from the property name.
		/// </summary>
		public System.Data.Linq.Table<JobICView> JobICViews
		{
			get
			{
				return this.GetTable<JobICView>();
			}
		}

		/// <summary>
		/// Where clauses composed on this table become part of the generated SQL. They do not
		/// filter rows that were already read into memory.
		/// </summary>
		public System.Data.Linq.Table<JobInvoiceHeaderList> JobInvoiceHeaderLists
		{
			get
			{
				return this.GetTable<JobInvoiceHeaderList>();
			}
		}

		public System.Data.Linq.Table<JobMatExpMoveMatTmp> JobMatExpMoveMatTmps
		{
			get
			{
				return this.GetTable<JobMatExpMoveMatTmp>();
			}
		}

		public System.Data.Linq.Table<JobReqList> JobReqLists
		{
			get
			{
				return this.GetTable<JobReqList>();
			}
		}

		/// <summary>
		/// JobValuations, JobValuationHistories and JobValuationOverviews are separate Table
		/// objects of separate entity types. A query can join them into one SQL statement only when
		/// all of them come from this same context instance; mixing tables from two contexts makes
		/// LINQ to SQL refuse the query.
		/// </summary>
		public System.Data.Linq.Table<JobValuation> JobValuations
		{
			get
			{
				return this.GetTable<JobValuation>();
			}
		}

		public System.Data.Linq.Table<JobValuationHistory> JobValuationHistories
		{
			get
			{
				return this.GetTable<JobValuationHistory>();
			}
		}

		public System.Data.Linq.Table<JobValuationOverview> JobValuationOverviews
		{
			get
			{
				return this.GetTable<JobValuationOverview>();
			}
		}

		/// <summary>
		/// The names Ress and Resses are used as they stand. Renaming this property leaves the
		/// mapping unchanged, because the mapping follows the entity's Table attribute.
		/// </summary>
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}

		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}

		public System.Data.Linq.Table<VendInvDtlMoveDtl> VendInvDtlMoveDtls
		{
			get
			{
				return this.GetTable<VendInvDtlMoveDtl>();
			}
		}

		/// <summary>
		/// Pricelist.JobId is nullable. A filter such as p.JobId == 7 becomes a SQL equality test,
		/// which matches no row whose JobId is NULL.
		/// </summary>
		public System.Data.Linq.Table<Pricelist> Pricelists
		{
			get
			{
				return this.GetTable<Pricelist>();
			}
		}

		/// <summary>
		/// TimeRegLog marks both ID and TimeRegRecId as key columns. The context tells two log rows
		/// apart by the pair, so it treats a row as the same entity only when both values match.
		/// </summary>
		public System.Data.Linq.Table<TimeRegLog> TimeRegLogs
		{
			get
			{
				return this.GetTable<TimeRegLog>();
			}
		}

		/// <summary>
		/// TimeRegMoveLogView is keyed on RecId alone.
		/// </summary>
		public System.Data.Linq.Table<TimeRegMoveLogView> TimeRegMoveLogViews
		{
			get
			{
				return this.GetTable<TimeRegMoveLogView>();
			}
		}

		/// <summary>
		/// Unlike the external purchase wrappers numbered 01 to 04, this one takes no currency and
		/// names its end bound ToDate instead of EndDate. Each ParameterAttribute Name must equal
		/// the procedure's parameter name, so renaming the C# parameter does nothing to the call,
		/// but editing the Name changes which parameter receives the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpExternalPurchase00Sum")]
		public ISingleResult<GetJobExpExternalPurchase00SumResult> GetJobExpExternalPurchase00Sum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			// GetCurrentMethod hands this method's own attributes to ExecuteMethodCall, which
			// reads the procedure name and the parameter names and types from them. The trailing
			// arguments must follow the method's parameters one for one and in order, here uID,
			// jobId, fromDate, toDate; a null argument is sent as SQL NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, fromDate, toDate);
			// ReturnValue holds the procedure's result set, read lazily as it is enumerated. LINQ
			// to SQL lets such a result be enumerated only once, so a caller that needs the rows
			// twice must copy them first, for example with ToList.
			return ((ISingleResult<GetJobExpExternalPurchase00SumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// CurrencyID sits between JobId and FromDate. The order of values in ExecuteMethodCall
		/// below must keep that position, or the currency lands in a date parameter.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpExternalPurchase01All")]
		public ISingleResult<GetJobExpExternalPurchase01AllResult> GetJobExpExternalPurchase01All([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpExternalPurchase01AllResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five parameters in the same order as 01All. Only the procedure name and the result
		/// class differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpExternalPurchase02CreditorSum")]
		public ISingleResult<GetJobExpExternalPurchase02CreditorSumResult> GetJobExpExternalPurchase02CreditorSum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpExternalPurchase02CreditorSumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same argument layout as 01All. Its rows map onto
		/// GetJobExpExternalPurchase03ActivitySumResult by column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpExternalPurchase03ActivitySum")]
		public ISingleResult<GetJobExpExternalPurchase03ActivitySumResult> GetJobExpExternalPurchase03ActivitySum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpExternalPurchase03ActivitySumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same argument layout as 01All. Its rows map onto
		/// GetJobExpExternalPurchase04MonthSumResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpExternalPurchase04MonthSum")]
		public ISingleResult<GetJobExpExternalPurchase04MonthSumResult> GetJobExpExternalPurchase04MonthSum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpExternalPurchase04MonthSumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Like the external purchase 00Sum wrapper, this one takes no currency and uses ToDate, so
		/// the two 00Sum wrappers are called with four values and the rest with five.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseTimeEntry00Sum")]
		public ISingleResult<GetJobExpenseTimeEntry00SumResult> GetJobExpenseTimeEntry00Sum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			// Four values are passed, one per parameter of the method. Adding a parameter to the
			// signature also requires adding it here at the same position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, fromDate, toDate);
			return ((ISingleResult<GetJobExpenseTimeEntry00SumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Five-argument form: user, job, currency, FromDate and EndDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseTimeEntry01All")]
		public ISingleResult<GetJobExpenseTimeEntry01AllResult> GetJobExpenseTimeEntry01All([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseTimeEntry01AllResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five arguments as 01All; only the procedure and the result type change.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseTimeEntry02ActivitySum")]
		public ISingleResult<GetJobExpenseTimeEntry02ActivitySumResult> GetJobExpenseTimeEntry02ActivitySum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseTimeEntry02ActivitySumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five arguments. Its rows map onto GetJobExpenseTimeEntry03EmployeeSumResult by
		/// column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseTimeEntry03EmployeeSum")]
		public ISingleResult<GetJobExpenseTimeEntry03EmployeeSumResult> GetJobExpenseTimeEntry03EmployeeSum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseTimeEntry03EmployeeSumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five arguments. The result class is GetJobExpenseTimeEntry05EmployeeShareResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseTimeEntry05EmployeeShare")]
		public ISingleResult<GetJobExpenseTimeEntry05EmployeeShareResult> GetJobExpenseTimeEntry05EmployeeShare([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseTimeEntry05EmployeeShareResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five arguments. Its rows map onto GetJobExpenseTimeEntry06MonthSumResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseTimeEntry06MonthSum")]
		public ISingleResult<GetJobExpenseTimeEntry06MonthSumResult> GetJobExpenseTimeEntry06MonthSum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseTimeEntry06MonthSumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five arguments. The result class is GetJobExpenseTimeEntry07EmployeeMonthSumResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseTimeEntry07EmployeeMonthSum")]
		public ISingleResult<GetJobExpenseTimeEntry07EmployeeMonthSumResult> GetJobExpenseTimeEntry07EmployeeMonthSum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseTimeEntry07EmployeeMonthSumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five arguments. Its rows map onto GetJobExpenseTimeEntry08TaskSumResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseTimeEntry08TaskSum")]
		public ISingleResult<GetJobExpenseTimeEntry08TaskSumResult> GetJobExpenseTimeEntry08TaskSum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseTimeEntry08TaskSumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five arguments. The result class is GetJobExpenseTimeEntry09CompanySumResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseTimeEntry09CompanySum")]
		public ISingleResult<GetJobExpenseTimeEntry09CompanySumResult> GetJobExpenseTimeEntry09CompanySum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseTimeEntry09CompanySumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five arguments. Its rows map onto
		/// GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySum")]
		public ISingleResult<GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult> GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Receives the same job, currency and period arguments as the sum wrappers, although its
		/// result type is named for settings.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseTimeEntry12EditViewSettings")]
		public ISingleResult<GetJobExpenseTimeEntry12EditViewSettingsResult> GetJobExpenseTimeEntry12EditViewSettings([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseTimeEntry12EditViewSettingsResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five arguments. Its rows map onto GetJobExpenseTimeEntry13TaskListResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseTimeEntry13TaskList")]
		public ISingleResult<GetJobExpenseTimeEntry13TaskListResult> GetJobExpenseTimeEntry13TaskList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseTimeEntry13TaskListResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same five arguments. Its rows bind to GetJobExpenseTimeEntry14DepartmentSumResult, which
		/// is declared below.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobExpenseTimeEntry14DepartmentSum")]
		public ISingleResult<GetJobExpenseTimeEntry14DepartmentSumResult> GetJobExpenseTimeEntry14DepartmentSum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, currencyID, fromDate, endDate);
			return ((ISingleResult<GetJobExpenseTimeEntry14DepartmentSumResult>)(result.ReturnValue));
		}

		/// <summary>
		/// This is the only wrapper here with a customer parameter, and CustId comes before JobId.
		/// AllowOtherPostMethod is a nullable Bit, so passing null sends NULL rather than false.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetVoucherMoveJobList")]
		public ISingleResult<GetVoucherMoveJobListResult> GetVoucherMoveJobList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowOtherPostMethod", DbType="Bit")] System.Nullable<bool> allowOtherPostMethod)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, custId, jobId, allowOtherPostMethod);
			return ((ISingleResult<GetVoucherMoveJobListResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes only the user and a single InputDate, with no job and no date range.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetNonPostedJobExpenditures")]
		public ISingleResult<GetNonPostedJobExpendituresResult> GetNonPostedJobExpenditures([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InputDate", DbType="DateTime")] System.Nullable<System.DateTime> inputDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, inputDate);
			return ((ISingleResult<GetNonPostedJobExpendituresResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes the user and a RecordId. The rows it returns also carry RecordId, as a nullable
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTimeRegApproverList")]
		public ISingleResult<GetTimeRegApproverListResult> GetTimeRegApproverList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] System.Nullable<int> recordId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recordId);
			return ((ISingleResult<GetTimeRegApproverListResult>)(result.ReturnValue));
		}

		/// <summary>
		/// The procedure name comes from the Function attribute. The method being named differently
		/// from its result class, JobValuationSummaryDataSetResult, therefore has no effect on the
		/// call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetValuationSummaryDataSet")]
		public ISingleResult<JobValuationSummaryDataSetResult> GetValuationSummaryDataSet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ValuationId", DbType="Int")] System.Nullable<int> valuationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CalcLevel", DbType="Int")] System.Nullable<int> calcLevel)
		{
			// The values go in the order uID, valuationId, calcLevel, matching the
			// ParameterAttribute names UID, ValuationId and CalcLevel.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, valuationId, calcLevel);
			return ((ISingleResult<JobValuationSummaryDataSetResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes only the user and the job; there is no date or currency filter.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobGetOpenEntries")]
		public ISingleResult<JobGetOpenEntriesResult> JobGetOpenEntries([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<JobGetOpenEntriesResult>)(result.ReturnValue));
		}
	}

	/// <summary>
	/// Rows of the department sum procedure bind to these members by column name. If the procedure
	/// renames a column, the matching member here must be renamed too.
	/// </summary>
	public class GetJobExpenseTimeEntry14DepartmentSumResult
	{
		[Column(DbType = "NVarChar(255)")]
		public string AfdNavn { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string CompInitial { get; set; }

		/// <summary>
		/// Nullable, so a NULL from the procedure arrives as null rather than 0. In C#, CostTotal
		/// null plus 5 yields null, so a caller that adds amounts must coalesce first, for example
		/// CostTotal ?? 0.
		/// </summary>
		[Column(DbType = "Decimal(18,2)")]
		public decimal? CostTotal { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string CurrencyCode { get; set; }

		/// <summary>
		/// EmpId is the member marked as the key here; JobId is not marked.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int EmpId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int JobId { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? RegHrs { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? SaleTotal { get; set; }
	}

	/// <summary>
	/// Pricelist is a mapped table. It is read through the Pricelists property above.
	/// </summary>
	[Table(Name = "dbo.Pricelist")]
	public class Pricelist
	{
		[Column(DbType = "Int NOT NULL")]
		public int CurrencyId { get; set; }

		/// <summary>
		/// Non-nullable bit, so every price list row carries an explicit true or false.
		/// </summary>
		[Column(DbType = "Bit NOT NULL")]
		public bool IsBlocked { get; set; }

		/// <summary>
		/// Nullable, unlike the other integer columns of Pricelist. A row can therefore have no job
		/// at all, and job filters do not match it.
		/// </summary>
		[Column(DbType = "Int")]
		public int? JobId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string PriceListDescription { get; set; }

		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int PriceListId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string PriceListName { get; set; }
	}

	/// <summary>
	/// Result row of GetTimeRegApproverList, keyed on RowId. ResourceId, RoleId and RecordId are
	/// all nullable.
	/// </summary>
	public class GetTimeRegApproverListResult
	{
		/// <summary>
		/// ApproveDate and RejectDate are both nullable DateTime values. A row can have either one,
		/// both or neither set, since nothing here enforces a choice.
		/// </summary>
		[Column(DbType = "DateTime")]
		public DateTime? ApproveDate { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string Icon { get; set; }

		[Column(DbType = "Bit")]
		public bool? IsDeleted { get; set; }

		[Column(DbType = "Int")]
		public int? RecordId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string RejectComment { get; set; }

		[Column(DbType = "DateTime")]
		public DateTime? RejectDate { get; set; }

		[Column(DbType = "Int")]
		public int? ResourceId { get; set; }

		[Column(DbType = "Int")]
		public int? RoleId { get; set; }

		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int RowId { get; set; }
	}

	/// <summary>
	/// TimeRegMoveLogView is read through TimeRegMoveLogViews. Every member except the text columns
	/// is declared NOT NULL.
	/// </summary>
	[Table(Name = "dbo.TimeRegMoveLogView")]
	public class TimeRegMoveLogView
	{
		[Column(DbType = "NVarChar(255)")]
		public string ActionText { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int Correction { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string CurrencyCode { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int CurrencyId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int GroupId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string JobName { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string MoveComment { get; set; }

		/// <summary>
		/// MovedFromJobId and MovedToJobId are both non-null ints, so each row names a source job
		/// and a target job.
		/// </summary>
		[Column(DbType = "Int NOT NULL")]
		public int MovedFromJobId { get; set; }

		/// <summary>
		/// Decimal(18,2) keeps two places after the point. A stored 7.5 is read back as 7.50, and a
		/// value with more places, such as 1.255, is rounded by SQL Server to 1.26 when it is
		/// stored.
		/// </summary>
		[Column(DbType = "Decimal(18,2) NOT NULL")]
		public decimal MovedRegHrs { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int MovedToJobId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int PriceListId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string PriceListName { get; set; }

		/// <summary>
		/// RecId is the single key of this view.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int RecId { get; set; }

		[Column(DbType = "DateTime NOT NULL")]
		public DateTime RegDate { get; set; }

		[Column(DbType = "Decimal(18,2) NOT NULL")]
		public decimal SaleHourPrice { get; set; }

		[Column(DbType = "DateTime NOT NULL")]
		public DateTime UpdateDate { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string UpdateName { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int UpdateResourceId { get; set; }
	}

	/// <summary>
	/// TimeRegLog is read through TimeRegLogs. It has a two-column key and no nullable columns.
	/// </summary>
	[Table(Name = "dbo.TimeRegLog")]
	public class TimeRegLog
	{
		[Column(DbType = "Int NOT NULL")]
		public int AId { get; set; }

		/// <summary>
		/// Cost and CostCurrency are separate non-null amounts, with CostCurrencyId beside them.
		/// Sale, SaleCurrency and SaleCurrencyId further down follow the same pattern.
		/// </summary>
		[Column(DbType = "Decimal(18,2) NOT NULL")]
		public decimal Cost { get; set; }

		[Column(DbType = "Decimal(18,2) NOT NULL")]
		public decimal CostCurrency { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int CostCurrencyId { get; set; }

		/// <summary>
		/// First half of the composite key; TimeRegRecId further down is the second half.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int ID { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int PricelistID { get; set; }

		[Column(DbType = "DateTime NOT NULL")]
		public DateTime PriceLookupDate { get; set; }

		/// <summary>
		/// Non-null Decimal(18,2), so hours are stored with two decimal places.
		/// </summary>
		[Column(DbType = "Decimal(18,2) NOT NULL")]
		public decimal RegHrs { get; set; }

		[Column(DbType = "Decimal(18,2) NOT NULL")]
		public decimal Sale { get; set; }

		[Column(DbType = "Decimal(18,2) NOT NULL")]
		public decimal SaleCurrency { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int SaleCurrencyId { get; set; }

		/// <summary>
		/// Second key column. Queries that look up a single log row need both ID and TimeRegRecId.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int TimeRegRecId { get; set; }

		[Column(DbType = "DateTime NOT NULL")]
		public DateTime UpdateDate { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int UpdateResourceId { get; set; }

		/// <summary>
		/// UpdateType is a non-null int stored alongside UpdateDate and UpdateResourceId.
		/// </summary>
		[Column(DbType = "Int NOT NULL")]
		public int UpdateType { get; set; }
	}
}
#pragma warning restore 1591
