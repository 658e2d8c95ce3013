#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Reflection;


	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class AdminEditApprovedDataClassDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// This field is static so the attribute model is built once and reused by every context
		/// that does not supply its own mapping.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    	
		/// <summary>
		/// Reads the connection string named ConnectionString from configuration. If that entry is
		/// absent, the indexer yields null and this constructor throws a NullReferenceException.
		/// </summary>
		public AdminEditApprovedDataClassDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public AdminEditApprovedDataClassDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public AdminEditApprovedDataClassDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field, so a caller-supplied mapping
		/// replaces the shared one for this instance only.
		/// </summary>
		public AdminEditApprovedDataClassDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public AdminEditApprovedDataClassDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// GetTable returns the context's table for the entity type, and queries on it run only
		/// when they are enumerated.
		/// </summary>
		public System.Data.Linq.Table<ActListTimeReg> ActListTimeRegs
		{
			get
			{
				return this.GetTable<ActListTimeReg>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkBook.Server.Services.FinanceAdministrator.Maintenance.TimeRegAdminEditApproved> TimeRegAdminEditApproveds
		{
			get
			{
				return this.GetTable<global::WorkBook.Server.Services.FinanceAdministrator.Maintenance.TimeRegAdminEditApproved>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobTaskListForTimeEntry", IsComposable=true)]
		public IQueryable<GetJobTaskListForTimeEntryResult> GetJobTaskListForTimeEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			// GetCurrentMethod hands LINQ to SQL this method's Function and Parameter attributes,
			// so the arguments must stay in the same order as the parameters. Null arguments are
			// sent as SQL NULL, and the query runs only when enumerated.
			return this.CreateMethodCallQuery<GetJobTaskListForTimeEntryResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeregApprovedUnbookedMonthList", IsComposable=true)]
		public IQueryable<TimeregApprovedUnbookedMonthListResult> TimeregApprovedUnbookedMonthList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			return this.CreateMethodCallQuery<TimeregApprovedUnbookedMonthListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegUpdateTask")]
		public int TimeRegUpdateTask([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdminEdit", DbType="Bit")] System.Nullable<bool> adminEdit)
		{
			// ExecuteMethodCall runs the procedure immediately, and ReturnValue is its return code
			// cast to int.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, seqNo, recId, taskId, adminEdit);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegChangeAId")]
		public int TimeRegChangeAId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AID", DbType="Int")] System.Nullable<int> aID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdminEdit", DbType="Bit")] System.Nullable<bool> adminEdit)
		{
			// This follows the same pattern as TimeRegUpdateTask, with AID in place of RecId and
			// TaskId.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, seqNo, aID, adminEdit);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
