#pragma warning disable 1591

namespace JobProjectFilter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class JobProjectFilterDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public JobProjectFilterDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public JobProjectFilterDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public JobProjectFilterDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public JobProjectFilterDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public JobProjectFilterDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<JobStatus> JobStatus
		{
			get
			{
				return this.GetTable<JobStatus>();
			}
		}
		
		public System.Data.Linq.Table<Customer> Customers
		{
			get
			{
				return this.GetTable<Customer>();
			}
		}
		
		public System.Data.Linq.Table<Project> Projects
		{
			get
			{
				return this.GetTable<Project>();
			}
		}
		
		public System.Data.Linq.Table<Employee> Employees
		{
			get
			{
				return this.GetTable<Employee>();
			}
		}
		
		public System.Data.Linq.Table<Company> Companies
		{
			get
			{
				return this.GetTable<Company>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<Filter> Filters
		{
			get
			{
				return this.GetTable<Filter>();
			}
		}
		
		public System.Data.Linq.Table<CustGrp> CustGrps
		{
			get
			{
				return this.GetTable<CustGrp>();
			}
		}
		
		public System.Data.Linq.Table<ResAccess> ResAccesses
		{
			get
			{
				return this.GetTable<ResAccess>();
			}
		}
		
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}
		
		public System.Data.Linq.Table<Client> Clients
		{
			get
			{
				return this.GetTable<Client>();
			}
		}
		
		public System.Data.Linq.Table<EnumTableResult> EnumTableResults
		{
			get
			{
				return this.GetTable<EnumTableResult>();
			}
		}
		
		public System.Data.Linq.Table<JobFilter> JobFilters
		{
			get
			{
				return this.GetTable<JobFilter>();
			}
		}
		
		public System.Data.Linq.Table<RessSelPermanetKunde> RessSelPermanetKundes
		{
			get
			{
				return this.GetTable<RessSelPermanetKunde>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ApplicationMenuProjectManagementJobList")]
		public ISingleResult<Job> JobList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FilterJobStatus", DbType="Int")] System.Nullable<int> filterJobStatus, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FilterCustomerCombination", DbType="nvarchar(50)")] string filterCustomerCombination, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FilterJobResponsible", DbType="Int")] System.Nullable<int> filterJobResponsible, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FilterText", DbType="NVarChar(128)")] string filterText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FilterFromDate", DbType="DateTime")] System.Nullable<System.DateTime> filterFromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FilterToDate", DbType="DateTime")] System.Nullable<System.DateTime> filterToDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectId", DbType="Int")] System.Nullable<int> projectId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, filterJobStatus, filterCustomerCombination, filterJobResponsible, filterText, filterFromDate, filterToDate, custId, projectId, companyId);
			return ((ISingleResult<Job>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
	}
}
#pragma warning restore 1591
