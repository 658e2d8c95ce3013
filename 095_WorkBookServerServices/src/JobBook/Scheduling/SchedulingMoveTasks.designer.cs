#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Scheduling
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System;

	// The moving of task bookings from one resource to another (the SchedulingMoveTasksDomainService): the session's
	// move rows, the employees, and the procedures that prepare and run the move.
	public partial class SchedulingDataClassesDataContext
	{
		public System.Data.Linq.Table<TaskResourceMultiMoveBooking> TaskResourceMultiMoveBookings
		{
			get
			{
				return this.GetTable<TaskResourceMultiMoveBooking>();
			}
		}

		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskResourceMultiMoveBookingPrepare")]
		public int TaskResourceMultiMoveBookingPrepare([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginSessionId", DbType="Int")] System.Nullable<int> loginSessionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SourceMoveId", DbType="Int")] System.Nullable<int> sourceMoveId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LimitToJobId", DbType="Int")] System.Nullable<int> limitToJobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeNonActivePlans", DbType="Bit")] System.Nullable<bool> includeNonActivePlans, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeTaskOnHold", DbType="Bit")] System.Nullable<bool> includeTaskOnHold)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, loginSessionId, sourceMoveId, fromDate, toDate, limitToJobId, includeNonActivePlans, includeTaskOnHold);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskResourceMultiMoveBookingExecute")]
		public int TaskResourceMultiMoveBookingExecute([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginSessionId", DbType="Int")] System.Nullable<int> loginSessionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowOverbooking", DbType="Bit")] System.Nullable<bool> allowOverbooking)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, loginSessionId, allowOverbooking);
			return ((int)(result.ReturnValue));
		}
	}

	[Table(Name = "dbo.Emp")]
	public class Emp
	{
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int EmpId { get; set; }

		[Column(DbType = "NVarChar(257)")]
		public string EmpName { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool IsActive { get; set; }
	}

	/// <summary>
	/// A task booking of the login session's move list (filled by the prepare procedure): the task, job and customer,
	/// the resource it is booked on and the one it is to move to.
	/// </summary>
	[Table(Name = "dbo.TaskResourceMultiMoveBooking")]
	public class TaskResourceMultiMoveBooking
	{
		[Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY")]
		public int RecordId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int LoginSessionId { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool AllowOverbooking { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> BookingHours { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string CustName { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int FromResourceId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string FromResourceName { get; set; }

		[Column(DbType = "NVarChar(50)")]
		public string JobId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string JobText { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool SelectRecord { get; set; }

		[Column(DbType = "DateTime")]
		public System.Nullable<System.DateTime> TaskEndDate { get; set; }

		[Column(DbType = "Int")]
		public System.Nullable<int> TaskId { get; set; }

		[Column(DbType = "Int")]
		public System.Nullable<int> TaskResId { get; set; }

		[Column(DbType = "Int")]
		public System.Nullable<int> TaskResponsibleResouceId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string TaskResponsibleResouceName { get; set; }

		[Column(DbType = "DateTime")]
		public System.Nullable<System.DateTime> TaskStartDate { get; set; }

		[Column(DbType = "Int")]
		public System.Nullable<int> TaskStatus { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string TaskText { get; set; }

		[Column(DbType = "Int")]
		public System.Nullable<int> ToResourceId { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool UpdateCompleted { get; set; }

		[Column(DbType = "DateTime NOT NULL")]
		public System.DateTime UpdateDate { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int UpdateResourceId { get; set; }
	}
}
#pragma warning restore 1591
