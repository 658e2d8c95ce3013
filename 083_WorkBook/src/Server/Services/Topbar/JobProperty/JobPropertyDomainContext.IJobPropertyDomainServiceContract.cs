namespace WorkBook.Server.Services.Topbar.JobProperty {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// Context class for domain service 'WorkBook.Server.Services.Topbar.JobProperty.JobPropertyDomainService'.
    /// </summary>
    public sealed partial class JobPropertyDomainContext : DomainContext {
        
        /// <summary>
        /// Contract for the service as defined by the server.
        /// </summary>
        [ServiceContractAttribute()]
        [GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "4.2.0.0")]
        public interface IJobPropertyDomainServiceContract {
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobPropertyDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/ConvertTextBytesToUTF8DomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobPropertyDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/CountFinancePosting", ReplyAction="http://tempuri.org/JobPropertyDomainService/CountFinancePostingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/CountFinancePostingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCountFinancePosting(int jobId, System.AsyncCallback callback, object asyncState);
            
            int EndCountFinancePosting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetAccountManagers", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetAccountManagersResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetAccountManagersDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccountManagers(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Ress> EndGetAccountManagers(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetBasicSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetCompanies", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetCompaniesResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetCompaniesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Comp> EndGetCompanies(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetCompanySettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetCountryList", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetCountryListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetCountryListDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountryList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Country> EndGetCountryList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetCustGrpList", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetCustGrpListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetCustGrpListDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustGrpList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<CustGrp> EndGetCustGrpList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetCustomerContact", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetCustomerContactResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetCustomerContactDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerContact(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<CustomerContact> EndGetCustomerContact(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetCustomerProduct", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetCustomerProductResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetCustomerProductDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerProduct(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<CustomerProduct> EndGetCustomerProduct(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetCustSegmentList", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetCustSegmentListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetCustSegmentListDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustSegmentList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<CustSegment> EndGetCustSegmentList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetDebtorListJobs", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetDebtorListJobsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetDebtorListJobsDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorListJobs(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<DebtorListJob> EndGetDebtorListJobs(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetDebtorListJobsWithFilter", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetDebtorListJobsWithFilterResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetDebtorListJobsWithFilterDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorListJobsWithFilter(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<DebtorListJob> EndGetDebtorListJobsWithFilter(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetDebtorListJobsWithOutFilter", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetDebtorListJobsWithOutFilterResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetDebtorListJobsWithOutFilterD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorListJobsWithOutFilter(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<DeliveryDebtorListJob> EndGetDebtorListJobsWithOutFilter(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetDimDataListNew", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetDimDataListNewResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetDimDataListNewDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDimDataListNew(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<DimData> EndGetDimDataListNew(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetDimensionDefaultJobValueList", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetDimensionDefaultJobValueListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetDimensionDefaultJobValueList" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDimensionDefaultJobValueList(int companyId, int customerId, System.Nullable<int> subsId, System.Nullable<int> customerContactId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<GetDimensionDefaultJobValueListResult> EndGetDimensionDefaultJobValueList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetDivisionList", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetDivisionListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetDivisionListDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDivisionList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Division> EndGetDivisionList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetEmpListBasics", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetEmpListBasicsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetEmpListBasicsDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpListBasics(System.AsyncCallback callback, object asyncState);
            
            QueryResult<EmpListBasic> EndGetEmpListBasics(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetFinAccounts", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetFinAccountsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetFinAccountsDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinAccounts(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<FinAccount> EndGetFinAccounts(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetJob", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetJobResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Job> EndGetJob(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetJobContactList", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetJobContactListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetJobContactListDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobContactList(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobContactList> EndGetJobContactList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetJobDefaultDimensionValues", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetJobDefaultDimensionValuesResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetJobDefaultDimensionValuesDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobDefaultDimensionValues(System.Nullable<int> compId, System.Nullable<int> custId, System.Nullable<int> custContactId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobDefaultDimensionValuesResult> EndGetJobDefaultDimensionValues(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetJobElements", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetJobElementsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetJobElementsDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobElements(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobElement> EndGetJobElements(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetJobIcSettings", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetJobIcSettingsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetJobIcSettingsDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobIcSettings(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobIcSetting> EndGetJobIcSettings(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetJobsByJobID", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetJobsByJobIDResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetJobsByJobIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobsByJobID(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Job> EndGetJobsByJobID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetJobTeamSettings", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetJobTeamSettingsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetJobTeamSettingsDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobTeamSettings(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Ress> EndGetJobTeamSettings(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetMessageByIDDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetMessageByIDWithLcidDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetMileageGrp", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetMileageGrpResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetMileageGrpDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMileageGrp(System.AsyncCallback callback, object asyncState);
            
            QueryResult<MileageRateGrp> EndGetMileageGrp(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetPipeline", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetPipelineResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetPipelineDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPipeline(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Pipeline> EndGetPipeline(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetPlatformList", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetPlatformListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetPlatformListDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPlatformList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Platform> EndGetPlatformList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetPricelistsByCustomerId", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetPricelistsByCustomerIdResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetPricelistsByCustomerIdDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPricelistsByCustomerId(int customerId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Pricelist> EndGetPricelistsByCustomerId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetPriceListsByJobId", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetPriceListsByJobIdResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetPriceListsByJobIdDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPriceListsByJobId(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<GetJobPricelistsResult> EndGetPriceListsByJobId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetPrimaryDepartmentOfJob", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetPrimaryDepartmentOfJobResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetPrimaryDepartmentOfJobDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPrimaryDepartmentOfJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PrimaryDepartment> EndGetPrimaryDepartmentOfJob(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetProStatus", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetProStatusResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetProStatusDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetProStatus(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SysJobProStatus> EndGetProStatus(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetQualityLevelList", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetQualityLevelListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetQualityLevelListDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetQualityLevelList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<QualityLevel> EndGetQualityLevelList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/getRefData", ReplyAction="http://tempuri.org/JobPropertyDomainService/getRefDataResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/getRefDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetRefData(System.AsyncCallback callback, object asyncState);
            
            QueryResult<RefData> EndgetRefData(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetRegionList", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetRegionListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetRegionListDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRegionList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Region> EndGetRegionList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetResourceList", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetResourceListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetResourceListDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceList(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ResourceListNotInJobTeam> EndGetResourceList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetResourceSettingDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetRessProjekterByRessId", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetRessProjekterByRessIdResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetRessProjekterByRessIdDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessProjekterByRessId(int ressId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<RessProjekter> EndGetRessProjekterByRessId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetSubsGrp", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetSubsGrpResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetSubsGrpDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsGrp(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsistenceAllowanceGrp> EndGetSubsGrp(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetSysJobtypeList", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetSysJobtypeListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetSysJobtypeListDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysJobtypeList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SysJobtype> EndGetSysJobtypeList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetSysJobtypes", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetSysJobtypesResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetSysJobtypesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysJobtypes(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SysJobtype> EndGetSysJobtypes(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetSysTeamList", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetSysTeamListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetSysTeamListDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysTeamList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SysTeam> EndGetSysTeamList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/GetwbMatGrp", ReplyAction="http://tempuri.org/JobPropertyDomainService/GetwbMatGrpResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/GetwbMatGrpDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetwbMatGrp(System.AsyncCallback callback, object asyncState);
            
            QueryResult<wbMatGrp> EndGetwbMatGrp(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/JobChangeCompany", ReplyAction="http://tempuri.org/JobPropertyDomainService/JobChangeCompanyResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/JobChangeCompanyDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobChangeCompany(int jobId, int companyId, System.AsyncCallback callback, object asyncState);
            
            int EndJobChangeCompany(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/JobDimensionUpdate", ReplyAction="http://tempuri.org/JobPropertyDomainService/JobDimensionUpdateResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/JobDimensionUpdateDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobDimensionUpdate(int userId, int jobId, System.Nullable<int> dim1, System.Nullable<int> dim2, System.Nullable<int> dim3, System.Nullable<int> dim4, System.Nullable<int> dim5, System.Nullable<int> dim6, System.Nullable<int> dim7, System.Nullable<int> dim8, System.Nullable<int> dim9, System.Nullable<int> dim10, System.Nullable<int> divisionId, System.Nullable<int> productId, System.Nullable<int> platformId, System.Nullable<int> teamId, System.Nullable<int> countryId, System.Nullable<int> regionId, System.Nullable<int> qualityLeveId, System.Nullable<int> custSegmentId, System.Nullable<int> custGrpId, System.Nullable<int> salesManagerEmpId, System.Nullable<int> productionManagerEmpId, System.Nullable<int> profitCenterId, System.Nullable<int> practiceAreaId, System.Nullable<int> consultingCenterId, System.Nullable<int> technologyId, System.AsyncCallback callback, object asyncState);
            
            void EndJobDimensionUpdate(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/JobManChargeableChange", ReplyAction="http://tempuri.org/JobPropertyDomainService/JobManChargeableChangeResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/JobManChargeableChangeDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobManChargeableChange(int jobId, bool isChargeable, System.AsyncCallback callback, object asyncState);
            
            void EndJobManChargeableChange(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/jobTeamAddTeamSP", ReplyAction="http://tempuri.org/JobPropertyDomainService/jobTeamAddTeamSPResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/jobTeamAddTeamSPDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginjobTeamAddTeamSP(int jobId, int teamId, System.AsyncCallback callback, object asyncState);
            
            void EndjobTeamAddTeamSP(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/JobTeamAddUser", ReplyAction="http://tempuri.org/JobPropertyDomainService/JobTeamAddUserResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/JobTeamAddUserDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobTeamAddUser(System.Nullable<int> jobId, System.Nullable<int> resId, System.AsyncCallback callback, object asyncState);
            
            int EndJobTeamAddUser(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/JobTeamDeleteUser", ReplyAction="http://tempuri.org/JobPropertyDomainService/JobTeamDeleteUserResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/JobTeamDeleteUserDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobTeamDeleteUser(System.Nullable<int> jobId, System.Nullable<int> resourceId, System.AsyncCallback callback, object asyncState);
            
            int EndJobTeamDeleteUser(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/TeamCleanupSP", ReplyAction="http://tempuri.org/JobPropertyDomainService/TeamCleanupSPResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/TeamCleanupSPDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTeamCleanupSP(int jobId, System.AsyncCallback callback, object asyncState);
            
            int EndTeamCleanupSP(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPropertyDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobPropertyDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPropertyDomainService/SubmitChangesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
