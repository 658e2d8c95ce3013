/*
 * Maps the job-adjustment approval data for LINQ to SQL. It provides the table of employee job
 * adjustments, a composable table function for the follow-up list, and two stored procedures: one
 * rejects an entry and one records an administrative approval. All instances share one static
 * AttributeMappingSource, so the mapping built from the Column, Function and Parameter attributes
 * is shared rather than rebuilt for each context.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions that the JobAdjustApprovalDomainService reads and calls for the client's WorkBook.Server.Services.Todo.Approval.JobAdjustApprovalDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class JobAdjustApprovalDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the connection string named ConnectionString from the configuration file. If that
		/// entry is missing, the indexer yields null, and reading its ConnectionString throws
		/// NullReferenceException before the base constructor runs.
		/// </summary>
		public JobAdjustApprovalDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public JobAdjustApprovalDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public JobAdjustApprovalDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<EmpJobAdjustment> EmpJobAdjustments
		{
			get
			{
				return this.GetTable<EmpJobAdjustment>();
			}
		}

		/// <summary>
		/// IsComposable marks a table-valued function. CreateMethodCallQuery returns a query that
		/// runs only when it is enumerated, so any Where or OrderBy applied afterwards becomes part
		/// of the same SQL statement. Null arguments are sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAdminFollowUpJobAdjustment", IsComposable=true)]
		public IQueryable<GetAdminFollowUpJobAdjustmentResult> GetAdminFollowUpJobAdjustment([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApprovalStatus", DbType="Int")] System.Nullable<int> approvalStatus, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApproverRessId", DbType="Int")] System.Nullable<int> approverRessId)
		{
			return this.CreateMethodCallQuery<GetAdminFollowUpJobAdjustmentResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, approvalStatus, approverRessId);
		}

		/// <summary>
		/// ExecuteMethodCall runs the procedure at once, unlike the composable function above.
		/// ReturnValue holds the procedure's return code, and the domain service treats any nonzero
		/// code as an error id. GetCurrentMethod lets LINQ to SQL read this method's own Function
		/// and Parameter attributes, so the arguments must be passed in the order of its parameter
		/// list.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobAdjustmentRejectEntry")]
		public int JobAdjustmentRejectEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(MAX)")] string rejectComment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recId, rejectComment);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdministrativeApproval")]
		public int AdministrativeApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApproverType", DbType="Int")] System.Nullable<int> approverType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), uID, approverType, refId);
			return ((int)(result.ReturnValue));
		}
	}
}
