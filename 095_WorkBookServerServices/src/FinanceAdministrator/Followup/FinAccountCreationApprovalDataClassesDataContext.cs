/*
 * Maps six stored procedures onto the LINQ to SQL context. One is a composable query over
 * unsettled requisitions. The other five delete or reject mileage and subsistence allowance
 * entries, or set a requisition's status. Each of those five passes the user ID first and hands
 * the procedure's integer return value back unchanged, so callers decide what a non-zero value
 * means.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.FinanceAdministrator.Followup
{
	// The procedures of the follow-up's mileage, subsistence allowance and requisition operations that the client's
	// FinAccountCreationApprovalDomainContext calls and the designer lacked (in the form the built mileage, subsistence
	// and purchase order contexts map them).
	public partial class FinAccountCreationApprovalDataClassesDataContext
	{
		/// <summary>
		/// IsComposable makes LINQ to SQL treat the procedure as a table-valued function. The call
		/// builds a deferred query, and filters the caller adds are put into the SQL it sends.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqUnsettled", IsComposable=true)]
		public IQueryable<JobReqUnsettledResult> JobReqUnsettled()
		{
			// Nothing runs here; rows are read only when the query is enumerated, and they are
			// mapped to JobReqUnsettledResult through its Column attributes.
			return this.CreateMethodCallQuery<JobReqUnsettledResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
		}

		/// <summary>
		/// Without IsComposable the procedure is executed at once when the method is called, not
		/// deferred.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMileageDelete")]
		public int JobMileageDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMileageId", DbType="Int")] System.Nullable<int> jobMileageId)
		{
			// ExecuteMethodCall matches the values to the method's parameter attributes by
			// position, so they must stay in the declared order. A null uID or jobMileageId is
			// sent as SQL NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobMileageId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMileageReject")]
		public int JobMileageReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMileageId", DbType="Int")] System.Nullable<int> jobMileageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(400)")] string rejectComment)
		{
			// The reject comment is declared as NVarChar(400) for the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobMileageId, rejectComment);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobSubsistenceAllowanceDelete")]
		public int JobSubsistenceAllowanceDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobSubsistenceAllowanceId", DbType="Int")] System.Nullable<int> jobSubsistenceAllowanceId)
		{
			// Same pattern as the mileage delete: user ID and entry ID, with the return value
			// passed back unchanged.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobSubsistenceAllowanceId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobSubsistenceAllowanceReject")]
		public int JobSubsistenceAllowanceReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobSubsistenceAllowanceId", DbType="Int")] System.Nullable<int> jobSubsistenceAllowanceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(400)")] string rejectComment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobSubsistenceAllowanceId, rejectComment);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqSetStat")]
		public int JobReqSetStat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewStat", DbType="Int")] System.Nullable<int> newStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(1024)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SettledMethod", DbType="Int")] System.Nullable<int> settledMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SettledVouchNo", DbType="NVarChar(50)")] string settledVouchNo)
		{
			// NewStat, SettledMethod and SettledVouchNo may each be null and are then sent as SQL
			// NULL. Only the procedure decides which combinations it accepts.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId, newStat, comment, settledMethod, settledVouchNo);
			return ((int)(result.ReturnValue));
		}
	}
}
