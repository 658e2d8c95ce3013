namespace WorkBook.Server.Services {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices;

    
    /// <summary>
    /// Context class for domain service <see cref="WorkBook.Server.Services.JobFilterDomainService"/>.
    /// </summary>
    public sealed class JobFilterDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobFilterDomainContext"/> class.
        /// </summary>
        public JobFilterDomainContext() : 
                this(new WebDomainClient<IJobFilterDomainServiceContract>(new Uri("WorkBook-Server-Services-JobFilterDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobFilterDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">The JobFilterDomainService service URI.</param>
        public JobFilterDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IJobFilterDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobFilterDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this DomainContext.</param>
        public JobFilterDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// ServiceContractAttribute used for DomainContext WCF clients.
        /// </summary>
        [ServiceContract()]
        public interface IJobFilterDomainServiceContract {
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobFilterDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobFilterDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/ConvertTextBytesToUTF8StringDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetAllClients", ReplyAction="http://tempuri.org/JobFilterDomainService/GetAllClientsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetAllClientsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAllClients(System.Nullable<int> uid, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobProjectFilter.Client> EndGetAllClients(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetAllProject", ReplyAction="http://tempuri.org/JobFilterDomainService/GetAllProjectResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetAllProjectDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAllProject(int uid, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobProjectFilter.RessProjekter> EndGetAllProject(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobFilterDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetClienGroups", ReplyAction="http://tempuri.org/JobFilterDomainService/GetClienGroupsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetClienGroupsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetClienGroups(System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobProjectFilter.CustGrp> EndGetClienGroups(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetCompanies", ReplyAction="http://tempuri.org/JobFilterDomainService/GetCompaniesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetCompaniesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobProjectFilter.Company> EndGetCompanies(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobFilterDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetCustomers", ReplyAction="http://tempuri.org/JobFilterDomainService/GetCustomersResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetCustomersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetCustomers(System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobProjectFilter.Customer> EndGetCustomers(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetEmployees", ReplyAction="http://tempuri.org/JobFilterDomainService/GetEmployeesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetEmployeesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobProjectFilter.Employee> EndGetEmployees(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetJobFilter", ReplyAction="http://tempuri.org/JobFilterDomainService/GetJobFilterResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetJobFilterDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJobFilter(System.Nullable<int> uId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobProjectFilter.JobFilter> EndGetJobFilter(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetJobFilterListView", ReplyAction="http://tempuri.org/JobFilterDomainService/GetJobFilterListViewResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetJobFilterListViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJobFilterListView(System.Nullable<int> uId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobProjectFilter.JobFilter> EndGetJobFilterListView(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetJobs", ReplyAction="http://tempuri.org/JobFilterDomainService/GetJobsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetJobsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJobs(System.Nullable<int> filterJobStatus, string filterCustomerCombination, System.Nullable<int> filterJobResponsible, string filterText, System.Nullable<System.DateTime> filterFromDate, System.Nullable<System.DateTime> filterToDate, System.Nullable<int> customerId, System.Nullable<int> projectId, System.Nullable<int> companyId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobProjectFilter.Job> EndGetJobs(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetJobStatuses", ReplyAction="http://tempuri.org/JobFilterDomainService/GetJobStatusesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetJobStatusesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJobStatuses(bool forJobCreation, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobProjectFilter.JobStatus> EndGetJobStatuses(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetJobStatusList", ReplyAction="http://tempuri.org/JobFilterDomainService/GetJobStatusListResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetJobStatusListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJobStatusList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobProjectFilter.JobStatus> EndGetJobStatusList(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobFilterDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobFilterDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetProjects", ReplyAction="http://tempuri.org/JobFilterDomainService/GetProjectsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetProjectsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetProjects(System.Nullable<int> filterJobStatus, string filterCustomerCombination, System.Nullable<int> filterJobResponsible, string filterText, System.Nullable<System.DateTime> filterFromDate, System.Nullable<System.DateTime> filterToDate, System.Nullable<int> customerId, System.Nullable<int> projectId, System.Nullable<int> companyId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobProjectFilter.Project> EndGetProjects(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetResAccesses", ReplyAction="http://tempuri.org/JobFilterDomainService/GetResAccessesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetResAccessesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetResAccesses(System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobProjectFilter.ResAccess> EndGetResAccesses(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobFilterDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/GetRessProjekters", ReplyAction="http://tempuri.org/JobFilterDomainService/GetRessProjektersResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/GetRessProjektersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetRessProjekters(System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobProjectFilter.RessProjekter> EndGetRessProjekters(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries pending changes only from the sets that allow them: Client,
            /// JobFilter and ResAccess.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobFilterDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobFilterDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobFilterDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="JobProjectFilter.Client"/> entities that can be queried
        /// using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobProjectFilter.Client> Clients {
            get {
                return this.EntityContainer.GetEntitySet<JobProjectFilter.Client>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="JobProjectFilter.CustGrp"/> entities that can be queried
        /// using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobProjectFilter.CustGrp> CustGrps {
            get {
                return this.EntityContainer.GetEntitySet<JobProjectFilter.CustGrp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="JobProjectFilter.Company"/> entities that can be queried
        /// using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobProjectFilter.Company> Companies {
            get {
                return this.EntityContainer.GetEntitySet<JobProjectFilter.Company>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="JobProjectFilter.Customer"/> entities that can be queried
        /// using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobProjectFilter.Customer> Customers {
            get {
                return this.EntityContainer.GetEntitySet<JobProjectFilter.Customer>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="JobProjectFilter.Employee"/> entities that can be queried
        /// using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobProjectFilter.Employee> Employees {
            get {
                return this.EntityContainer.GetEntitySet<JobProjectFilter.Employee>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="JobProjectFilter.RessProjekter"/> entities that can be queried
        /// using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobProjectFilter.RessProjekter> RessProjekters {
            get {
                return this.EntityContainer.GetEntitySet<JobProjectFilter.RessProjekter>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="JobProjectFilter.JobFilter"/> entities that can be queried
        /// using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobProjectFilter.JobFilter> JobFilters {
            get {
                return this.EntityContainer.GetEntitySet<JobProjectFilter.JobFilter>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="JobProjectFilter.Job"/> entities that can be queried
        /// using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobProjectFilter.Job> Jobs {
            get {
                return this.EntityContainer.GetEntitySet<JobProjectFilter.Job>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="JobProjectFilter.JobStatus"/> entities that can be queried
        /// using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobProjectFilter.JobStatus> JobStatus {
            // The property is named JobStatus, the same as its entity type, so inside this class
            // the plain name means the property.
            get {
                return this.EntityContainer.GetEntitySet<JobProjectFilter.JobStatus>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="JobProjectFilter.Project"/> entities that can be queried
        /// using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobProjectFilter.Project> Projects {
            get {
                return this.EntityContainer.GetEntitySet<JobProjectFilter.Project>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="JobProjectFilter.ResAccess"/> entities that can be queried
        /// using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobProjectFilter.ResAccess> ResAccesses {
            get {
                return this.EntityContainer.GetEntitySet<JobProjectFilter.ResAccess>();
            }
        }
        
        /// <summary>
        /// Get an <see cref="EntityQuery{T}"/> instance used to query <see cref="JobProjectFilter.Client"/> entities.
        /// </summary>
        /// <param name="uid">The value for the uid parameter of the query.</param>
        public EntityQuery<JobProjectFilter.Client> GetAllClientsQuery(System.Nullable<int> uid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Dictionary keys are matched by name to the service method's parameters, so spelling
            // and case matter. This query uses "uid", while GetJobFilter and GetJobFilterListView
            // use "uId". A null uid is still added and sent as a parameter.
            parameters.Add("uid", uid);
            // ValidateMethod checks the arguments against the operation's validation rules before
            // any request is built, and it throws on the calling thread if they fail. The name
            // passed here must stay in step with this method's name.
            this.ValidateMethod("GetAllClientsQuery", parameters);
            // Every query passes hasSideEffects false and isComposable true. That makes it a plain
            // request that matches the [WebGet] on the contract, and lets callers add Where,
            // OrderBy, Skip and Take, which are sent along with the query and run on the server.
            // If either flag changes, the contract attribute must still agree with it.
            return base.CreateQuery<JobProjectFilter.Client>("GetAllClients", parameters, false, true);
        }
        
        /// <summary>
        /// Get an <see cref="EntityQuery{T}"/> instance used to query <see cref="JobProjectFilter.RessProjekter"/> entities.
        /// </summary>
        /// <param name="uid">The value for the uid parameter of the query.</param>
        public EntityQuery<JobProjectFilter.RessProjekter> GetAllProjectQuery(int uid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uid", uid);
            this.ValidateMethod("GetAllProjectQuery", parameters);
            // The operation name passed to CreateQuery must equal the service method and the
            // contract's Begin/End pair (line 74). It is not the name of this wrapper.
            return base.CreateQuery<JobProjectFilter.RessProjekter>("GetAllProject", parameters, false, true);
        }
        
        /// <summary>
        /// Get an <see cref="EntityQuery{T}"/> instance used to query <see cref="JobProjectFilter.CustGrp"/> entities.
        /// </summary>
        public EntityQuery<JobProjectFilter.CustGrp> GetClienGroupsQuery() {
            this.ValidateMethod("GetClienGroupsQuery", null);
            return base.CreateQuery<JobProjectFilter.CustGrp>("GetClienGroups", null, false, true);
        }
        
        /// <summary>
        /// Get an <see cref="EntityQuery{T}"/> instance used to query <see cref="JobProjectFilter.Company"/> entities.
        /// </summary>
        public EntityQuery<JobProjectFilter.Company> GetCompaniesQuery() {
            this.ValidateMethod("GetCompaniesQuery", null);
            return base.CreateQuery<JobProjectFilter.Company>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Get an <see cref="EntityQuery{T}"/> instance used to query <see cref="JobProjectFilter.Customer"/> entities.
        /// </summary>
        public EntityQuery<JobProjectFilter.Customer> GetCustomersQuery() {
            this.ValidateMethod("GetCustomersQuery", null);
            return base.CreateQuery<JobProjectFilter.Customer>("GetCustomers", null, false, true);
        }
        
        /// <summary>
        /// Get an <see cref="EntityQuery{T}"/> instance used to query <see cref="JobProjectFilter.Employee"/> entities.
        /// </summary>
        public EntityQuery<JobProjectFilter.Employee> GetEmployeesQuery() {
            this.ValidateMethod("GetEmployeesQuery", null);
            return base.CreateQuery<JobProjectFilter.Employee>("GetEmployees", null, false, true);
        }
        
        /// <summary>
        /// Get an <see cref="EntityQuery{T}"/> instance used to query <see cref="JobProjectFilter.JobFilter"/> entities.
        /// </summary>
        /// <param name="uId">The value for the uId parameter of the query.</param>
        public EntityQuery<JobProjectFilter.JobFilter> GetJobFilterQuery(System.Nullable<int> uId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uId", uId);
            this.ValidateMethod("GetJobFilterQuery", parameters);
            return base.CreateQuery<JobProjectFilter.JobFilter>("GetJobFilter", parameters, false, true);
        }
        
        /// <summary>
        /// Get an <see cref="EntityQuery{T}"/> instance used to query <see cref="JobProjectFilter.JobFilter"/> entities.
        /// </summary>
        /// <param name="uId">The value for the uId parameter of the query.</param>
        public EntityQuery<JobProjectFilter.JobFilter> GetJobFilterListViewQuery(System.Nullable<int> uId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uId", uId);
            this.ValidateMethod("GetJobFilterListViewQuery", parameters);
            return base.CreateQuery<JobProjectFilter.JobFilter>("GetJobFilterListView", parameters, false, true);
        }
        
        /// <summary>
        /// Get an <see cref="EntityQuery{T}"/> instance used to query <see cref="JobProjectFilter.Job"/> entities.
        /// </summary>
        /// <param name="filterJobStatus">The value for the filterJobStatus parameter of the query.</param>
        /// <param name="filterCustomerCombination">The value for the filterCustomerCombination parameter of the query.</param>
        /// <param name="filterJobResponsible">The value for the filterJobResponsible parameter of the query.</param>
        /// <param name="filterText">The value for the filterText parameter of the query.</param>
        /// <param name="filterFromDate">The value for the filterFromDate parameter of the query.</param>
        /// <param name="filterToDate">The value for the filterToDate parameter of the query.</param>
        /// <param name="customerId">The value for the customerId parameter of the query.</param>
        /// <param name="projectId">The value for the projectId parameter of the query.</param>
        /// <param name="companyId">The value for the companyId parameter of the query.</param>
        public EntityQuery<JobProjectFilter.Job> GetJobsQuery(System.Nullable<int> filterJobStatus, string filterCustomerCombination, System.Nullable<int> filterJobResponsible, string filterText, System.Nullable<System.DateTime> filterFromDate, System.Nullable<System.DateTime> filterToDate, System.Nullable<int> customerId, System.Nullable<int> projectId, System.Nullable<int> companyId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("filterJobStatus", filterJobStatus);
            parameters.Add("filterCustomerCombination", filterCustomerCombination);
            parameters.Add("filterJobResponsible", filterJobResponsible);
            parameters.Add("filterText", filterText);
            // The dates travel as query parameters of a GET request, because the operation is
            // marked [WebGet].
            parameters.Add("filterFromDate", filterFromDate);
            parameters.Add("filterToDate", filterToDate);
            parameters.Add("customerId", customerId);
            parameters.Add("projectId", projectId);
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetJobsQuery", parameters);
            return base.CreateQuery<JobProjectFilter.Job>("GetJobs", parameters, false, true);
        }
        
        /// <summary>
        /// Get an <see cref="EntityQuery{T}"/> instance used to query <see cref="JobProjectFilter.JobStatus"/> entities.
        /// </summary>
        /// <param name="forJobCreation">The value for the forJobCreation parameter of the query.</param>
        public EntityQuery<JobProjectFilter.JobStatus> GetJobStatusesQuery(bool forJobCreation) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("forJobCreation", forJobCreation);
            this.ValidateMethod("GetJobStatusesQuery", parameters);
            return base.CreateQuery<JobProjectFilter.JobStatus>("GetJobStatuses", parameters, false, true);
        }
        
        /// <summary>
        /// Get an <see cref="EntityQuery{T}"/> instance used to query <see cref="JobProjectFilter.JobStatus"/> entities.
        /// </summary>
        public EntityQuery<JobProjectFilter.JobStatus> GetJobStatusListQuery() {
            this.ValidateMethod("GetJobStatusListQuery", null);
            return base.CreateQuery<JobProjectFilter.JobStatus>("GetJobStatusList", null, false, true);
        }
        
        /// <summary>
        /// Get an <see cref="EntityQuery{T}"/> instance used to query <see cref="JobProjectFilter.Project"/> entities.
        /// </summary>
        /// <param name="filterJobStatus">The value for the filterJobStatus parameter of the query.</param>
        /// <param name="filterCustomerCombination">The value for the filterCustomerCombination parameter of the query.</param>
        /// <param name="filterJobResponsible">The value for the filterJobResponsible parameter of the query.</param>
        /// <param name="filterText">The value for the filterText parameter of the query.</param>
        /// <param name="filterFromDate">The value for the filterFromDate parameter of the query.</param>
        /// <param name="filterToDate">The value for the filterToDate parameter of the query.</param>
        /// <param name="customerId">The value for the customerId parameter of the query.</param>
        /// <param name="projectId">The value for the projectId parameter of the query.</param>
        /// <param name="companyId">The value for the companyId parameter of the query.</param>
        public EntityQuery<JobProjectFilter.Project> GetProjectsQuery(System.Nullable<int> filterJobStatus, string filterCustomerCombination, System.Nullable<int> filterJobResponsible, string filterText, System.Nullable<System.DateTime> filterFromDate, System.Nullable<System.DateTime> filterToDate, System.Nullable<int> customerId, System.Nullable<int> projectId, System.Nullable<int> companyId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("filterJobStatus", filterJobStatus);
            parameters.Add("filterCustomerCombination", filterCustomerCombination);
            parameters.Add("filterJobResponsible", filterJobResponsible);
            parameters.Add("filterText", filterText);
            parameters.Add("filterFromDate", filterFromDate);
            parameters.Add("filterToDate", filterToDate);
            parameters.Add("customerId", customerId);
            parameters.Add("projectId", projectId);
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetProjectsQuery", parameters);
            return base.CreateQuery<JobProjectFilter.Project>("GetProjects", parameters, false, true);
        }
        
        /// <summary>
        /// Get an <see cref="EntityQuery{T}"/> instance used to query <see cref="JobProjectFilter.ResAccess"/> entities.
        /// </summary>
        public EntityQuery<JobProjectFilter.ResAccess> GetResAccessesQuery() {
            this.ValidateMethod("GetResAccessesQuery", null);
            return base.CreateQuery<JobProjectFilter.ResAccess>("GetResAccesses", null, false, true);
        }
        
        /// <summary>
        /// Get an <see cref="EntityQuery{T}"/> instance used to query <see cref="JobProjectFilter.RessProjekter"/> entities.
        /// </summary>
        public EntityQuery<JobProjectFilter.RessProjekter> GetRessProjektersQuery() {
            this.ValidateMethod("GetRessProjektersQuery", null);
            return base.CreateQuery<JobProjectFilter.RessProjekter>("GetRessProjekters", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the data parameter to the operation invocation.</param>
        /// <param name="callback">An optional callback to invoke when the invocation is completed. If specified, the callback will always be 
        /// invoked regardless of whether the operation succeeded or failed.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the callback delegate when the invocation is completed.
        /// This parameter can be null if no state object is required.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Invoke operations pass hasSideEffects true, so they are sent as POST rather than
            // GET. This lets a byte array body of any size go in the body instead of the URL. The
            // callback overload returns the same operation that it passes to the callback.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the data parameter to the operation invocation.</param>
        /// <returns>The invocation instance.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Without a callback, the caller must check HasError on the returned operation once it
            // completes. If the error is not marked as handled, RIA Services raises it as an
            // exception.
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the data parameter to the operation invocation.</param>
        /// <param name="callback">An optional callback to invoke when the invocation is completed. If specified, the callback will always be 
        /// invoked regardless of whether the operation succeeded or failed.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the callback delegate when the invocation is completed.
        /// This parameter can be null if no state object is required.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the data parameter to the operation invocation.</param>
        /// <returns>The invocation instance.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter to the operation invocation.</param>
        /// <param name="throwException">The value of the throwException parameter to the operation invocation.</param>
        /// <param name="callback">An optional callback to invoke when the invocation is completed. If specified, the callback will always be 
        /// invoked regardless of whether the operation succeeded or failed.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the callback delegate when the invocation is completed.
        /// This parameter can be null if no state object is required.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // throwException is passed through to the service unchanged. What happens on a missing
            // setting depends on the service, not this client.
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter to the operation invocation.</param>
        /// <param name="throwException">The value of the throwException parameter to the operation invocation.</param>
        /// <returns>The invocation instance.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the compId parameter to the operation invocation.</param>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter to the operation invocation.</param>
        /// <param name="throwException">The value of the throwException parameter to the operation invocation.</param>
        /// <param name="callback">An optional callback to invoke when the invocation is completed. If specified, the callback will always be 
        /// invoked regardless of whether the operation succeeded or failed.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the callback delegate when the invocation is completed.
        /// This parameter can be null if no state object is required.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // compId is a non-nullable int, so there is no way to ask for a setting without naming
            // a company.
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the compId parameter to the operation invocation.</param>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter to the operation invocation.</param>
        /// <param name="throwException">The value of the throwException parameter to the operation invocation.</param>
        /// <returns>The invocation instance.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter to the operation invocation.</param>
        /// <param name="callback">An optional callback to invoke when the invocation is completed. If specified, the callback will always be 
        /// invoked regardless of whether the operation succeeded or failed.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the callback delegate when the invocation is completed.
        /// This parameter can be null if no state object is required.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter to the operation invocation.</param>
        /// <returns>The invocation instance.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter to the operation invocation.</param>
        /// <param name="lcid">The value of the lcid parameter to the operation invocation.</param>
        /// <param name="callback">An optional callback to invoke when the invocation is completed. If specified, the callback will always be 
        /// invoked regardless of whether the operation succeeded or failed.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the callback delegate when the invocation is completed.
        /// This parameter can be null if no state object is required.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            // lcid is sent as a plain int alongside messageID. The other overload, GetMessageByID,
            // sends no culture at all.
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter to the operation invocation.</param>
        /// <param name="lcid">The value of the lcid parameter to the operation invocation.</param>
        /// <returns>The invocation instance.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the resourceId parameter to the operation invocation.</param>
        /// <param name="settingId">The value of the settingId parameter to the operation invocation.</param>
        /// <param name="callback">An optional callback to invoke when the invocation is completed. If specified, the callback will always be 
        /// invoked regardless of whether the operation succeeded or failed.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the callback delegate when the invocation is completed.
        /// This parameter can be null if no state object is required.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            // resourceId and settingId are both plain ints that go to the service unchanged.
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the resourceId parameter to the operation invocation.</param>
        /// <param name="settingId">The value of the settingId parameter to the operation invocation.</param>
        /// <returns>The invocation instance.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> representing the operations
        /// and entities exposed by this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>An <see cref="EntityContainer"/> containing the operations and entities exposed by this <see cref="DomainContext"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // A new container is created for each context, so entity sets and their cached
            // entities are never shared between JobFilterDomainContext instances.
            return new JobFilterDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the client generated code for this <see cref="DomainContext">domain context</see>.
        /// </summary>
        internal sealed class JobFilterDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Only Client, JobFilter and ResAccess can be changed here. The other sets are created
            /// with EntitySetOperations.None, so adding, editing or removing their entities throws
            /// on the client. Widening a set's operations has no effect unless the service also
            /// exposes the matching insert, update or delete methods for SubmitChanges to call.
            /// </summary>
            public JobFilterDomainContextEntityContainer() {
                this.CreateEntitySet<JobProjectFilter.Client>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<JobProjectFilter.Company>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobProjectFilter.CustGrp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobProjectFilter.Customer>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobProjectFilter.Employee>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobProjectFilter.Job>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobProjectFilter.JobFilter>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<JobProjectFilter.JobStatus>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobProjectFilter.Project>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // ResAccess is the only set that allows Add and Remove. Client and JobFilter
                // (lines 698 and 704) allow Edit only, so new or deleted entities of those types
                // are rejected before any request is made.
                this.CreateEntitySet<JobProjectFilter.ResAccess>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove);
                this.CreateEntitySet<JobProjectFilter.RessProjekter>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
