/*
 * Maps a SQL Server database to a LINQ to SQL context for job adjustments and conversations. Four
 * entity tables are exposed as queryable properties, and four stored procedures are wrapped as
 * typed methods that pass their arguments straight to the database. Each procedure wrapper sends
 * its own parameters through ExecuteMethodCall. Any ref parameter is then copied back from the
 * result, and the procedure's integer return value is returned. Nothing is cached between calls
 * apart from the shared mapping source.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
    using System.Configuration;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Reflection;


    /// <summary>
    /// LINQ to SQL context for monthly TALRATOR adjustments; tables are queried and stored procedures
    /// are mapped to methods through attributes.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmasterV802080")]
	public partial class MonthlyTALRATORAdjustmentDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static and shared by every instance, so the attribute metadata on this class and its
		/// methods is read once per process rather than once per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
        /// <summary>
        /// Reads the connection string entry named "ConnectionString" from the application config.
        /// If that entry is absent, the indexer yields null and dereferencing it throws before the
        /// context is built.
        /// </summary>
        public MonthlyTALRATORAdjustmentDataClassesDataContext() : 
				base(System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
        }
		
        public MonthlyTALRATORAdjustmentDataClassesDataContext(string connection) : 
				base(connection, mappingSource) {
        }
		
        public MonthlyTALRATORAdjustmentDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
        }
		
        /// <summary>
        /// This overload and the next replace the shared attribute mapping with the caller's
        /// mapping source, for example an XML mapping, so the attributes below may then be ignored.
        /// </summary>
        public MonthlyTALRATORAdjustmentDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
        }
		
        public MonthlyTALRATORAdjustmentDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
        }
		
		/// <summary>
		/// GetTable returns the context-managed table for the entity type. Queries composed on it
		/// run only when enumerated, and changes made through it are sent on SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<JobAdjustmentDetail> JobAdjustmentDetails
		{
			get
			{
				return this.GetTable<JobAdjustmentDetail>();
			}
		}
		
		public System.Data.Linq.Table<JobTalratorMonthlyAdjustmentList> JobTalratorMonthlyAdjustmentLists
		{
			get
			{
				return this.GetTable<JobTalratorMonthlyAdjustmentList>();
			}
		}
		
		public System.Data.Linq.Table<ConversationsResource> ConversationsResources
		{
			get
			{
				return this.GetTable<ConversationsResource>();
			}
		}
		
		public System.Data.Linq.Table<Conversation> Conversations
		{
			get
			{
				return this.GetTable<Conversation>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobTalratorMonthlyAdjustmentApprove")]
		public int JobTalratorMonthlyAdjustmentApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdjustmentNumber", DbType="Int")] System.Nullable<int> adjustmentNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobReservationId", DbType="Int")] ref System.Nullable<int> jobReservationId)
		{
			// GetCurrentMethod hands LINQ to SQL this method's Function and Parameter attributes.
			// The argument values must therefore follow the declared parameter order exactly.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), uID, jobId, adjustmentNumber, comment, jobReservationId);
			// Index 4 is zero-based, so it is the fifth argument, jobReservationId. It is declared
			// ref so the procedure's output value can be read back into the caller's variable.
			jobReservationId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			// ReturnValue carries the procedure's RETURN status. It is cast directly to int, so
			// callers receive whatever integer the procedure returns.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobTalratorMonthlyAdjustmentSetDetails")]
		public int JobTalratorMonthlyAdjustmentSetDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdjustmentDate", DbType="DateTime")] System.Nullable<System.DateTime> adjustmentDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CalcValueMethod", DbType="Int")] System.Nullable<int> calcValueMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdjustmentNumber", DbType="Int")] ref System.Nullable<int> adjustmentNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowCreateOnSameDate", DbType="Bit")] System.Nullable<bool> allowCreateOnSameDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), uID, jobId, adjustmentDate, calcValueMethod, adjustmentNumber, allowCreateOnSameDate);
			// Index 4 is adjustmentNumber, the fifth of six arguments, not the last one.
			// Reordering the parameters would read back the wrong value, for example
			// allowCreateOnSameDate at index 5.
			adjustmentNumber = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.NotificationFollowupItems")]
		public int NotificationFollowupItems([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] System.Nullable<int> refType)
		{
			// No parameter here is ref, so only the integer return value comes back. Any result
			// set the procedure might produce is not exposed by this signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), uID, refType);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.IsAdjustmentAllowedOnJobMessage")]
		public int IsAdjustmentAllowedOnJobMessage([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdjustmentDate", DbType="DateTime")] System.Nullable<System.DateTime> adjustmentDate)
		{
			// Despite the name, only the procedure's integer return value is surfaced. Any text
			// the procedure produces would not be available through this method.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), uID, jobId, adjustmentDate);
			return ((int)(result.ReturnValue));
		}
	}
}
