/*
 * Exposes the wbmaster calls behind subsistence-allowance approval. Two stored procedures approve
 * or reject one allowance each and return an integer code, and a composable function lists the
 * allowances a given user can act on.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions that the SubsistenceAllowanceDomainService reads and calls for the client's WorkBook.Server.Services.Todo.Approval.SubsistenceAllowanceDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class SubsistenceAllowanceDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// A single mapping source is shared by every instance, so the attribute mapping for this
		/// context type is built only once.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Uses the configured connection string named ConnectionString. If that entry is absent,
		/// the indexer yields null and construction throws.
		/// </summary>
		public SubsistenceAllowanceDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public SubsistenceAllowanceDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public SubsistenceAllowanceDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}


		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AllowanceApprove")]
		public int AllowanceApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id)
		{
			// Arguments go to dbo.AllowanceApprove under the parameter names UID and Id. The cast
			// reads the procedure's integer return code, and the domain service treats any value
			// other than 0 as an error.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, id);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AllowanceReject")]
		public int AllowanceReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(MAX)")] string rejectComment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, id, rejectComment);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The database function is dbo.GetJobSubsistenceaAllowanceApprover, but rows come back as
		/// GetJobSubsistenceForApproval. Being composable, the query runs only when enumerated, and
		/// any filters added to it run in SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobSubsistenceaAllowanceApprover", IsComposable=true)]
		public IQueryable<GetJobSubsistenceForApproval> GetJobSubsistenceaAllowanceApprover([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Userid", DbType="Int")] System.Nullable<int> userid)
		{
			return this.CreateMethodCallQuery<GetJobSubsistenceForApproval>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userid);
		}
	}
}
