/*
 * Exposes the database as a LINQ to SQL DataContext with two mapped functions. One runs a stored
 * procedure for a user and record and returns its integer return value. The other is a composable
 * function whose rows are queried per user id. All three constructors share one static
 * attribute-based mapping source.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions that the FinCreationApprovalDomainService reads and calls for the client's WorkBook.Server.Services.Todo.Approval.FinCreationApprovalDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class FinCreationApprovalDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the "ConnectionString" entry from configuration. If that entry is absent, the
		/// indexer gives null and reading ConnectionString throws.
		/// </summary>
		public FinCreationApprovalDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public FinCreationApprovalDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public FinCreationApprovalDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}


		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinCreationApproval")]
		public int FinCreationApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] System.Nullable<int> recordId)
		{
			// ExecuteMethodCall runs dbo.FinCreationApproval through the mapping on this method,
			// and the procedure's return value is cast to int.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recordId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFinCreationApproval", IsComposable=true)]
		public IQueryable<GetFinCreationApproval> GetFinCreationApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId)
		{
			// IsComposable makes this a function call that stays an unexecuted query, so any LINQ
			// operators added later become part of the same SQL.
			return this.CreateMethodCallQuery<GetFinCreationApproval>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
		}
	}
}
