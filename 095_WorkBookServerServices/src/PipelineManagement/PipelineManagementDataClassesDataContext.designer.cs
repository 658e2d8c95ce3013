#pragma warning disable 1591

namespace WorkBook.Server.Services.PipelineManagement
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class PipelineManagementDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public PipelineManagementDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public PipelineManagementDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PipelineManagementDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PipelineManagementDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PipelineManagementDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<PipelineOverview> PipelineOverviews
		{
			get
			{
				return this.GetTable<PipelineOverview>();
			}
		}
		
		public System.Data.Linq.Table<Interest> Interests
		{
			get
			{
				return this.GetTable<Interest>();
			}
		}
		
		public System.Data.Linq.Table<ResourceInterest> ResourceInterests
		{
			get
			{
				return this.GetTable<ResourceInterest>();
			}
		}
		
		public System.Data.Linq.Table<InterestGroup> InterestGroups
		{
			get
			{
				return this.GetTable<InterestGroup>();
			}
		}
		
		public System.Data.Linq.Table<InterestGroupTemp> InterestGroupTemps
		{
			get
			{
				return this.GetTable<InterestGroupTemp>();
			}
		}
		
		public System.Data.Linq.Table<Business> Businesses
		{
			get
			{
				return this.GetTable<Business>();
			}
		}
		
		public System.Data.Linq.Table<Country> Countries
		{
			get
			{
				return this.GetTable<Country>();
			}
		}
		
		public System.Data.Linq.Table<JobOverallEconomyView> JobOverallEconomyViews
		{
			get
			{
				return this.GetTable<JobOverallEconomyView>();
			}
		}
		
		public System.Data.Linq.Table<Attribute> Attributes
		{
			get
			{
				return this.GetTable<Attribute>();
			}
		}
		
		public System.Data.Linq.Table<AttributeDetail> AttributeDetails
		{
			get
			{
				return this.GetTable<AttributeDetail>();
			}
		}
		
		public System.Data.Linq.Table<ResActivity> ResActivities
		{
			get
			{
				return this.GetTable<ResActivity>();
			}
		}
		
		public System.Data.Linq.Table<ResourceActivityAttribute> ResActivityAttributes
		{
			get
			{
				return this.GetTable<ResourceActivityAttribute>();
			}
		}
		
		public System.Data.Linq.Table<ResourceActivityCategory> ResActivityCategories
		{
			get
			{
				return this.GetTable<ResourceActivityCategory>();
			}
		}
		
		public System.Data.Linq.Table<ResActivityType> ResActivityTypes
		{
			get
			{
				return this.GetTable<ResActivityType>();
			}
		}
		
		public System.Data.Linq.Table<ResActivityTemp> ResActivityTemps
		{
			get
			{
				return this.GetTable<ResActivityTemp>();
			}
		}
		
		public System.Data.Linq.Table<ActAttribute> ActAttributes
		{
			get
			{
				return this.GetTable<ActAttribute>();
			}
		}
		
		public System.Data.Linq.Table<EmpList> EmpLists
		{
			get
			{
				return this.GetTable<EmpList>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<PipelineDetail> PipelineDetails
		{
			get
			{
				return this.GetTable<PipelineDetail>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<ManagementPipelineRating> ManagementPipelineRatings
		{
			get
			{
				return this.GetTable<ManagementPipelineRating>();
			}
		}
		
		public System.Data.Linq.Table<ManagementPipelineStatus> ManagementPipelineStatus
		{
			get
			{
				return this.GetTable<ManagementPipelineStatus>();
			}
		}
		
		public System.Data.Linq.Table<PipelineLeadSourceResourceList> PipelineLeadSourceResourceLists
		{
			get
			{
				return this.GetTable<PipelineLeadSourceResourceList>();
			}
		}
		
		public System.Data.Linq.Table<PipelineShare> PipelineShares
		{
			get
			{
				return this.GetTable<PipelineShare>();
			}
		}
		
		public System.Data.Linq.Table<PipelineShareResourceList> PipelineShareResourceLists
		{
			get
			{
				return this.GetTable<PipelineShareResourceList>();
			}
		}
		
		public System.Data.Linq.Table<DimensionSettingData> DimensionSettingDatas
		{
			get
			{
				return this.GetTable<DimensionSettingData>();
			}
		}
		
		public System.Data.Linq.Table<ReferenceDataObject> ReferenceDataObjects
		{
			get
			{
				return this.GetTable<ReferenceDataObject>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<ResDoc> ResDocs
		{
			get
			{
				return this.GetTable<ResDoc>();
			}
		}
		
		public System.Data.Linq.Table<ResDocPath> ResDocPaths
		{
			get
			{
				return this.GetTable<ResDocPath>();
			}
		}
		
		public System.Data.Linq.Table<DocMail> DocMails
		{
			get
			{
				return this.GetTable<DocMail>();
			}
		}
		
		public System.Data.Linq.Table<Employee> Employees
		{
			get
			{
				return this.GetTable<Employee>();
			}
		}
		
		public System.Data.Linq.Table<DocumentMail> DocumentMails
		{
			get
			{
				return this.GetTable<DocumentMail>();
			}
		}
		
		internal System.Data.Linq.Table<DynamicDataObject> DynamicDataObjects
		{
			get
			{
				return this.GetTable<DynamicDataObject>();
			}
		}
		
		public System.Data.Linq.Table<FldMain> FldMains
		{
			get
			{
				return this.GetTable<FldMain>();
			}
		}
		
		public System.Data.Linq.Table<Pipeline> Pipelines
		{
			get
			{
				return this.GetTable<Pipeline>();
			}
		}
		
		public System.Data.Linq.Table<ActivePipelineOverview> ActivePipelineOverviews
		{
			get
			{
				return this.GetTable<ActivePipelineOverview>();
			}
		}
		
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<PipelineIndex> PipelineIndexes
		{
			get
			{
				return this.GetTable<PipelineIndex>();
			}
		}
		
		public System.Data.Linq.Table<EnumData> EnumDatas
		{
			get
			{
				return this.GetTable<EnumData>();
			}
		}
		
		public System.Data.Linq.Table<ProspectStatus> ProspectStatus
		{
			get
			{
				return this.GetTable<ProspectStatus>();
			}
		}
		
		public System.Data.Linq.Table<EmployeeLookup> EmployeeLookups
		{
			get
			{
				return this.GetTable<EmployeeLookup>();
			}
		}
		
		public System.Data.Linq.Table<PipelineForDetail> PipelineForDetails
		{
			get
			{
				return this.GetTable<PipelineForDetail>();
			}
		}
		
		public System.Data.Linq.Table<CountryCounty> CountryCounties
		{
			get
			{
				return this.GetTable<CountryCounty>();
			}
		}
		
		public System.Data.Linq.Table<CountryState> CountryStates
		{
			get
			{
				return this.GetTable<CountryState>();
			}
		}
		
		public System.Data.Linq.Table<Country2> Country2s
		{
			get
			{
				return this.GetTable<Country2>();
			}
		}
		
		public System.Data.Linq.Table<ParentRessInfo> ParentRessInfos
		{
			get
			{
				return this.GetTable<ParentRessInfo>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InterestRename")]
		public int InterestRename([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InterestID", DbType="Int")] System.Nullable<int> interestID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InterestName", DbType="NVarChar(200)")] string interestName)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, interestID, interestName);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InterestGroupRename")]
		public int InterestGroupRename([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InterestGroupID", DbType="Int")] System.Nullable<int> interestGroupID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupName", DbType="NVarChar(200)")] string groupName)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, interestGroupID, groupName);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InterestGroupDelete")]
		public int InterestGroupDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InterestGroupID", DbType="Int")] System.Nullable<int> interestGroupID)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, interestGroupID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InterestGroupAdd")]
		public int InterestGroupAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupName", DbType="NVarChar(200)")] string groupName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InterestGroupID", DbType="Int")] ref System.Nullable<int> interestGroupID)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, groupName, interestGroupID);
			interestGroupID = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InterestDelete")]
		public int InterestDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InterestID", DbType="Int")] System.Nullable<int> interestID)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, interestID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InterestAdd")]
		public int InterestAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InterestGroupID", DbType="Int")] System.Nullable<int> interestGroupID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InterestName", DbType="NVarChar(200)")] string interestName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InterestID", DbType="Int")] ref System.Nullable<int> interestID)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, interestGroupID, interestName, interestID);
			interestID = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResourceInterestUpdate")]
		public int ResourceInterestUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Use", DbType="Bit")] System.Nullable<bool> use, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InterestGroupID", DbType="Int")] System.Nullable<int> interestGroupID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InterestID", DbType="Int")] System.Nullable<int> interestID)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, use, interestGroupID, interestID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCity", IsComposable=true)]
		public string GetCity([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryId", DbType="Int")] System.Nullable<int> countryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCd", DbType="NVarChar(100)")] string countryCd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostCode", DbType="NVarChar(100)")] string postCode)
		{
			return ((string)(ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), countryId, countryCd, postCode).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DimensionSettings", IsComposable=true)]
		public IQueryable<DimensionSettingData> DimensionSettings([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="nvarchar(100)")] string type)
		{
			return this.CreateMethodCallQuery<DimensionSettingData>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), type);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResourceMailDelete")]
		public int ResourceMailDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DocId", DbType="Int")] System.Nullable<int> docId)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, docId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResourceInterestByResource", IsComposable=true)]
		public IQueryable<ResourceInterestByResourceResult> ResourceInterestByResource([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceID", DbType="Int")] System.Nullable<int> resourceID)
		{
			return this.CreateMethodCallQuery<ResourceInterestByResourceResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceID);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCreateNewCustomer")]
		public int ResCreateNewCustomer([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] ref System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResName", DbType="nvarchar(250)")] string resName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustTypeId", DbType="Int")] System.Nullable<int> custTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ServerFolderId", DbType="Int")] System.Nullable<int> serverFolderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResFoldername", DbType="nvarchar(250)")] string resFoldername, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpRespId", DbType="Int")] System.Nullable<int> empRespId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectName", DbType="nvarchar(250)")] string projectName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TeamID", DbType="Int")] System.Nullable<int> teamID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayTermId", DbType="Int")] System.Nullable<int> payTermId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PricelistID", DbType="Int")] System.Nullable<int> pricelistID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LangId", DbType="Int")] System.Nullable<int> langId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobAdmFeeMatID", DbType="Int")] System.Nullable<int> jobAdmFeeMatID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatGrpID", DbType="Int")] System.Nullable<int> matGrpID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode1", DbType="nvarchar(250)")] string custCode1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode2", DbType="nvarchar(250)")] string custCode2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode3", DbType="nvarchar(250)")] string custCode3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode4", DbType="nvarchar(250)")] string custCode4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode5", DbType="nvarchar(250)")] string custCode5, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustNo", DbType="Int")] System.Nullable<int> custNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdrL1", DbType="nvarchar(250)")] string adrL1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdrL2", DbType="nvarchar(250)")] string adrL2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostCode", DbType="nvarchar(50)")] string postCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCode", DbType="nvarchar(50)")] string countryCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CityName", DbType="nvarchar(250)")] string cityName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tel1", DbType="nvarchar(250)")] string tel1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tel2", DbType="nvarchar(250)")] string tel2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="nvarchar(250)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TelMobile", DbType="nvarchar(250)")] string telMobile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WebAdr", DbType="nvarchar(250)")] string webAdr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateFileFolders", DbType="Bit")] System.Nullable<bool> createFileFolders, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PrimaryCompId", DbType="Int")] System.Nullable<int> primaryCompId)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resId, resName, custTypeId, serverFolderId, resFoldername, empRespId, projectName, teamID, payTermId, pricelistID, langId, currencyID, jobAdmFeeMatID, matGrpID, custCode1, custCode2, custCode3, custCode4, custCode5, custNo, adrL1, adrL2, postCode, countryCode, cityName, tel1, tel2, fax, telMobile, webAdr, createFileFolders, primaryCompId);
			resId = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PipelineConvert2Job")]
		public int PipelineConvert2Job([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PipelineId", DbType="Int")] System.Nullable<int> pipelineId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobId", DbType="Int")] ref System.Nullable<int> newJobId)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, pipelineId, custId, newJobId);
			newJobId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PipelineCreateNew")]
		public int PipelineCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PipelineResourceId", DbType="Int")] System.Nullable<int> pipelineResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResponsibleEmpId", DbType="Int")] System.Nullable<int> responsibleEmpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(255)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PipelineId", DbType="Int")] ref System.Nullable<int> pipelineId)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, pipelineResourceId, compId, currencyId, responsibleEmpId, title, pipelineId);
			pipelineId = ((System.Nullable<int>)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPipelineResourceList", IsComposable=true)]
		public IQueryable<GetPipelineResourceListResult> GetPipelineResourceList()
		{
			return this.CreateMethodCallQuery<GetPipelineResourceListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCompanyList", IsComposable=true)]
		public IQueryable<GetCompanyListResult> GetCompanyList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyType", DbType="Int")] System.Nullable<int> companyType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeNonActive", DbType="Bit")] System.Nullable<bool> includeNonActive)
		{
			return this.CreateMethodCallQuery<GetCompanyListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyType, includeNonActive);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPipelineLeadingToSalesActivityList", IsComposable=true)]
		public IQueryable<GetPipelineLeadingToSalesActivityListResult> GetPipelineLeadingToSalesActivityList()
		{
			return this.CreateMethodCallQuery<GetPipelineLeadingToSalesActivityListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCheckDuplicateName")]
		public int ResCheckDuplicateName([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceName", DbType="NVarChar(255)")] string resourceName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceParentId", DbType="Int")] System.Nullable<int> resourceParentId)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceName, resourceParentId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobForPipelineUsage", IsComposable=true)]
		public IQueryable<GetJobForPipelineUsageResult> GetJobForPipelineUsage([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PipelineId", DbType="Int")] System.Nullable<int> pipelineId)
		{
			return this.CreateMethodCallQuery<GetJobForPipelineUsageResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pipelineId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DimensionGetValueList")]
		public ISingleResult<DimensionGetValueListResult> DimensionGetValueList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, dimNum);
			return ((ISingleResult<DimensionGetValueListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetResourceFolderUncList", IsComposable=true)]
		public IQueryable<GetResourceFolderUncListResult> GetResourceFolderUncList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId)
		{
			return this.CreateMethodCallQuery<GetResourceFolderUncListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceId);
		}
	}
}
#pragma warning restore 1591
