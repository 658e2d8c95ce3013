/*
 * Adds to the time and expense data context the tables and database functions that the time entry
 * part of the domain service reads. Table properties return a Table<T> whose queries run only when
 * enumerated. Composable table-valued functions return IQueryable results that can be filtered
 * further before one SQL statement runs. Scalar functions and stored procedures run at once
 * through ExecuteMethodCall, and their return value is cast to the method's type. Each mapped
 * method passes MethodInfo.GetCurrentMethod so LINQ to SQL can read its Function and Parameter
 * attributes and bind the arguments in declared order.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions of the time entry screens that the client's TimeAndExpenseDomainContext reads through
	/// the TimeAndExpenseDomainService (besides those of the designer part).
	/// </summary>
	public partial class TimeAndExpenseDataClassesDataContext
	{
		/// <summary>
		/// GetTable returns the context's table for the mapped type and runs no query. The domain
		/// service's Where, such as rows whose JobId equals the given job, becomes part of the SQL.
		/// </summary>
		public System.Data.Linq.Table<JobPlanSimple> JobPlanSimples
		{
			get
			{
				return this.GetTable<JobPlanSimple>();
			}
		}

		/// <summary>
		/// The domain service filters this table by resource and date and sorts it newest first,
		/// all in one SQL query.
		/// </summary>
		public System.Data.Linq.Table<ResCapProfile> ResCapProfiles
		{
			get
			{
				return this.GetTable<ResCapProfile>();
			}
		}

		public System.Data.Linq.Table<TaskListUser> TaskListUsers
		{
			get
			{
				return this.GetTable<TaskListUser>();
			}
		}

		public System.Data.Linq.Table<TaskPh> TaskPhs
		{
			get
			{
				return this.GetTable<TaskPh>();
			}
		}

		/// <summary>
		/// The domain service narrows this table to rows whose EmpId is the current user's id.
		/// </summary>
		public System.Data.Linq.Table<TimeEntryCustomerListWithActiveJob> TimeEntryCustomerListWithActiveJobs
		{
			get
			{
				return this.GetTable<TimeEntryCustomerListWithActiveJob>();
			}
		}

		public System.Data.Linq.Table<TimeRegDaySummaryList> TimeRegDaySummaryLists
		{
			get
			{
				return this.GetTable<TimeRegDaySummaryList>();
			}
		}

		/// <summary>
		/// Read by the domain service only for rows whose ResourceId is the current user's id.
		/// </summary>
		public System.Data.Linq.Table<TimeRegFavourite> TimeRegFavourites
		{
			get
			{
				return this.GetTable<TimeRegFavourite>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCust", IsComposable=true)]
		public IQueryable<TimeRegCust> GetCust([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Resid", DbType="Int")] System.Nullable<int> resid)
		{
			// The argument is a nullable int, so a null resource id reaches the function as SQL
			// NULL. The domain service always passes an int.
			return this.CreateMethodCallQuery<TimeRegCust>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resid);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCustJobListForTimeEntry", IsComposable=true)]
		public IQueryable<GetCustJobListForTimeEntryResult> GetCustJobListForTimeEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId)
		{
			// Returns the job list for one customer. Because the call is composable, any filtering
			// or paging the caller adds runs inside the same SQL.
			return this.CreateMethodCallQuery<GetCustJobListForTimeEntryResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), custId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPlanTaskListForTimeEntry", IsComposable=true)]
		public IQueryable<GetPlanTaskListForTimeEntryResult> GetPlanTaskListForTimeEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId)
		{
			return this.CreateMethodCallQuery<GetPlanTaskListForTimeEntryResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), planId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetQuickTimeEntryInfo", IsComposable=true)]
		public IQueryable<QuickTimeEntryInfo> GetQuickTimeEntryInfo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmployeeId", DbType="Int")] System.Nullable<int> employeeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegDate", DbType="DateTime")] System.Nullable<DateTime> regDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId)
		{
			// The four arguments follow the order of the method's parameters. The domain service
			// may pass a null task id, which reaches the function as NULL.
			return this.CreateMethodCallQuery<QuickTimeEntryInfo>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), employeeId, regDate, jobId, taskId);
		}

		/// <summary>
		/// Fills the same result class as GetPlanTaskListForTimeEntry, so both functions must
		/// return columns that match that class's mapping. This one narrows by phase as well as
		/// plan, for example plan 10 and phase 2.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTaskListFromPhsAndPlanForTimeEntry", IsComposable=true)]
		public IQueryable<GetPlanTaskListForTimeEntryResult> GetTaskListFromPhsAndPlanForTimeEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhsId", DbType="Int")] System.Nullable<int> phsId)
		{
			return this.CreateMethodCallQuery<GetPlanTaskListForTimeEntryResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), planId, phsId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTimeRegForQuickEntry", IsComposable=true)]
		public IQueryable<TimeReg> GetTimeRegForQuickEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmployeeId", DbType="Int")] System.Nullable<int> employeeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId)
		{
			// Rows come back as TimeReg objects, so the function's columns must fit the TimeReg
			// mapping.
			return this.CreateMethodCallQuery<TimeReg>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), employeeId, date, jobId, taskId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetUserNormTimeForDay", IsComposable=true)]
		public decimal GetUserNormTimeForDay([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RessId", DbType="Int")] System.Nullable<int> ressId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedDay", DbType="DateTime")] System.Nullable<DateTime> selectedDay)
		{
			// The scalar function runs immediately, and ReturnValue is unboxed to decimal, so a
			// NULL result throws instead of becoming zero.
			return ((decimal)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ressId, selectedDay).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetUserNormTimeForWeek", IsComposable=true)]
		public decimal GetUserNormTimeForWeek([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RessId", DbType="Int")] System.Nullable<int> ressId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WeekStart", DbType="DateTime")] System.Nullable<DateTime> weekStart, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WeekEnd", DbType="DateTime")] System.Nullable<DateTime> weekEnd)
		{
			// Makes the same immediate call as the day version, passing the week's start and end
			// dates after the resource id.
			return ((decimal)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ressId, weekStart, weekEnd).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.isExpenseAllowedOnJob", IsComposable=true)]
		public bool isExpenseAllowedOnJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			// The function's bit result is unboxed to bool. The domain service passes the job id
			// through, null included.
			return ((bool)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.isMileageAllowedOnJob", IsComposable=true)]
		public bool isMileageAllowedOnJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			return ((bool)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.IsRegHrsLessThenIdealHrs")]
		public int IsRegHrsLessThenIdealHrs([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<DateTime> toDate)
		{
			// Without IsComposable the attribute maps a stored procedure, and ReturnValue is its
			// return code. The domain service treats any code other than 0 as an error id and
			// throws.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, fromDate, toDate);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ShowTimeEntryCommentDialogFunction", IsComposable=true)]
		public bool ShowTimeEntryCommentDialogFunction([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RessId", DbType="Int")] System.Nullable<int> ressId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<DateTime> toDate)
		{
			// Passes the resource and the period's two dates, which may be null when they come
			// from the domain service.
			return ((bool)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ressId, fromDate, toDate).ReturnValue));
		}

		/// <summary>
		/// Adds the employee's tasks of the scope to the day's time sheet; the number of tasks added comes back in Added.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeEntryAutoAddTask")]
		public int TimeEntryAutoAddTask([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Regdate", DbType="DateTime")] System.Nullable<DateTime> regdate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Added", DbType="Int")] ref System.Nullable<int> added)
		{
			// The current value of added goes in as the output parameter's input; the domain
			// service starts it at null.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, scope, regdate, added);
			// Index 4 counts from zero over the method's parameters (uID 0, empId 1, scope 2,
			// regdate 3, added 4), so reordering the parameters means changing this index.
			added = ((System.Nullable<int>)(result.GetParameterValue(4)));
			// This is the procedure's return code. The domain service throws when it is non-zero
			// and returns added only when it is 0.
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DeviationCheckForSelectedDay", IsComposable=true)]
		public bool? DeviationCheckForSelectedDay([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedDayDate", DbType="DateTime")] System.Nullable<DateTime> selectedDayDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaxDeviationInHours", DbType="Decimal(18,2)")] System.Nullable<decimal> maxDeviationInHours)
		{
			// The cast is to bool? rather than bool, so a NULL from the function comes back as
			// null instead of failing the unboxing.
			return ((bool?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empId, selectedDayDate, maxDeviationInHours).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegDayApprovalRequired", IsComposable=true)]
		public bool TimeRegDayApprovalRequired([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<DateTime> toDate)
		{
			// The bit result is unboxed to bool, so a NULL result throws instead of counting as
			// false.
			return ((bool)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empId, fromDate, toDate).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegFavouriteFillTimeSheet")]
		public int TimeRegFavouriteFillTimeSheet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegDate", DbType="DateTime")] System.Nullable<DateTime> regDate)
		{
			// A stored procedure like TimeEntryAutoAddTask but without an output value. Its return
			// code alone signals success (0) or the error id for which the domain service throws.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, regDate);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEstimateTimeToCompletion", IsComposable=true)]
		public IQueryable<BookingHrsEst> GetEstimateTimeToCompletion([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId)
		{
			// A composable query keyed by one record id, which the domain service's
			// GetEstimateTimeToCompletion returns without further filtering.
			return this.CreateMethodCallQuery<BookingHrsEst>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), recId);
		}
	}
}
