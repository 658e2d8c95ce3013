namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using WorkBook.Server.BusinessLogic;


    /// <summary>
    /// Represents the DomainContext corresponding to 'PipelineManagementDomainService'.
    /// </summary>
    public sealed partial class PipelineManagementDomainContext : DomainContext
    {
        #region Client Service Interface Implementation
        /// <summary>
        /// The IPipelineManagementDomainServiceContract ServiceContract implementation used to import and expose
        /// the 'PipelineManagementDomainService' Web service within the DomainContext..
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPipelineManagementDomainServiceContract
        {
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/AddJobToPipelineDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/AddJobToPipeline", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/AddJobToPipelineResponse")]
            System.IAsyncResult BeginAddJobToPipeline(int pipelineId, int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            void EndAddJobToPipeline(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/CancelJobDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/CancelJob", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/CancelJobResponse")]
            System.IAsyncResult BeginCancelJob(int pipelineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            void EndCancelJob(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/ConvertTextBytesToUTF8", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/CreateNewContactDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/CreateNewContact", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/CreateNewContactResponse")]
            System.IAsyncResult BeginCreateNewContact(Ress currentRess, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            System.Nullable<int> EndCreateNewContact(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/DimensionGetValueList", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/DimensionGetValueListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/DimensionGetValueListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginDimensionGetValueList(int uID, System.Nullable<int> compId, int dimNum, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<DimensionGetValueListResult> EndDimensionGetValueList(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/DoesEmailExistDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/DoesEmailExist", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/DoesEmailExistResponse")]
            System.IAsyncResult BeginDoesEmailExist(string email, int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            bool EndDoesEmailExist(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/DupPipelineForDetailDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/DupPipelineForDetail", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/DupPipelineForDetailResponse")]
            System.IAsyncResult BeginDupPipelineForDetail(System.Nullable<int> pipelineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            void EndDupPipelineForDetail(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/FilterPipelineOverviewDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/FilterPipelineOverview", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/FilterPipelineOverviewResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginFilterPipelineOverview(System.Nullable<int> resourceId, System.Nullable<int> responsibleResourceId, System.Nullable<int> ratingId, System.Nullable<int> statusId, System.Nullable<int> dimentionType, System.Nullable<int> dimentsionValue, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, bool isActive, System.Collections.Generic.IEnumerable<int> companyIds, System.Collections.Generic.IEnumerable<int> stageIds, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<PipelineOverview> EndFilterPipelineOverview(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/FilterPipelineOverviewSingle", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/FilterPipelineOverviewSingleResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/FilterPipelineOverviewSingleDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginFilterPipelineOverviewSingle(int pipelineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<PipelineOverview> EndFilterPipelineOverviewSingle(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetActiveAttributesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetActiveAttributes", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetActiveAttributesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActiveAttributes(int resourceActivityId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Attribute> EndGetActiveAttributes(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetActivePipelineOverviewByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetActivePipelineOverviewById", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetActivePipelineOverviewByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivePipelineOverviewById(int pipelineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<ActivePipelineOverview> EndGetActivePipelineOverviewById(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetActivitiesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetActivities", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetActivitiesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivities(System.Nullable<int> resourceId, bool hideClosedActivities, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<ResActivityTemp> EndGetActivities(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetActivityAttributesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetActivityAttributes", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetActivityAttributesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivityAttributes(System.Nullable<int> resActId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<ActivityAttr> EndGetActivityAttributes(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetActivityTypeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetActivityType", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetActivityTypeResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivityType(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<ResActivityType> EndGetActivityType(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetAllContactsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetAllContacts", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetAllContactsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllContacts(System.Nullable<int> parentResId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Ress> EndGetAllContacts(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetAllPipelineShareResourceListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetAllPipelineShareResourceList", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetAllPipelineShareResourceListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllPipelineShareResourceList(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<PipelineShareResourceList> EndGetAllPipelineShareResourceList(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetAttributeDetail", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetAttributeDetailResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetAttributeDetailDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetAttributeDetail(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<AttributeDetail> EndGetAttributeDetail(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetBasicSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetCityNameDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetCityName", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetCityNameResponse")]
            System.IAsyncResult BeginGetCityName(System.Nullable<int> countryId, string countryCd, string postCd, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            string EndGetCityName(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetComp", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetCompResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetCompDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetComp(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Comp> EndGetComp(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetCompanyByCompanyIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetCompanyByCompanyId", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetCompanyByCompanyIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompanyByCompanyId(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Comp> EndGetCompanyByCompanyId(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetCompanyListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetCompanyList", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetCompanyListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompanyList(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<GetCompanyListResult> EndGetCompanyList(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetCompanySetting", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetCompanySettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetContactDetailDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetContactDetail", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetContactDetailResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetContactDetail(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Ress> EndGetContactDetail(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetContactPersons", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetContactPersonsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetContactPersonsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetContactPersons(int parentResourceId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<RessSimple> EndGetContactPersons(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetContactsByInterestCodeId", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetContactsByInterestCodeIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetContactsByInterestCodeIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetContactsByInterestCodeId(System.Nullable<int> resourceId, InterestGroupTemp interest, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            System.Nullable<int> EndGetContactsByInterestCodeId(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetContactsByRessTypeID", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetContactsByRessTypeIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetContactsByRessTypeIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetContactsByRessTypeID(System.Nullable<int> ressTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Ress> EndGetContactsByRessTypeID(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetContactsForACBDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetContactsForACB", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetContactsForACBResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetContactsForACB(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Ress> EndGetContactsForACB(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetContactsForRessDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetContactsForRess", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetContactsForRessResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetContactsForRess(int resid, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Ress> EndGetContactsForRess(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetContactsForRessWithoutRessDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetContactsForRessWithoutRess", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetContactsForRessWithoutRessResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetContactsForRessWithoutRess(System.Nullable<int> ressId, int parentRessId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Ress> EndGetContactsForRessWithoutRess(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetCountriesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetCountries", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetCountriesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCountries(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Country> EndGetCountries(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetCountryCountiesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetCountryCounties", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetCountryCountiesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCountryCounties(string countryCd, int stateId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<CountryCounty> EndGetCountryCounties(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetCountryStates", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetCountryStatesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetCountryStatesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCountryStates(string countryCd, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<CountryState> EndGetCountryStates(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetCurrencies", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetCurrenciesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetCurrenciesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetCurrencies(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Currency> EndGetCurrencies(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetDimensionsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetDimensions", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetDimensionsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimensions(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<DimensionPipeline> EndGetDimensions(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetDimensionSetting", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetDimensionSettingResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetDimensionSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetDimensionSetting(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<DimensionSettingData> EndGetDimensionSetting(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetEmpListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetEmpList", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetEmpListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmpList(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<EmpList> EndGetEmpList(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetEmpListByEmpId", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetEmpListByEmpIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetEmpListByEmpIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetEmpListByEmpId(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<EmpList> EndGetEmpListByEmpId(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetEmployeeLookupDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetEmployeeLookup", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetEmployeeLookupResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmployeeLookup(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<EmployeeLookup> EndGetEmployeeLookup(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetEmployees", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetEmployeesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetEmployeesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<EmpList> EndGetEmployees(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetGroupAndSubjects", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetGroupAndSubjectsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetGroupAndSubjectsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetGroupAndSubjects(System.Nullable<int> resourceId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<InterestGroupTemp> EndGetGroupAndSubjects(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetIndustriesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetIndustries", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetIndustriesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetIndustries(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Business> EndGetIndustries(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetInterestGroupDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetInterestGroup", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetInterestGroupResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetInterestGroup(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<InterestGroup> EndGetInterestGroup(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetJobByJobIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetJobByJobId", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetJobByJobIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobByJobId(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Job> EndGetJobByJobId(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetJobOverallEconomyView", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetJobOverallEconomyViewResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetJobOverallEconomyViewDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetJobOverallEconomyView(int custId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<JobOverallEconomyView> EndGetJobOverallEconomyView(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetJobOverallEconomyViewByPipelineId", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetJobOverallEconomyViewByPipelineIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetJobOverallEconomyViewByPipelineIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobOverallEconomyViewByPipelineId(int pipelineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<JobOverallEconomyView> EndGetJobOverallEconomyViewByPipelineId(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetJobs", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetJobsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetJobsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetJobs(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Job> EndGetJobs(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetListJobForPipelineDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetListJobForPipeline", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetListJobForPipelineResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetListJobForPipeline(int pipelineId, bool listAllJobs, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<GetJobForPipelineUsageResult> EndGetListJobForPipeline(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetMailList", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetMailListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetMailListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetMailList(System.Nullable<int> resourceId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<DocumentMail> EndGetMailList(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetManagementPipelineRating", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetManagementPipelineRatingResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetManagementPipelineRatingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetManagementPipelineRating(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<ManagementPipelineRating> EndGetManagementPipelineRating(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetManagementPipelineStatusDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetManagementPipelineStatus", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetManagementPipelineStatusResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetManagementPipelineStatus(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<ManagementPipelineStatus> EndGetManagementPipelineStatus(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetMessageByIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetMessageByIDWithLcidDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetNewbizzCustomerList", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetNewbizzCustomerListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetNewbizzCustomerListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetNewbizzCustomerList(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Cust> EndGetNewbizzCustomerList(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetNewbizzCustomerListForACBDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetNewbizzCustomerListForACB", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetNewbizzCustomerListForACBResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetNewbizzCustomerListForACB(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Cust> EndGetNewbizzCustomerListForACB(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetNewJobMethodDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetNewJobMethod", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetNewJobMethodResponse")]
            System.IAsyncResult BeginGetNewJobMethod(int compId, int custId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            int EndGetNewJobMethod(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetOnePipeline", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetOnePipelineResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetOnePipelineDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetOnePipeline(int pipeLineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Pipeline> EndGetOnePipeline(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetOperatingCompaniesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetOperatingCompanies", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetOperatingCompaniesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetOperatingCompanies(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Comp> EndGetOperatingCompanies(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetParentRessInfo", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetParentRessInfoResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetParentRessInfoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetParentRessInfo(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<ParentRessInfo> EndGetParentRessInfo(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPartnerEditListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPartnerEditList", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPartnerEditListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPartnerEditList(string searchWord, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Ress> EndGetPartnerEditList(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipeline", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipelineResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPipeline(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Pipeline> EndGetPipeline(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineByPipelineIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineByPipelineId", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipelineByPipelineIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineByPipelineId(int pipelineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Pipeline> EndGetPipelineByPipelineId(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipeLineDetail", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipeLineDetailResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipeLineDetailDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPipeLineDetail(int pipeLineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<PipelineDetail> EndGetPipeLineDetail(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipeLineForDetailById", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipeLineForDetailByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipeLineForDetailByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPipeLineForDetailById(int pipeLineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<PipelineForDetail> EndGetPipeLineForDetailById(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineIndexByResourceIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineIndexByResourceId", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipelineIndexByResourceIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineIndexByResourceId(int resouceId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<PipelineIndex> EndGetPipelineIndexByResourceId(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineLeadSourceResourceList", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipelineLeadSourceResourceListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineLeadSourceResourceListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPipelineLeadSourceResourceList(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<PipelineLeadSourceResourceList> EndGetPipelineLeadSourceResourceList(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineOverviewDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineOverview", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipelineOverviewResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineOverview(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<PipelineOverview> EndGetPipelineOverview(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineOverviewByPipeLineId", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipelineOverviewByPipeLineIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineOverviewByPipeLineIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPipelineOverviewByPipeLineId(System.Nullable<int> pipeLineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<PipelineOverview> EndGetPipelineOverviewByPipeLineId(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineOverviewByResourceId", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipelineOverviewByResourceIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineOverviewByResourceIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPipelineOverviewByResourceId(int resourceId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<ActivePipelineOverview> EndGetPipelineOverviewByResourceId(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelinePaymentScheduleDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelinePaymentSchedule", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipelinePaymentScheduleResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelinePaymentSchedule(int pipelineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<PipelinePaymentScheduleView> EndGetPipelinePaymentSchedule(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineResourceList", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipelineResourceListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineResourceListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPipelineResourceList(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<GetPipelineResourceListResult> EndGetPipelineResourceList(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineResourceTypeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineResourceType", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipelineResourceTypeResponse")]
            System.IAsyncResult BeginGetPipelineResourceType(int pipelineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            int EndGetPipelineResourceType(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineShare", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipelineShareResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineShareDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetPipelineShare(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<PipelineShare> EndGetPipelineShare(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipeLineShareByPipeLineIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipeLineShareByPipeLineId", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipeLineShareByPipeLineIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipeLineShareByPipeLineId(int pipeLineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<PipelineShare> EndGetPipeLineShareByPipeLineId(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineShareResourceListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetPipelineShareResourceList", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetPipelineShareResourceListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineShareResourceList(int pipeLineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<PipelineShareResourceList> EndGetPipelineShareResourceList(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetProbability", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetProbabilityResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetProbabilityDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetProbability(int status, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            decimal EndGetProbability(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/getReferenceDataObjectDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/getReferenceDataObject", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/getReferenceDataObjectResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BegingetReferenceDataObject(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<ReferenceDataObject> EndgetReferenceDataObject(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetResActivities", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetResActivitiesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetResActivitiesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetResActivities(int ressActId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<ResActivity> EndGetResActivities(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetResActivityPipelineDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetResActivityPipeline", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetResActivityPipelineResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResActivityPipeline(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<ResActivityPipeline> EndGetResActivityPipeline(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetResourceSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetRessForACBDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetRessForACB", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetRessForACBResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessForACB(System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<Ress> EndGetRessForACB(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetRootFolderDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetRootFolder", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetRootFolderResponse")]
            System.IAsyncResult BeginGetRootFolder(int resourceTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            string EndGetRootFolder(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetSpecicPipelineResourceListBasedOnRessId", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetSpecicPipelineResourceListBasedOnRessIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetSpecicPipelineResourceListBasedOnRessIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetSpecicPipelineResourceListBasedOnRessId(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            RessSimple EndGetSpecicPipelineResourceListBasedOnRessId(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/GetSuggestedPipelineCurrencyDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/GetSuggestedPipelineCurrency", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/GetSuggestedPipelineCurrencyResponse")]
            System.IAsyncResult BeginGetSuggestedPipelineCurrency(int resourceId, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            System.Nullable<int> EndGetSuggestedPipelineCurrency(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/InterestAdd", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/InterestAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/InterestAddDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginInterestAdd(System.Nullable<int> groupId, string interestName, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            System.Nullable<int> EndInterestAdd(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/InterestDeleteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/InterestDelete", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/InterestDeleteResponse")]
            System.IAsyncResult BeginInterestDelete(System.Nullable<int> interestId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            System.Nullable<int> EndInterestDelete(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/InterestGroupAdd", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/InterestGroupAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/InterestGroupAddDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginInterestGroupAdd(string groupName, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            System.Nullable<int> EndInterestGroupAdd(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/InterestGroupDelete", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/InterestGroupDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/InterestGroupDeleteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginInterestGroupDelete(System.Nullable<int> groupId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            System.Nullable<int> EndInterestGroupDelete(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/InterestGroupRename", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/InterestGroupRenameResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/InterestGroupRenameDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginInterestGroupRename(System.Nullable<int> groupId, string groupName, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            System.Nullable<int> EndInterestGroupRename(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/InterestRenameDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/InterestRename", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/InterestRenameResponse")]
            System.IAsyncResult BeginInterestRename(System.Nullable<int> interestId, string interestName, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            System.Nullable<int> EndInterestRename(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/IsEmailUsed", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/IsEmailUsedResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/IsEmailUsedDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginIsEmailUsed(string email, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            string EndIsEmailUsed(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/IsPipelineLinkedToSingleJobDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/IsPipelineLinkedToSingleJob", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/IsPipelineLinkedToSingleJobResponse")]
            System.IAsyncResult BeginIsPipelineLinkedToSingleJob(int pipelineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            int EndIsPipelineLinkedToSingleJob(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/MailDeletedDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/MailDeleted", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/MailDeletedResponse")]
            System.IAsyncResult BeginMailDeleted(System.Nullable<int> docId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            void EndMailDeleted(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/MakeNewPipelineDetail", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/MakeNewPipelineDetailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/MakeNewPipelineDetailDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginMakeNewPipelineDetail(PipelineDetail pipelineDetail, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            void EndMakeNewPipelineDetail(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/MakeNewPipelineForDetailDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/MakeNewPipelineForDetail", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/MakeNewPipelineForDetailResponse")]
            System.IAsyncResult BeginMakeNewPipelineForDetail(PipelineForDetail pipelineDetail, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            void EndMakeNewPipelineForDetail(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/MergeContact", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/MergeContactResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/MergeContactDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginMergeContact(System.Nullable<int> contactId, System.Nullable<int> mergeContactId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            void EndMergeContact(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/PipelineConvertToJobDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/PipelineConvertToJob", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/PipelineConvertToJobResponse")]
            System.IAsyncResult BeginPipelineConvertToJob(int pipelineId, System.Nullable<int> custId, System.Nullable<int> resourceId, System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            int EndPipelineConvertToJob(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/RemovePipelineFromJob", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/RemovePipelineFromJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/RemovePipelineFromJobDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginRemovePipelineFromJob(int jobId, int pipelineId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            void EndRemovePipelineFromJob(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/ResourceCreateConvertDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/ResourceCreateConvert", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/ResourceCreateConvertResponse")]
            System.IAsyncResult BeginResourceCreateConvert(int resourceId, int resourceTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            void EndResourceCreateConvert(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/ResourceInterestUpdate", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/ResourceInterestUpdateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/ResourceInterestUpdateDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginResourceInterestUpdate(int ressId, System.Nullable<int> interestGroupId, System.Nullable<int> interestId, System.Nullable<bool> isChecked, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            void EndResourceInterestUpdate(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/RessSetLeadSourceDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/RessSetLeadSource", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/RessSetLeadSourceResponse")]
            System.IAsyncResult BeginRessSetLeadSource(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            void EndRessSetLeadSource(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/SalesLeadDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/SalesLead", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/SalesLeadResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginSalesLead(int res, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            QueryResult<PickList> EndSalesLead(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/ShouldWeConvertCustomer", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/ShouldWeConvertCustomerResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/ShouldWeConvertCustomerDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginShouldWeConvertCustomer(int resourceId, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            bool EndShouldWeConvertCustomer(System.IAsyncResult result);
            
            /// <remarks/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PipelineManagementDomainService/SubmitChangesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PipelineManagementDomainService/SubmitChanges", ReplyAction = "http://tempuri.org/PipelineManagementDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <remarks/>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #endregion
    }
}
