/*
 * Gives typed LINQ to SQL access to the "wbmaster" database for time-entry approval. The table
 * properties return query roots for the mapped entity classes. The methods marked as composable
 * build deferred queries over database functions. The other methods run a stored procedure at once
 * and return its integer return value. Each wrapper passes its own MethodInfo to the DataContext,
 * which reads the Function and Parameter attributes to build the database call.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
using System.Configuration;

namespace WorkBook.Server.Services.Todo.Approval
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class TimeApprovalDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// An AttributeMappingSource builds the mapping from the attributes on this class and on
		/// the entity types. It is static, so every instance made through the first three
		/// constructors shares it.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the "ConnectionString" entry from the application config. If that entry is
		/// missing, the indexer returns null and reading .ConnectionString throws before the base
		/// constructor runs.
		/// </summary>
		public TimeApprovalDataContext() : 
				base(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public TimeApprovalDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Uses a connection the caller already built instead of opening one from a connection
		/// string.
		/// </summary>
		public TimeApprovalDataContext(IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// The mappingSource parameter hides the static field, so the caller's mapping is used
		/// instead of the shared attribute mapping.
		/// </summary>
		public TimeApprovalDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public TimeApprovalDataContext(IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// GetTable only returns a query root for the mapped type. No SQL runs until the query
		/// built on it is enumerated, and each table property below works the same way.
		/// </summary>
		public System.Data.Linq.Table<TimeRegForApproval> TimeRegForApprovals
		{
			get
			{
				return this.GetTable<TimeRegForApproval>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<TimeEntryDetails> TimeEntryDetails
		{
			get
			{
				return this.GetTable<TimeEntryDetails>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}
		
		public System.Data.Linq.Table<TimeReg> TimeRegs
		{
			get
			{
				return this.GetTable<TimeReg>();
			}
		}
		
		public System.Data.Linq.Table<TimeRegApproverList> TimeRegApproverLists
		{
			get
			{
				return this.GetTable<TimeRegApproverList>();
			}
		}
		
		public System.Data.Linq.Table<TimeRegApprover> TimeRegApprovers
		{
			get
			{
				return this.GetTable<TimeRegApprover>();
			}
		}
		
		/// <summary>
		/// Runs the dbo.TimeRegApproveProjectManager procedure right away. Arguments are matched by
		/// position to the Parameter attributes, so their order must match the parameter list. A
		/// null nullable argument is sent as a database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegApproveProjectManager")]
		public int TimeRegApproveProjectManager([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectApprove", DbType="Bit")] System.Nullable<bool> projectApprove, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsBillagbe", DbType="Bit")] System.Nullable<bool> isBillagbe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Reject", DbType="Bit")] System.Nullable<bool> reject, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(250)")] string rejectComment)
		{
			// GetCurrentMethod has to be called inside this wrapper. Called from a helper, it
			// would return the helper's MethodInfo, which has no Function attribute, and the call
			// would fail to map.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recId, projectApprove, isBillagbe, reject, rejectComment);
			// ReturnValue is typed as object and holds the procedure's integer return status, so
			// it is cast to int here.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Follows the same pattern as TimeRegApproveProjectManager, but the third argument is sent
		/// as AdminApprove and the call goes to dbo.TimeRegApproveAdmin.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegApproveAdmin")]
		public int TimeRegApproveAdmin([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdminApprove", DbType="Bit")] System.Nullable<bool> adminApprove, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsBillagbe", DbType="Bit")] System.Nullable<bool> isBillagbe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Reject", DbType="Bit")] System.Nullable<bool> reject, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(250)")] string rejectComment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recId, adminApprove, isBillagbe, reject, rejectComment);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks dbo.GetTimeEntryApproval as a table-valued function.
		/// CreateMethodCallQuery returns a deferred IQueryable, so a Where or OrderBy added later
		/// becomes part of the same SQL statement. Nothing runs until the result is enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTimeEntryApproval", IsComposable=true)]
		public IQueryable<TimeRegForApproval> GetTimeEntryApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceApproverId", DbType="Int")] System.Nullable<int> resourceApproverId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustTypeId", DbType="Int")] System.Nullable<int> custTypeId)
		{
			// Result rows are mapped to TimeRegForApproval, the same entity type that the
			// TimeRegForApprovals table exposes. The seven arguments are passed in declaration
			// order.
			return this.CreateMethodCallQuery<TimeRegForApproval>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceApproverId, fromDate, toDate, empId, jobId, custId, custTypeId);
		}
		
		/// <summary>
		/// A composable function that takes one record id and yields TimeEntryDetails rows. Like
		/// GetTimeEntryApproval, it runs only when enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTimeEntryDetails", IsComposable=true)]
		public IQueryable<TimeEntryDetails> GetTimeEntryDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] System.Nullable<int> recordId)
		{
			return this.CreateMethodCallQuery<TimeEntryDetails>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), recordId);
		}
		
		/// <summary>
		/// Runs at once with three arguments: UID, TimeRecId and a reject comment of up to 250
		/// characters, as the NVarChar(250) type declares.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegApproveRejectEntry")]
		public int TimeRegApproveRejectEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeRecId", DbType="Int")] System.Nullable<int> timeRecId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(250)")] string rejectComment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, timeRecId, rejectComment);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has the shortest argument list of the procedure wrappers, just UID and TimeRecId. The
		/// procedure's return status comes back as an int.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegApproveUserApproval")]
		public int TimeRegApproveUserApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeRecId", DbType="Int")] System.Nullable<int> timeRecId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, timeRecId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// A composable function whose rows map to GetAdminFollowUpTimeRegResult. Each of its three
		/// integer arguments may be null, which is sent as a database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAdminFollowUpTimeReg", IsComposable=true)]
		public IQueryable<GetAdminFollowUpTimeRegResult> GetAdminFollowUpTimeReg([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApprovalStatus", DbType="Int")] System.Nullable<int> approvalStatus, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApproverResourceId", DbType="Int")] System.Nullable<int> approverResourceId)
		{
			return this.CreateMethodCallQuery<GetAdminFollowUpTimeRegResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, approvalStatus, approverResourceId);
		}
		
		/// <summary>
		/// Sends five arguments by position: UID, EmpId, Scope, TimeRegRecId and FromDate. Any that
		/// are null go to the procedure as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegApprovalRevoke")]
		public int TimeRegApprovalRevoke([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeRegRecId", DbType="Int")] System.Nullable<int> timeRegRecId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, scope, timeRegRecId, fromDate);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs dbo.AdministrativeApproval with UID, ApproverType and RefId, and returns the
		/// procedure's integer return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdministrativeApproval")]
		public int AdministrativeApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApproverType", DbType="Int")] System.Nullable<int> approverType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, approverType, refId);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
