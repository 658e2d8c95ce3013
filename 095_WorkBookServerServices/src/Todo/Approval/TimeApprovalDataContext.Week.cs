/*
 * Maps the week approval queue and its two stored procedures onto the LINQ to SQL data context.
 * TimeEntryWeekApprovalLists is the queryable set that the domain service filters by approver and
 * approval state. ApproveWeek and RejectWeek each run one procedure for one employee, customer and
 * week, and return the procedure's integer code, which the domain service passes to
 * ThrowExceptionFromErrorID when it is not zero.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System;

	/// <summary>
	/// The weeks waiting for approval and the procedures that approve or reject a week, as the client's
	/// TimeApprovalDomainContext calls them (besides the designer part).
	/// </summary>
	public partial class TimeApprovalDataContext
	{
		public System.Data.Linq.Table<TimeEntryWeekApprovalList> TimeEntryWeekApprovalLists
		{
			get
			{
				return this.GetTable<TimeEntryWeekApprovalList>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ApproveWeek")]
		public int ApproveWeek([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WeekStartDate", DbType="DateTime")] System.Nullable<DateTime> weekStartDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WeekEndDate", DbType="DateTime")] System.Nullable<DateTime> weekEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId)
		{
			// GetCurrentMethod lets LINQ to SQL read the Function and Parameter attributes of this
			// method, so the procedure name and the parameter names and types come from the
			// signature. The arguments must stay in the declared parameter order, and a null
			// argument goes to SQL as NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, weekStartDate, weekEndDate, custId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RejectWeek")]
		public int RejectWeek([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WeekStartDate", DbType="DateTime")] System.Nullable<DateTime> weekStartDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WeekEndDate", DbType="DateTime")] System.Nullable<DateTime> weekEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment)
		{
			// This is the same call as ApproveWeek with the comment as a sixth argument, and
			// NVarChar(MAX) gives that comment no fixed length.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, weekStartDate, weekEndDate, custId, comment);
			return ((int)(result.ReturnValue));
		}
	}
}
