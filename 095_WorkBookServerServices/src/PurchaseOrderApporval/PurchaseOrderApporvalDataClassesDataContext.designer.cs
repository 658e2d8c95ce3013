namespace WorkBook.Server.Services.PurchaseOrderApporval {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class PurchaseOrderApporvalDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		#endregion
		
		public PurchaseOrderApporvalDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public PurchaseOrderApporvalDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public PurchaseOrderApporvalDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public PurchaseOrderApporvalDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public PurchaseOrderApporvalDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<JobReqRole> JobReqRoles
		{
			get
			{
				return this.GetTable<JobReqRole>();
			}
		}
		
		public System.Data.Linq.Table<wbEnum> wbEnums
		{
			get
			{
				return this.GetTable<wbEnum>();
			}
		}
			
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<GetJobRequisitionApproverListResultEx> GetJobRequisitionApproverListResultExes
		{
			get
			{
				return this.GetTable<GetJobRequisitionApproverListResultEx>();
			}
		}
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
        public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
        {
            return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.JobReqApproverAdd")]
        public int JobReqApproverAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ReqId", DbType = "Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ResourceID", DbType = "Int")] System.Nullable<int> resourceID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ReqStat", DbType = "Int")] ref System.Nullable<int> reqStat)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId, resourceID, reqStat);
            reqStat = ((System.Nullable<int>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.JobReqApproverRemove")]
        public int JobReqApproverRemove([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ReqId", DbType = "Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ResourceID", DbType = "Int")] System.Nullable<int> resourceID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ReqStat", DbType = "Int")] ref System.Nullable<int> reqStat)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId, resourceID, reqStat);
            reqStat = ((System.Nullable<int>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobRequisitionApproverList", IsComposable=true)]
        public IQueryable<GetJobRequisitionApproverListResultEx> GetJobRequisitionApproverList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqID", DbType="Int")] System.Nullable<int> reqID)
		{
            return this.CreateMethodCallQuery<GetJobRequisitionApproverListResultEx>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), reqID);
		}
	}
}
#pragma warning restore 1591
