/*
 * Maps the wbmaster database for job price approval through LINQ to SQL. It exposes the
 * JobPriceForApproval table, a composable function that returns the price rows for one approver,
 * and two stored procedures that reject or set the approval of a job price. Every instance shares
 * one static attribute mapping source, so column, function and parameter names come from the
 * attributes on this class and its row type. Callers either pass a connection or use the
 * parameterless constructor, which reads the connection string from configuration.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class PriceEstimateDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads the entry named "ConnectionString" from application configuration; if that entry
		/// is absent, the indexer yields null and reading its ConnectionString throws.
		/// </summary>
		public PriceEstimateDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public PriceEstimateDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public PriceEstimateDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public PriceEstimateDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public PriceEstimateDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<JobPriceForApproval> JobPriceForApprovals
		{
			get
			{
				return this.GetTable<JobPriceForApproval>();
			}
		}
		
		/// <summary>
		/// The function is composable, so calling it only builds a query: further Where or OrderBy
		/// clauses are folded into the SQL, and nothing runs until the result is enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobPriceForApproval", IsComposable=true)]
		public IQueryable<JobPriceForApproval> GetJobPriceForApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceApproverId", DbType="Int")] System.Nullable<int> resourceApproverId)
		{
			return this.CreateMethodCallQuery<JobPriceForApproval>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceApproverId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceApproveUserReject")]
		public int JobPriceApproveUserReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(400)")] string rejectComment)
		{
			// Runs the procedure at once, and its integer return code becomes this method's
			// result.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, rejectComment);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceApproveSet")]
		public int JobPriceApproveSet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewStat", DbType="Int")] ref System.Nullable<int> newStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewTitle", DbType="NVarChar(255)")] string newTitle)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, newStat, newTitle);
			// Index 2 is the third argument passed above (uID is 0, priceId is 1, newStat is 2),
			// so reordering the arguments would read back the wrong output value.
			newStat = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
