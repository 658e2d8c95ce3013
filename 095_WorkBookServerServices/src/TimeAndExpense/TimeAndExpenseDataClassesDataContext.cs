/*
 * Exposes the time-and-expense database to LINQ to SQL through one DataContext subclass. Its
 * Table<T> properties give queryable, change-tracked access to mapped entity types. Its attributed
 * methods forward calls to database procedures and functions. Each wrapper passes its arguments,
 * in declaration order, to ExecuteMethodCall or CreateMethodCallQuery together with its own
 * MethodInfo, so the FunctionAttribute and ParameterAttribute metadata decide the database object
 * name and parameter types. Ref parameters are sent in and then overwritten from the result by
 * position, and every instance shares one static mapping source chosen before any query runs.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class TimeAndExpenseDataClassesDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// Shared by every constructor that does not take its own mapping source, so the
		/// attribute-based mapping model is built once and reused across context instances instead
		/// of being rebuilt from reflection for each new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		
		/// <summary>
		/// Reads the connection string named "ConnectionString" from the application configuration;
		/// if that entry is absent the indexer yields null and reading ConnectionString throws, so
		/// the entry must exist before this constructor is used.
		/// </summary>
		public TimeAndExpenseDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {}
		
		/// <summary>
		/// Takes a connection string directly, bypassing configuration, while still using the
		/// shared attribute mapping.
		/// </summary>
		public TimeAndExpenseDataClassesDataContext(string connection) : 
				base(connection, mappingSource) {}
		
		/// <summary>
		/// Runs all queries and procedure calls over an existing connection object supplied by the
		/// caller instead of creating one from a string.
		/// </summary>
		public TimeAndExpenseDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {}
		
		/// <summary>
		/// Lets a caller replace the shared attribute mapping with another MappingSource for this
		/// instance only; the parameter shadows the static field, so the caller's source is what
		/// reaches the base constructor.
		/// </summary>
		public TimeAndExpenseDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {}
		
		/// <summary>
		/// Same as the previous overload but over an existing connection object; the parameter
		/// again shadows the static mapping field.
		/// </summary>
		public TimeAndExpenseDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {}

		/// <summary>
		/// GetTable resolves the table from the mapping of the entity type; queries built on it run
		/// only when enumerated, and inserts or deletes made through it are sent on SubmitChanges.
		/// </summary>
		public Table<LanguageActivity> LanguageActivities {
			get {
				return this.GetTable<LanguageActivity>();
			}
		}

		public Table<PlanTask> PlanTasks {
			get {
				return this.GetTable<PlanTask>();
			}
		}

		public Table<JobPlan> JobPlans {
			get {
				return this.GetTable<JobPlan>();
			}
		}

		public Table<TimeRegAddJobList> TimeRegAddJobLists {
			get {
				return this.GetTable<TimeRegAddJobList>();
			}
		}

		public Table<Activity> Activities {
			get {
				return this.GetTable<Activity>();
			}
		}

		public Table<ActLang> ActLangs {
			get {
				return this.GetTable<ActLang>();
			}
		}

		public Table<TimeRegApproveUserList> TimeRegApproveUserLists {
			get {
				return this.GetTable<TimeRegApproveUserList>();
			}
		}

		public Table<TaskPhase> TaskPhases {
			get {
				return this.GetTable<TaskPhase>();
			}
		}

		public Table<SystemTaskColor> SystemTaskColors {
			get {
				return this.GetTable<SystemTaskColor>();
			}
		}

		/// <summary>
		/// Like the other table properties, the context hands back its cached Table&lt;Employee&gt;
		/// for this type, so repeated reads of the property refer to the same change-tracked set.
		/// </summary>
		public Table<Employee> Employees {
			get {
				return this.GetTable<Employee>();
			}
		}

		public Table<Task> Tasks {
			get {
				return this.GetTable<Task>();
			}
		}

		public Table<TimeRoundHour> TimeRoundHours {
			get {
				return this.GetTable<TimeRoundHour>();
			}
		}

		public Table<TimeRegDayApprove> TimeRegDayApproves {
			get {
				return this.GetTable<TimeRegDayApprove>();
			}
		}

		public Table<TimeRegWeekEdit> TimeRegWeekEdits {
			get {
				return this.GetTable<TimeRegWeekEdit>();
			}
		}

		/// <summary>
		/// Entities read through this table are tracked by identity in this context, so loading the
		/// same row twice yields the same object and edits to it are written back on SubmitChanges.
		/// </summary>
		public Table<TimeReg> TimeRegs {
			get {
				return this.GetTable<TimeReg>();
			}
		}

		public Table<TimeRegHeader> TimeRegHeaders {
			get {
				return this.GetTable<TimeRegHeader>();
			}
		}

		public Table<TimeRegLockText> TimeRegLockTexts {
			get {
				return this.GetTable<TimeRegLockText>();
			}
		}

		public Table<TimeRegRejectedOpenEntry> TimeRegRejectedOpenEntries {
			get {
				return this.GetTable<TimeRegRejectedOpenEntry>();
			}
		}

		public Table<TimeRegDayType> TimeRegDayTypes {
			get {
				return this.GetTable<TimeRegDayType>();
			}
		}

		/// <summary>
		/// The entity type lives in a different namespace, but its table mapping still comes from
		/// that type's own attributes through this context's mapping source.
		/// </summary>
		public Table<JobBook.Status.TimeTariff> TimeTariffs {
			get {
				return this.GetTable<JobBook.Status.TimeTariff>();
			}
		}

		public Table<TimeReqSeqSummary> TimeReqSeqSummaries {
			get {
				return this.GetTable<TimeReqSeqSummary>();
			}
		}

		public Table<DashboardTimeEntryStatusLast30Day> DashboardTimeEntryStatusLast30Days {
			get {
				return this.GetTable<DashboardTimeEntryStatusLast30Day>();
			}
		}

		public Table<Comp1> Comp1s {
			get {
				return this.GetTable<Comp1>();
			}
		}

		public Table<TaskRe> TaskRes {
			get {
				return this.GetTable<TaskRe>();
			}
		}

		public Table<BookingHrsEst> BookingHrsEsts {
			get {
				return this.GetTable<BookingHrsEst>();
			}
		}

		public Table<TaskListAllowTimeEntry2> TaskListAllowTimeEntry2s {
			get {
				return this.GetTable<TaskListAllowTimeEntry2>();
			}
		}

		/// <summary>
		/// Read-only use needs nothing beyond the type's mapping; inserts, updates or deletes
		/// through this table additionally need the mapped type to declare a primary key.
		/// </summary>
		public Table<ResAccessJobListWithActiveTask> ResAccessJobListWithActiveTasks {
			get {
				return this.GetTable<ResAccessJobListWithActiveTask>();
			}
		}
		
		/// <summary>
		/// Calls the database procedure named in the attribute with the user id, employee id and
		/// two dates; null arguments are sent as database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegCopyWeek")]
		public int TimeRegCopyWeek([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyDate", DbType="DateTime")] System.Nullable<System.DateTime> copyDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewDate", DbType="DateTime")] System.Nullable<System.DateTime> newDate)
		{
			// GetCurrentMethod supplies this method's attributes so LINQ to SQL can map each
			// argument, in the order given here, to the procedure parameter at the same position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, copyDate, newDate);
			// The procedure's integer return code is the method's result; the cast expects the
			// call to produce a value.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// SeqNo is a ref parameter: the caller's value goes in and the value the procedure leaves
		/// in that output parameter comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegCopySeq")]
		public int TimeRegCopySeq([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNoCopy", DbType="Int")] System.Nullable<int> seqNoCopy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] ref System.Nullable<int> seqNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, seqNoCopy, seqNo);
			// Index 2 is SeqNo's position in the parameter list (uID 0, seqNoCopy 1, seqNo 2);
			// reordering parameters requires updating this index.
			seqNo = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the user, employee and a single date, and returns only the procedure's integer
		/// return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegDeleteEmpty")]
		public int TimeRegDeleteEmpty([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, date);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Rows of the procedure's single result set are materialized as LanguageActivity, the same
		/// type exposed by LanguageActivities, so their columns must match that mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegAidList")]
		public ISingleResult<LanguageActivity> TimeRegAidList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, seqNo, empId, jobId, lCID);
			// An ISingleResult can be enumerated only once; callers that need the rows again must
			// copy them to a list first.
			return ((ISingleResult<LanguageActivity>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Eleven arguments are forwarded in order; RegHrs is sent as Money and RegDescr as
		/// nvarchar(1000), while SeqNo is both sent and returned.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegAddTaskWeek")]
		public int TimeRegAddTaskWeek([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegHrs", DbType="Money")] System.Nullable<decimal> regHrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegDescr", DbType="nvarchar(1000)")] string regDescr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] ref System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Traffic", DbType="Bit")] System.Nullable<bool> traffic, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AbsenceReg", DbType="Bit")] System.Nullable<bool> absenceReg)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, jobId, taskId, aId, date, regHrs, regDescr, seqNo, traffic, absenceReg);
			// Index 8 follows from the order uID 0, empId 1, jobId 2, taskId 3, aId 4, date 5,
			// regHrs 6, regDescr 7, seqNo 8, so the caller's seqNo receives the procedure's output
			// value.
			seqNo = ((System.Nullable<int>)(result.GetParameterValue(8)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Passes a record id and a NoWarn flag to the procedure and returns its integer return
		/// code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmpDeleteAbsence")]
		public int EmpDeleteAbsence([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoWarn", DbType="Bit")] System.Nullable<bool> noWarn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recId, noWarn);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the procedure's rows as JobTaskDataListResult objects, a result-shape type
		/// rather than a table-backed entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobTaskDataList")]
		public ISingleResult<JobTaskDataListResult> JobTaskDataList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<JobTaskDataListResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Marked composable, so it maps to a scalar database function: called directly it runs
		/// immediately, and used inside a LINQ query it is translated into the generated SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegRoundHrs", IsComposable=true)]
		public System.Nullable<decimal> TimeRegRoundHrs([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hrs", DbType="Money")] System.Nullable<decimal> hrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Traffic", DbType="Bit")] System.Nullable<bool> traffic)
		{
			// The result is nullable, so a NULL returned by the function reaches the caller as a
			// null decimal instead of failing the cast.
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), hrs, traffic).ReturnValue));
		}
		
		/// <summary>
		/// The result set is materialized as TimeRegWeekEdit entities, the type of
		/// TimeRegWeekEdits, so its columns must fit that table's mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegWeekEditFillTable")]
		public ISingleResult<TimeRegWeekEdit> TimeRegWeekEditFillTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WithOutput", DbType="Bit")] System.Nullable<bool> withOutput)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, startDate, lCID, withOutput);
			// The WithOutput flag is passed through unchanged; which rows come back is decided by
			// the procedure, and the result can be read once.
			return ((ISingleResult<TimeRegWeekEdit>)(result.ReturnValue));
		}
		
		/// <summary>
		/// JobNameFilter is sent as NVarChar(100) and ShowTaskDone as Bit; rows arrive as
		/// TimeRegAddJobListResult objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegAddJobList")]
		public ISingleResult<TimeRegAddJobListResult> TimeRegAddJobList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Source", DbType="Int")] System.Nullable<int> source, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobNameFilter", DbType="NVarChar(100)")] string jobNameFilter, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowTaskDone", DbType="Bit")] System.Nullable<bool> showTaskDone)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, source, jobNameFilter, showTaskDone);
			return ((ISingleResult<TimeRegAddJobListResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// RegDate, TaskStartDate and TaskEndDate are declared as SQL Date, so only the date part
		/// of each DateTime is carried, while Hours is sent as Decimal(18,4).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegTaskCreateNew")]
		public int TimeRegTaskCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegDate", DbType="Date")] System.Nullable<System.DateTime> regDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskPhaseId", DbType="Int")] System.Nullable<int> taskPhaseId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskName", DbType="NVarChar(200)")] string taskName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskStartDate", DbType="Date")] System.Nullable<System.DateTime> taskStartDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskEndDate", DbType="Date")] System.Nullable<System.DateTime> taskEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hours", DbType="Decimal(18,4)")] System.Nullable<decimal> hours, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] ref System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] ref System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] ref System.Nullable<int> recId)
		{
			// TaskId, SeqNo and RecId are passed in with their current values and then replaced
			// from the procedure's output parameters below.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, regDate, jobId, taskPhaseId, taskName, taskStartDate, taskEndDate, hours, taskId, seqNo, recId);
			// The indexes 9, 10 and 11 are the zero-based positions of taskId, seqNo and recId
			// after the nine input parameters uID through hours.
			taskId = ((System.Nullable<int>)(result.GetParameterValue(9)));
			seqNo = ((System.Nullable<int>)(result.GetParameterValue(10)));
			recId = ((System.Nullable<int>)(result.GetParameterValue(11)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// A composable, table-valued function: CreateMethodCallQuery returns an IQueryable that is
		/// not executed until enumerated, and further Where or Select calls on it are folded into
		/// one SQL statement.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTimeEntryDetails", IsComposable=true)]
		public IQueryable<GetTimeEntryDetailsResult> GetTimeEntryDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] System.Nullable<int> recordId)
		{
			return this.CreateMethodCallQuery<GetTimeEntryDetailsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), recordId);
		}
		
		/// <summary>
		/// Deferred like the other table-valued wrappers; the UID argument is captured into the
		/// query and sent when the query runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobListForTimeEntry", IsComposable=true)]
		public IQueryable<GetJobListForTimeEntryResult> GetJobListForTimeEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			return this.CreateMethodCallQuery<GetJobListForTimeEntryResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
		}
		
		/// <summary>
		/// Takes both user and job ids; the resulting IQueryable can be joined with this context's
		/// tables in a single query.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobTaskListForTimeEntry", IsComposable=true)]
		public IQueryable<GetJobTaskListForTimeEntryResult> GetJobTaskListForTimeEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			return this.CreateMethodCallQuery<GetJobTaskListForTimeEntryResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
		}
		
		/// <summary>
		/// Forwards ResourceId, EntryType and Scope in that order to the table-valued function and
		/// returns a deferred query.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobTreeViewAddJobEntry", IsComposable=true)]
		public IQueryable<GetJobTreeViewAddJobEntryResult> GetJobTreeViewAddJobEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EntryType", DbType="Int")] System.Nullable<int> entryType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope)
		{
			return this.CreateMethodCallQuery<GetJobTreeViewAddJobEntryResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceId, entryType, scope);
		}
		
		/// <summary>
		/// Passes a user id and a time record id to the procedure and returns its integer return
		/// code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegApproveUserApproval")]
		public int TimeRegApproveUserApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeRecId", DbType="Int")] System.Nullable<int> timeRecId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, timeRecId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// FromDate and ToDate bound the call, UseExistingSeq and SetPrices are passed as bits, and
		/// SeqNo is read back after execution.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegAddTask")]
		public int TimeRegAddTask([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] ref System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseExistingSeq", DbType="Bit")] System.Nullable<bool> useExistingSeq, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SetPrices", DbType="Bit")] System.Nullable<bool> setPrices)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, jobId, taskId, aId, fromDate, toDate, seqNo, useExistingSeq, setPrices);
			// Index 7 is seqNo's position: uID 0, empId 1, jobId 2, taskId 3, aId 4, fromDate 5,
			// toDate 6, seqNo 7.
			seqNo = ((System.Nullable<int>)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// ApproveDesc is sent as VarChar(512), a non-Unicode type unlike the NVarChar text
		/// parameters elsewhere, so characters outside the database code page may not survive.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegApprEmp")]
		public int TimeRegApprEmp([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeRecId", DbType="Int")] System.Nullable<int> timeRecId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApproveDesc", DbType="VarChar(512)")] string approveDesc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, seqNo, fromDate, toDate, timeRecId, approveDesc);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Passes the sequence number and the IgnoreEmpAppr bit together with the user id, and
		/// returns the procedure's return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegDelete")]
		public int TimeRegDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IgnoreEmpAppr", DbType="Bit")] System.Nullable<bool> ignoreEmpAppr)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, seqNo, ignoreEmpAppr);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Composable scalar function returning a nullable int; JobNumInput is sent as
		/// NVarChar(128).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeEntryCheckAddJobInput", IsComposable=true)]
		public System.Nullable<int> TimeEntryCheckAddJobInput([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobNumInput", DbType="NVarChar(128)")] string jobNumInput, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FirstWeekDate", DbType="DateTime")] System.Nullable<System.DateTime> firstWeekDate)
		{
			// Called outside a query, this executes at once and a NULL result becomes a null int
			// for the caller.
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobNumInput, firstWeekDate).ReturnValue));
		}
		
		/// <summary>
		/// Scope is an integer passed through unchanged alongside the record id and start date;
		/// only the return code comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegApprovalRevoke")]
		public int TimeRegApprovalRevoke([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeRegRecId", DbType="Int")] System.Nullable<int> timeRegRecId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, scope, timeRegRecId, fromDate);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the user and tariff ids and returns the procedure's integer return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeTariffDelete")]
		public int TimeTariffDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TariffId", DbType="Int")] System.Nullable<int> tariffId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, tariffId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deferred table-valued query over the user, resource, start date and ShowStatus filter;
		/// nothing reaches the database until it is enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PersonalExpenseStatus", IsComposable=true)]
		public IQueryable<PersonalExpenseStatusResult> PersonalExpenseStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowStatus", DbType="Int")] System.Nullable<int> showStatus)
		{
			return this.CreateMethodCallQuery<PersonalExpenseStatusResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, fromDate, showStatus);
		}
		
		/// <summary>
		/// Scalar composable function with a nullable bool result, so callers must treat null
		/// separately from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ApprovalEnabled", IsComposable=true)]
		public System.Nullable<bool> ApprovalEnabled([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), refType, compId).ReturnValue));
		}
		
		/// <summary>
		/// Passes sequence number, AID and the AdminEdit bit to the procedure and returns its
		/// return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegChangeAId")]
		public int TimeRegChangeAId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AID", DbType="Int")] System.Nullable<int> aID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdminEdit", DbType="Bit")] System.Nullable<bool> adminEdit)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, seqNo, aID, adminEdit);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Like the previous wrapper but also sends RecId and TaskId; only the integer return code
		/// is returned.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegUpdateTask")]
		public int TimeRegUpdateTask([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdminEdit", DbType="Bit")] System.Nullable<bool> adminEdit)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, seqNo, recId, taskId, adminEdit);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// SeqNo and NewRecId are ref parameters updated from the procedure after the call, while
		/// RecId, NewJobId and NewTaskId are inputs only.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegChangeJob")]
		public int TimeRegChangeJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobId", DbType="Int")] System.Nullable<int> newJobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewTaskId", DbType="Int")] System.Nullable<int> newTaskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] ref System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewRecId", DbType="Int")] ref System.Nullable<int> newRecId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recId, newJobId, newTaskId, seqNo, newRecId);
			// Index 4 is seqNo and index 5 is newRecId, following uID 0, recId 1, newJobId 2 and
			// newTaskId 3.
			seqNo = ((System.Nullable<int>)(result.GetParameterValue(4)));
			newRecId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike the other procedure wrappers it takes no UID; NumberOfHours goes as
		/// Decimal(19,10), HrsEstRem as Money, and both description fields as NVarChar(1000).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeregUpdateRecord")]
		public int TimeregUpdateRecord([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AID", DbType="Int")] System.Nullable<int> aID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumberOfHours", DbType="Decimal(19,10)")] System.Nullable<decimal> numberOfHours, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(1000)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InternalDescription", DbType="NVarChar(1000)")] string internalDescription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoRoundHours", DbType="Bit")] System.Nullable<bool> doRoundHours, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsBillable", DbType="Bit")] System.Nullable<bool> isBillable, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TariffId", DbType="Int")] System.Nullable<int> tariffId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HrsEstRem", DbType="Money")] System.Nullable<decimal> hrsEstRem)
		{
			// Arguments must stay in the same order as the method parameters, since mapping is by
			// position against this method's signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), recId, seqNo, aID, taskId, numberOfHours, description, internalDescription, doRoundHours, isBillable, tariffId, hrsEstRem);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Composable scalar function taking only a task id; a null result is returned as a null
		/// bool rather than false.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UseTaskETC", IsComposable=true)]
		public System.Nullable<bool> UseTaskETC([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId)
		{
			return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taskId).ReturnValue));
		}
	}
}
