namespace WorkBook.Server.Services.JobBook.JobPrice.Approval
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Data;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System.Linq;
	using global::System.Linq.Expressions;
	using global::System.ComponentModel;
	using global::System;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class PriceApprovalDataClassesDataContext : global::System.Data.Linq.DataContext
	{
		
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public PriceApprovalDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public PriceApprovalDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public PriceApprovalDataClassesDataContext(global::System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public PriceApprovalDataClassesDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public PriceApprovalDataClassesDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public global::System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public global::System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobPriceApproverList", IsComposable=true)]
		public IQueryable<GetJobPriceApproverListResult> GetJobPriceApproverList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId)
		{
			return this.CreateMethodCallQuery<GetJobPriceApproverListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), priceId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceApproverAdd")]
		public int JobPriceApproverAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceID", DbType="Int")] System.Nullable<int> resourceID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Stat", DbType="Int")] ref System.Nullable<int> stat)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, resourceID, stat);
			stat = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceApproverRemove")]
		public int JobPriceApproverRemove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceID", DbType="Int")] System.Nullable<int> resourceID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Stat", DbType="Int")] ref System.Nullable<int> stat)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, resourceID, stat);
			stat = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
