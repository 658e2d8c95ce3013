/*
 * Gives LINQ to SQL access to four database routines. Three are stored procedures
 * (dbo.AbsenceRequestApprove, dbo.AbsenceRequestApproveAdd, dbo.AbsenceRequestReject) whose
 * integer return value is handed back. One is a table-valued function yielding
 * AbsenceRequestForApproval rows. Each wrapper passes its own MethodInfo, so the mapper reads the
 * Function and Parameter attributes to build the call, and a null argument is sent as SQL NULL.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions that the AbsenceDomainService reads and calls for the client's WorkBook.Server.Services.Todo.Approval.AbsenceDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class AbsenceDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so every context instance reuses one attribute-based mapping instead of building
		/// it again.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Takes the connection string named ConnectionString from the application configuration.
		/// If no entry has that name, the indexer yields null and reading ConnectionString throws
		/// NullReferenceException.
		/// </summary>
		public AbsenceDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public AbsenceDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public AbsenceDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}


		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AbsenceRequestApprove")]
		public int AbsenceRequestApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id)
		{
			// ExecuteMethodCall runs the procedure at once. ReturnValue holds the procedure's
			// return value, cast to int, which AbsenceDomainService treats as an error code when
			// nonzero.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, id);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AbsenceRequestApproveAdd")]
		public int AbsenceRequestApproveAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AbsenceRequestId", DbType="Int")] System.Nullable<int> absenceRequestId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, absenceRequestId, resourceId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AbsenceRequestReject")]
		public int AbsenceRequestReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(MAX)")] string rejectComment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, id, rejectComment);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAbsenceRequestForApproval", IsComposable=true)]
		public IQueryable<AbsenceRequestForApproval> GetAbsenceRequestForApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId)
		{
			// IsComposable makes this a deferred query: nothing runs until it is enumerated.
			// Further Where or OrderBy calls are translated into the same SQL statement.
			return this.CreateMethodCallQuery<AbsenceRequestForApproval>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
		}
	}
}
