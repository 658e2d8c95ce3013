#pragma warning disable 1591

namespace WorkBook.Server.Services.Portal.PortalJob {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class JobBookDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		public JobBookDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public JobBookDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public JobBookDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public JobBookDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public JobBookDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<ResSetting> ResSettings
		{
			get
			{
				return this.GetTable<ResSetting>();
			}
		}
		
		public System.Data.Linq.Table<JobNewCustList> JobNewCustLists
		{
			get
			{
				return this.GetTable<JobNewCustList>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}
		
		public System.Data.Linq.Table<RessSelAfd> RessSelAfds
		{
			get
			{
				return this.GetTable<RessSelAfd>();
			}
		}
		
		public System.Data.Linq.Table<SysJobtype> SysJobtypes
		{
			get
			{
				return this.GetTable<SysJobtype>();
			}
		}
		
		public System.Data.Linq.Table<CompPortal> CompPortals
		{
			get
			{
				return this.GetTable<CompPortal>();
			}
		}
		
		public System.Data.Linq.Table<ResourceCompanyAccess> ResourceCompanyAccesses
		{
			get
			{
				return this.GetTable<ResourceCompanyAccess>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PortalJobStatusFilter", IsComposable=true)]
		public IQueryable<PortalJobStatusFilterResult> PortalJobStatusFilter([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PortalUID", DbType="Int")] System.Nullable<int> portalUID)
		{
			return this.CreateMethodCallQuery<PortalJobStatusFilterResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), portalUID);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobStatusChange")]
		public int JobStatusChange([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobStatusId", DbType="Int")] System.Nullable<int> newJobStatusId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AcceptWriteoff", DbType="Bit")] System.Nullable<bool> acceptWriteoff, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobCloseDate", DbType="DateTime")] System.Nullable<System.DateTime> newJobCloseDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, newJobStatusId, acceptWriteoff, newJobCloseDate);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PortalCreateJob")]
		public int PortalCreateJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DepartmentId", DbType="Int")] System.Nullable<int> departmentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerId", DbType="Int")] System.Nullable<int> customerId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectId", DbType="Int")] System.Nullable<int> projectId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobTypeId", DbType="Int")] System.Nullable<int> jobTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryDate", DbType="DateTime")] System.Nullable<System.DateTime> deliveryDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobName", DbType="NVarChar(250)")] string jobName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerOrderNumber", DbType="NVarChar(80)")] string customerOrderNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] ref System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, companyId, departmentId, customerId, projectId, jobTypeId, deliveryDate, jobName, customerOrderNumber, jobId);
			jobId = ((System.Nullable<int>)(result.GetParameterValue(9)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PortalJobList01")]
		public ISingleResult<PortalJobList01Result> PortalJobList01([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusFilter", DbType="Int")] System.Nullable<int> jobStatusFilter)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusFilter);
			return ((ISingleResult<PortalJobList01Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PortalJobListGanttView")]
		public ISingleResult<PortalJobListGanttViewResult> PortalJobListGanttView([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusFilter", DbType="Int")] System.Nullable<int> jobStatusFilter, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskStatus", DbType="Int")] System.Nullable<int> taskStatus)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusFilter, taskStatus);
			return ((ISingleResult<PortalJobListGanttViewResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDimensionDefaultValue", IsComposable=true)]
		public System.Nullable<int> GetDimensionDefaultValue([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsId", DbType="Int")] System.Nullable<int> subsId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, custId, subsId, dimNum).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DimensionGetValueList")]
		public ISingleResult<DimensionGetValueListResult> DimensionGetValueList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, dimNum);
			return ((ISingleResult<DimensionGetValueListResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
