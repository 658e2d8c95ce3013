/*
 * Extends the scheduling data context with two tables mapped onto views, plus wrappers for
 * booking-related database procedures and one scalar function, and the row classes they fill. Each
 * wrapper hands its own arguments to ExecuteMethodCall. That call finds the database name and
 * parameter types from the method's attributes, runs immediately, and yields a return status, a
 * scalar, or a single result set whose columns are matched by name onto a class below. Arguments
 * declared ref are sent as input-output parameters and copied back by their position in the
 * signature after the call. The view tables are deferred queries that share the context's identity
 * cache.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System;

	// The task resource's change log and the booking approval list (views), and the procedures of the plan's price and booking forecast, the job's resources, the task's day bookings, the task
	// delete check, the team booking and the booking approval that the JobSchedulingDomainService's second piece runs.
	public partial class JobSchedulingDataClassesDataContext
	{
		/// <summary>
		/// Builds a deferred query over the change-log view; nothing reaches the database until it
		/// is enumerated, and Where or OrderBy added before that become part of the SQL. Rows are
		/// cached by RecId in this context, so fetching the same row again returns the object
		/// already loaded and does not pick up newer values unless the context is refreshed or
		/// replaced.
		/// </summary>
		public System.Data.Linq.Table<TableChangeLogTaskResView> TableChangeLogTaskResViews
		{
			get
			{
				return this.GetTable<TableChangeLogTaskResView>();
			}
		}

		/// <summary>
		/// Same deferred pattern over the approval view, cached by RecordID; two view rows sharing
		/// a RecordID would come back as one object in this context.
		/// </summary>
		public System.Data.Linq.Table<TaskResBookingApprovalView> TaskResBookingApprovalViews
		{
			get
			{
				return this.GetTable<TaskResBookingApprovalView>();
			}
		}

		/// <summary>
		/// StartDate and EndDate are input-output parameters: the values the caller holds are sent,
		/// and after the call both are overwritten with what the procedure left in them, which may
		/// be null. Hours goes as Decimal(18,2), so a figure such as 7.125 cannot be passed
		/// exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetNewTaskUserStartAndEndDate")]
		public int GetNewTaskUserStartAndEndDate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BookingLevel", DbType="Int")] System.Nullable<int> bookingLevel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hours", DbType="Decimal(18,2)")] System.Nullable<decimal> hours, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] ref System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] ref System.Nullable<System.DateTime> endDate)
		{
			// GetCurrentMethod lets ExecuteMethodCall read this method's own Function and
			// Parameter attributes, so the arguments must stay in the same order as the declared
			// parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resId, bookingLevel, hours, startDate, endDate);
			// GetParameterValue takes the zero-based position in the signature: uID 0, resId 1,
			// bookingLevel 2, hours 3, so startDate is 4 and endDate 5; inserting a parameter
			// earlier shifts both.
			startDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(4)));
			endDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(5)));
			// The int result is only the procedure's return status; the computed dates reach the
			// caller solely through the two ref arguments.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The procedure runs when this method is called, not when the result is enumerated; the
		/// returned set can be enumerated only once, so a caller that needs it twice must copy it,
		/// for example with ToList.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobPlanTotalPriceInfo")]
		public ISingleResult<PlanSaleSum> GetJobPlanTotalPriceInfo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId);
			return ((ISingleResult<PlanSaleSum>)(result.ReturnValue));
		}

		/// <summary>
		/// A null argument, such as a missing HideJobTeamMembers flag, is sent as SQL NULL rather
		/// than being replaced by false here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobResourceList")]
		public ISingleResult<GetJobResourceListResult> GetJobResourceList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeId", DbType="Int")] System.Nullable<int> scopeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HideJobTeamMembers", DbType="Bit")] System.Nullable<bool> hideJobTeamMembers)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, scopeId, hideJobTeamMembers);
			return ((ISingleResult<GetJobResourceListResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Each row fills a GetPlanBookingForecastResult; only Id is non-nullable there, so NULL
		/// hours or status values load as null instead of failing.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPlanBookingForecast")]
		public ISingleResult<GetPlanBookingForecastResult> GetPlanBookingForecast([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId);
			return ((ISingleResult<GetPlanBookingForecastResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Rows fill TaskResourceDayBooking, where many columns such as HrsIdeal, TotalUsedHrs,
		/// DayDate and the three flags are non-nullable; a NULL from the procedure in any of them
		/// makes reading that row throw.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTaskResourceDayBooking")]
		public ISingleResult<TaskResourceDayBooking> GetTaskResourceDayBooking([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId);
			return ((ISingleResult<TaskResourceDayBooking>)(result.ReturnValue));
		}

		/// <summary>
		/// TaskCount is input-output at index 2 (uID 0, planId 1); whatever the caller passes in is
		/// sent too, and it is replaced by the procedure's value afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskDeleteCheck")]
		public int PlanTaskDeleteCheck([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskCount", DbType="Int")] ref System.Nullable<int> taskCount)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, taskCount);
			taskCount = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Nothing but the return status comes back; no output parameter identifies the rows the
		/// procedure touches.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskResAddTeam")]
		public int PlanTaskResAddTeam([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TeamId", DbType="Int")] System.Nullable<int> teamId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hrs", DbType="Decimal(18,2)")] System.Nullable<decimal> hrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncContact", DbType="Bit")] System.Nullable<bool> incContact)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId, teamId, hrs, incContact);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskResDoneReject")]
		public int TaskResDoneReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(MAX)")] string rejectComment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, rejectComment);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskResBookingApprove")]
		public int TaskResBookingApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Besides the task resource, it sends a booking resource, hours as Decimal(18,2) and a
		/// message, where TaskResBookingApprove sends only the task resource; the approve and
		/// reject wrappers all return just the procedure status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskResBookingApproveAndChangeData")]
		public int TaskResBookingApproveAndChangeData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BookingResourceId", DbType="Int")] System.Nullable<int> bookingResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hrs", DbType="Decimal(18,2)")] System.Nullable<decimal> hrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApproveMessage", DbType="NVarChar(MAX)")] string approveMessage)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, bookingResourceId, hrs, approveMessage);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskResBookingReject")]
		public int TaskResBookingReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(MAX)")] string rejectComment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, rejectComment);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Composable scalar function: called directly, it executes at once and returns the
		/// function's value, or null when the function yields NULL; referenced inside a LINQ query
		/// over this context, it is translated into that query's SQL instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskResBookingEnabled", IsComposable=true)]
		public System.Nullable<bool> TaskResBookingEnabled([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taskId);
			return ((System.Nullable<bool>)(result.ReturnValue));
		}
	}

	/// <summary>
	/// Row of GetJobPlanTotalPriceInfo. It has no Table attribute, so it is filled only from that
	/// procedure's result by column name; TotalSale is NOT NULL, so a NULL total makes the read
	/// throw.
	/// </summary>
	public class PlanSaleSum
	{
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int PlanId { get; set; }

		[Column(DbType = "NVarChar(10)")]
		public string IsoCode { get; set; }

		[Column(DbType = "Decimal(18,2) NOT NULL")]
		public decimal TotalSale { get; set; }
	}

	public class GetJobResourceListResult
	{
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int ResourceId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string ResourceName { get; set; }
	}

	public class GetPlanBookingForecastResult
	{
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int Id { get; set; }

		[Column(DbType = "Int")]
		public System.Nullable<int> PlanId { get; set; }

		[Column(DbType = "Int")]
		public System.Nullable<int> TaskStatus { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> TaskHours { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> TimeReg { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> HoursExpected { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> HoursLeft { get; set; }
	}

	/// <summary>
	/// A day of a task resource's booking (its hours, the resource's capacity that day and the task's period).
	/// </summary>
	public class TaskResourceDayBooking
	{
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int RecId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int TaskId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int TaskResId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int ResourceId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string ResourceName { get; set; }

		[Column(DbType = "DateTime NOT NULL")]
		public DateTime DayDate { get; set; }

		[Column(DbType = "NVarChar(MAX)")]
		public string DayToolTip { get; set; }

		[Column(DbType = "NVarChar(50)")]
		public string ColorRGB { get; set; }

		[Column(DbType = "Decimal(18,2) NOT NULL")]
		public decimal HrsIdeal { get; set; }

		[Column(DbType = "Decimal(18,2) NOT NULL")]
		public decimal HrsNorm { get; set; }

		/// <summary>
		/// HrsUsed is nullable while TotalUsedHrs below is not, so arithmetic on HrsUsed needs a
		/// null check or GetValueOrDefault.
		/// </summary>
		[Column(DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> HrsUsed { get; set; }

		[Column(DbType = "Decimal(18,2) NOT NULL")]
		public decimal TotalUsedHrs { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> CapFreeHrs { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> CapMaxFreeHrs { get; set; }

		[Column(DbType = "Int")]
		public System.Nullable<int> BookingApprovalStatus { get; set; }

		[Column(DbType = "Int")]
		public System.Nullable<int> BookingLevel { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool AllowOverbooking { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool DropCapacityCalc { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool Locked { get; set; }

		[Column(DbType = "DateTime NOT NULL")]
		public DateTime TaskStartDate { get; set; }

		[Column(DbType = "DateTime NOT NULL")]
		public DateTime TaskEndDate { get; set; }
	}

	/// <summary>
	/// A resource booked on a task, with whether it has marked its part done.
	/// </summary>
	public class TaskUsers
	{
		/// <summary>
		/// Only ResId carries the data-annotation Key, so consumers that key entities by it treat
		/// two rows of the same resource as one, whatever their TaskResId. With no Column
		/// attributes, this context's attribute mapping does not fill this class.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Key]
		public int ResId { get; set; }

		public string ResName { get; set; }

		public int TaskResId { get; set; }

		public bool Done { get; set; }
	}

	/// <summary>
	/// No Column sets a Name, so each property name is the view column name as written, RessourceId
	/// and RessourceInitials included; renaming a property breaks the mapping. All columns except
	/// RecId are nullable, so gaps in the view load as null.
	/// </summary>
	[Table(Name = "dbo.TableChangeLogTaskResView")]
	public class TableChangeLogTaskResView
	{
		[Column(DbType = "Int")]
		public int? Action { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string ActionDescr { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string ActionIcon { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string ColumnDescr { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string ColumnName { get; set; }

		[Column(DbType = "Int")]
		public int? CompId { get; set; }

		[Column(DbType = "Int")]
		public int? ItemSource { get; set; }

		[Column(DbType = "Int")]
		public int? LogCategoryId { get; set; }

		[Column(DbType = "DateTime")]
		public DateTime? LogDate { get; set; }

		[Column(DbType = "Int")]
		public int? LogType { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string LogTypeDescr { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string NewValue { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string OldValue { get; set; }

		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int RecId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string ResourceName { get; set; }

		[Column(DbType = "Int")]
		public int? RessourceId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string RessourceInitials { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string SourceDescr { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string TableDescr { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string TabTitle { get; set; }

		[Column(DbType = "Int")]
		public int? TaskId { get; set; }

		[Column(DbType = "Int")]
		public int? TaskResId { get; set; }
	}
	/// <summary>
	/// Mapped like the change-log view, by property name. Hours, IsPlanActive, JobId, TaskId,
	/// TaskResId, ApproverResourceId, StartDate and EndDate are non-nullable, so a NULL in any of
	/// them makes the row fail to load; HasApproved and HasNotApproved are text columns, not flags.
	/// </summary>
	[Table(Name = "dbo.TaskResBookingApprovalView")]
	public class TaskResBookingApprovalView
	{
		[Column(DbType = "Int NOT NULL")]
		public int ApproverResourceId { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? Available { get; set; }

		[Column(DbType = "Int")]
		public int? BookedByResourceId { get; set; }

		[Column(DbType = "Int")]
		public int? BookingIcon { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string BookingLevel { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? Capacity { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string CustName { get; set; }

		[Column(DbType = "DateTime NOT NULL")]
		public DateTime EndDate { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string HasApproved { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string HasNotApproved { get; set; }

		[Column(DbType = "Decimal(18,2) NOT NULL")]
		public decimal Hours { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool IsPlanActive { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int JobId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string JobNavn { get; set; }

		[Column(DbType = "Int")]
		public int? Priority { get; set; }

		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int RecordID { get; set; }

		[Column(DbType = "Int")]
		public int? ResourceId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string RessNavn { get; set; }

		[Column(DbType = "DateTime NOT NULL")]
		public DateTime StartDate { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int TaskId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string TaskName { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int TaskResId { get; set; }

		[Column(DbType = "DateTime")]
		public DateTime? UpdateDate { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string UpdatedByName { get; set; }

		[Column(DbType = "Int")]
		public int? UpdateId { get; set; }
	}
}
#pragma warning restore 1591
