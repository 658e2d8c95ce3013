/*
 * Maps the journal view as a table, plus three database functions for general ledger approval. Two
 * stored procedures approve or reject one journal of one company and return an integer code, and a
 * composable function lists journals for a user. All instances share one static attribute mapping
 * source.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions that the GeneralLedgerApprovalDomainService reads and calls for the client's WorkBook.Server.Services.Todo.Approval.GeneralLedgerApprovalDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class GeneralLedgerApprovalDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// The default constructor reads the "ConnectionString" entry from configuration. Without
		/// that entry the lookup gives null, and reading ConnectionString throws.
		/// </summary>
		public GeneralLedgerApprovalDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public GeneralLedgerApprovalDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public GeneralLedgerApprovalDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// GetTable returns the table for FinJournalEntryView. Queries on it are deferred until
		/// they are enumerated, so filters added later are sent as SQL.
		/// </summary>
		public System.Data.Linq.Table<FinJournalEntryView> FinJournalEntryViews
		{
			get
			{
				return this.GetTable<FinJournalEntryView>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalApprove")]
		public int FinJournalApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournalNo", DbType="Int")] System.Nullable<int> journalNo)
		{
			// The arguments are passed in parameter order to dbo.FinJournalApprove, and the
			// procedure's return value is cast to int and returned as the status code.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journalNo);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalReject")]
		public int FinJournalReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournalNo", DbType="Int")] System.Nullable<int> journalNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(MAX)")] string rejectComment)
		{
			// Uses the same call pattern as FinJournalApprove, with RejectComment passed as a
			// fourth NVarChar(MAX) parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journalNo, rejectComment);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFinJournalForApporval", IsComposable=true)]
		public IQueryable<FinJournalForApproval> GetFinJournalForApporval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UId", DbType="Int")] System.Nullable<int> uId)
		{
			// Composable, so the function call becomes part of a query and runs only when the
			// result is enumerated.
			return this.CreateMethodCallQuery<FinJournalForApproval>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uId);
		}
	}
}
