/*
 * Maps the wbmaster database for the personal calendar through LINQ to SQL: one table, three
 * composable table-valued functions and four stored procedures. All instances share one static
 * attribute mapping, and the mapping is read from the attributes on this class and on the row
 * types. The composable methods return deferred queries that run only when enumerated. The
 * procedure methods run at once, copy each ref parameter back from the result by its position, and
 * return the procedure's integer return code. PersonalCalendarDomainService reads these codes and
 * treats any nonzero value as an error.
 */
namespace WorkBook.Server.Services.Todo.Approval.PersonalCalendar
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions that the PersonalCalendarDomainService reads and calls for the client's WorkBook.Server.Services.Todo.Approval.PersonalCalendar.PersonalCalendarDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class PersonalCalendarDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static and shared by every instance, so the attribute mapping is built once and not per
		/// context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the connection string named ConnectionString from the application configuration;
		/// if that entry is missing, the indexer returns null and reading ConnectionString throws.
		/// </summary>
		public PersonalCalendarDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		/// <summary>
		/// Takes a connection string directly and uses the same shared mapping.
		/// </summary>
		public PersonalCalendarDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Uses an existing connection and the same shared mapping.
		/// </summary>
		public PersonalCalendarDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// The TaskRe table used by GetTaskRes and by UpdateTaskRe's Attach; each access returns
		/// the context's table through GetTable.
		/// </summary>
		public System.Data.Linq.Table<TaskRe> TaskRes
		{
			get
			{
				return this.GetTable<TaskRe>();
			}
		}

		/// <summary>
		/// A stored procedure, not composable, so it runs at once. The five ref parameters are both
		/// sent and read back after the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskAdd")]
		public int PlanTaskAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] ref System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhsNo", DbType="Int")] System.Nullable<int> phsNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tno", DbType="Int")] System.Nullable<int> tno, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TName", DbType="NVarChar(500)")] string tName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] ref System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WorkDays", DbType="Int")] ref System.Nullable<int> workDays, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] ref System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartTime", DbType="DateTime")] System.Nullable<System.DateTime> startTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndTime", DbType="DateTime")] System.Nullable<System.DateTime> endTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriorityID", DbType="Int")] System.Nullable<int> priorityID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TColourID", DbType="Int")] System.Nullable<int> tColourID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Milestone", DbType="Bit")] System.Nullable<bool> milestone, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Resorting", DbType="Bit")] System.Nullable<bool> resorting, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResourceId", DbType="Int")] System.Nullable<int> taskResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResourceHours", DbType="Money")] System.Nullable<decimal> taskResourceHours, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] ref System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tags", DbType="NVarChar(MAX)")] string tags, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TNote", DbType="NVarChar(MAX)")] string tNote)
		{
			// The arguments must stay in the order of the method's parameters, because
			// ExecuteMethodCall binds them by position to the parameters of the current method.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, taskId, phsNo, tno, tName, aId, startDate, workDays, endDate, startTime, endTime, priorityID, tColourID, milestone, resorting, taskResourceId, taskResourceHours, taskResId, tags, tNote);
			// GetParameterValue takes a zero-based position in the parameter list: taskId is 2,
			// startDate 7, workDays 8, endDate 9 and taskResId 18. Adding or reordering parameters
			// means changing these numbers.
			taskId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			startDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(7)));
			workDays = ((System.Nullable<int>)(result.GetParameterValue(8)));
			endDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(9)));
			taskResId = ((System.Nullable<int>)(result.GetParameterValue(18)));
			// The procedure's integer return code; callers treat 0 as success.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Composable, so the result is a query that can be filtered further and is sent to SQL
		/// only when it is enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCalendarCapUsed", IsComposable=true)]
		public IQueryable<CalendarCapUsed> GetCalendarCapUsed([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColorMethod", DbType="Int")] System.Nullable<int> colorMethod)
		{
			return this.CreateMethodCallQuery<CalendarCapUsed>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceId, colorMethod);
		}

		/// <summary>
		/// Returns TaskRe rows from a table-valued function rather than from the TaskRes table; the
		/// rows have the same shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTaskResByTaskId", IsComposable=true)]
		public IQueryable<TaskRe> GetTaskResByTaskId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId)
		{
			return this.CreateMethodCallQuery<TaskRe>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taskId, resId);
		}

		/// <summary>
		/// Composable like the others; a null date or id is sent as a SQL NULL parameter.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTaskTimeentryDateData", IsComposable=true)]
		public IQueryable<GetTaskTimeEntryDateDataResult> GetTaskTimeentryDateData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<DateTime> date)
		{
			return this.CreateMethodCallQuery<GetTaskTimeEntryDateDataResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resId, taskId, date);
		}

		/// <summary>
		/// Runs at once and has no output parameters, so only the return code comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RequestMoreTime")]
		public int RequestMoreTime([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HrsEstRem", DbType="Decimal(18,2)")] System.Nullable<decimal> hrsEstRem)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resId, taskId, hrsEstRem);
			return ((int)(result.ReturnValue));
		}


		/// <summary>
		/// seqNo is the only ref parameter and is read back at position 8.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegAddTaskWeek")]
		public int TimeRegAddTaskWeek([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegHrs", DbType="Money")] System.Nullable<decimal> regHrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegDescr", DbType="nvarchar(1000)")] string regDescr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] ref System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Traffic", DbType="Bit")] System.Nullable<bool> traffic, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AbsenceReg", DbType="Bit")] System.Nullable<bool> absenceReg)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, jobId, taskId, aId, date, regHrs, regDescr, seqNo, traffic, absenceReg);
			seqNo = ((System.Nullable<int>)(result.GetParameterValue(8)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// capUsedId and taskResId are both sent and read back, at positions 1 and 5.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleCapacityAlter")]
		public int ScheduleCapacityAlter([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CapUsedId", DbType="Int")] ref System.Nullable<int> capUsedId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartTime", DbType="DateTime")] System.Nullable<System.DateTime> startTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HrsUsed", DbType="Money")] System.Nullable<decimal> hrsUsed, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewEmpId", DbType="Int")] System.Nullable<int> newEmpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] ref System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsCopy", DbType="Bit")] System.Nullable<bool> isCopy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewColorId", DbType="Int")] System.Nullable<int> newColorId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, capUsedId, startTime, hrsUsed, newEmpId, taskResId, isCopy, newColorId);
			// Copies the ids the procedure wrote back; the insert method uses capUsedId as the
			// booking's new key.
			capUsedId = ((System.Nullable<int>)(result.GetParameterValue(1)));
			taskResId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
	}
}
