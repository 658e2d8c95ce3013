namespace WorkBook.Server.Services.Topbar.JobProperty {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Context class for domain service 'WorkBook.Server.Services.Topbar.JobProperty.JobPropertyDomainService'.
    /// </summary>
    public sealed partial class JobPropertyDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobPropertyDomainContext"/> class.
        /// </summary>
        public JobPropertyDomainContext() : 
                this(new WebDomainClient<JobPropertyDomainContext.IJobPropertyDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Topbar-JobProperty-JobPropertyDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobPropertyDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the Domain Service.</param>
        public JobPropertyDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<JobPropertyDomainContext.IJobPropertyDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the JobPropertyDomainContext class with the specified
        /// <see cref="DomainClient" />.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to be used by the context</param>
        public JobPropertyDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                // GetEntitySet throws if the container has no set for the type. Adding a property
                // means adding a matching CreateEntitySet call too.
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Comp"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<Comp> Comps {
            get {
                return this.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Country"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<Country> Countries {
            get {
                return this.EntityContainer.GetEntitySet<Country>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CustGrp"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<CustGrp> CustGrps {
            get {
                return this.EntityContainer.GetEntitySet<CustGrp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CustomerContact"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<CustomerContact> CustomerContacts {
            get {
                return this.EntityContainer.GetEntitySet<CustomerContact>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CustomerProduct"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<CustomerProduct> CustomerProducts {
            get {
                return this.EntityContainer.GetEntitySet<CustomerProduct>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CustSegment"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<CustSegment> CustSegments {
            get {
                return this.EntityContainer.GetEntitySet<CustSegment>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DebtorListJob"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<DebtorListJob> DebtorListJobs {
            get {
                return this.EntityContainer.GetEntitySet<DebtorListJob>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DeliveryDebtorListJob"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<DeliveryDebtorListJob> DeliveryDebtorListJobs {
            get {
                return this.EntityContainer.GetEntitySet<DeliveryDebtorListJob>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimData"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<DimData> DimDatas {
            get {
                return this.EntityContainer.GetEntitySet<DimData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetDimensionDefaultJobValueListResult"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<GetDimensionDefaultJobValueListResult> GetDimensionDefaultJobValueListResults {
            get {
                return this.EntityContainer.GetEntitySet<GetDimensionDefaultJobValueListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Division"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<Division> Divisions {
            get {
                return this.EntityContainer.GetEntitySet<Division>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpListBasic"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<EmpListBasic> EmpListBasics {
            get {
                return this.EntityContainer.GetEntitySet<EmpListBasic>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinAccount"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<FinAccount> FinAccounts {
            get {
                return this.EntityContainer.GetEntitySet<FinAccount>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Job"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<Job> Jobs {
            get {
                // GetJob and GetJobsByJobID both load into this one set. Entities with the same
                // key are merged into one instance rather than added twice.
                return this.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobContactList"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<JobContactList> JobContactLists {
            get {
                return this.EntityContainer.GetEntitySet<JobContactList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobDefaultDimensionValuesResult"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<JobDefaultDimensionValuesResult> JobDefaultDimensionValuesResults {
            get {
                return this.EntityContainer.GetEntitySet<JobDefaultDimensionValuesResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobElement"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<JobElement> JobElements {
            get {
                return this.EntityContainer.GetEntitySet<JobElement>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobIcSetting"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<JobIcSetting> JobIcSettings {
            get {
                return this.EntityContainer.GetEntitySet<JobIcSetting>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="MileageRateGrp"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<MileageRateGrp> MileageRateGrps {
            get {
                return this.EntityContainer.GetEntitySet<MileageRateGrp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Pipeline"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<Pipeline> Pipelines {
            get {
                return this.EntityContainer.GetEntitySet<Pipeline>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Platform"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<Platform> Platforms {
            get {
                return this.EntityContainer.GetEntitySet<Platform>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Pricelist"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<Pricelist> Pricelists {
            get {
                return this.EntityContainer.GetEntitySet<Pricelist>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobPricelistsResult"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<GetJobPricelistsResult> GetJobPricelistsResults {
            get {
                return this.EntityContainer.GetEntitySet<GetJobPricelistsResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PrimaryDepartment"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<PrimaryDepartment> PrimaryDepartments {
            get {
                return this.EntityContainer.GetEntitySet<PrimaryDepartment>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysJobProStatus"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<SysJobProStatus> SysJobProStatus {
            // The property has the same name as its entity type, so code inside this class that
            // writes SysJobProStatus alone refers to the property, not the type.
            get {
                return this.EntityContainer.GetEntitySet<SysJobProStatus>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="QualityLevel"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<QualityLevel> QualityLevels {
            get {
                return this.EntityContainer.GetEntitySet<QualityLevel>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RefData"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<RefData> RefDatas {
            get {
                return this.EntityContainer.GetEntitySet<RefData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Region"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<Region> Regions {
            get {
                return this.EntityContainer.GetEntitySet<Region>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourceListNotInJobTeam"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<ResourceListNotInJobTeam> ResourceListNotInJobTeams {
            get {
                return this.EntityContainer.GetEntitySet<ResourceListNotInJobTeam>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessProjekter"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<RessProjekter> RessProjekters {
            get {
                return this.EntityContainer.GetEntitySet<RessProjekter>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsistenceAllowanceGrp"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<SubsistenceAllowanceGrp> SubsistenceAllowanceGrps {
            get {
                return this.EntityContainer.GetEntitySet<SubsistenceAllowanceGrp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysJobtype"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<SysJobtype> SysJobtypes {
            get {
                return this.EntityContainer.GetEntitySet<SysJobtype>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysTeam"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<SysTeam> SysTeams {
            get {
                return this.EntityContainer.GetEntitySet<SysTeam>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="wbMatGrp"/> entities that can be deleted or updated.
        /// </summary>
        public EntitySet<wbMatGrp> wbMatGrps {
            get {
                return this.EntityContainer.GetEntitySet<wbMatGrp>();
            }
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetAccountManagers' query.
        /// </summary>
        public EntityQuery<Ress> GetAccountManagersQuery() {
            this.ValidateMethod("GetAccountManagersQuery", null);
            // The third argument, false, marks the query as free of side effects, so it can go as
            // a GET, which matches the WebGet attribute on the contract. The fourth, true, lets
            // callers add Where, OrderBy, Skip and Take, which run on the server.
            return base.CreateQuery<Ress>("GetAccountManagers", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetCompanies' query.
        /// </summary>
        public EntityQuery<Comp> GetCompaniesQuery() {
            this.ValidateMethod("GetCompaniesQuery", null);
            // Parameterless list queries like this return whatever the server filters for the
            // caller. Results accumulate in Comps across repeated loads unless the load option or
            // a Clear says otherwise.
            return base.CreateQuery<Comp>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetCountryList' query.
        /// </summary>
        public EntityQuery<Country> GetCountryListQuery() {
            this.ValidateMethod("GetCountryListQuery", null);
            return base.CreateQuery<Country>("GetCountryList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetCustGrpList' query.
        /// </summary>
        public EntityQuery<CustGrp> GetCustGrpListQuery() {
            this.ValidateMethod("GetCustGrpListQuery", null);
            return base.CreateQuery<CustGrp>("GetCustGrpList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetCustomerContact' query.
        /// </summary>
        public EntityQuery<CustomerContact> GetCustomerContactQuery(int jobId) {
            // The dictionary keys must match the server method's parameter names exactly. They are
            // sent by name, and a misspelt key is not caught at compile time.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            // ValidateMethod checks the parameters against the validation attributes of the named
            // method and throws before any request is sent. The name passed is the client method
            // name, with the Query suffix.
            this.ValidateMethod("GetCustomerContactQuery", parameters);
            // A job id that matches nothing gives an empty result, not an error. Callers must
            // handle an empty CustomerContacts set.
            return base.CreateQuery<CustomerContact>("GetCustomerContact", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetCustomerProduct' query.
        /// </summary>
        public EntityQuery<CustomerProduct> GetCustomerProductQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetCustomerProductQuery", parameters);
            return base.CreateQuery<CustomerProduct>("GetCustomerProduct", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetCustSegmentList' query.
        /// </summary>
        public EntityQuery<CustSegment> GetCustSegmentListQuery() {
            this.ValidateMethod("GetCustSegmentListQuery", null);
            return base.CreateQuery<CustSegment>("GetCustSegmentList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetDebtorListJobs' query.
        /// </summary>
        public EntityQuery<DebtorListJob> GetDebtorListJobsQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetDebtorListJobsQuery", parameters);
            return base.CreateQuery<DebtorListJob>("GetDebtorListJobs", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetDebtorListJobsWithFilter' query.
        /// </summary>
        public EntityQuery<DebtorListJob> GetDebtorListJobsWithFilterQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetDebtorListJobsWithFilterQuery", parameters);
            // This query and GetDebtorListJobs both fill DebtorListJobs. Loading one after the
            // other mixes both results in the same set unless it is cleared first.
            return base.CreateQuery<DebtorListJob>("GetDebtorListJobsWithFilter", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetDebtorListJobsWithOutFilter' query.
        /// </summary>
        public EntityQuery<DeliveryDebtorListJob> GetDebtorListJobsWithOutFilterQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetDebtorListJobsWithOutFilterQuery", parameters);
            // Unlike its "WithFilter" counterpart, this query yields DeliveryDebtorListJob
            // entities, so its results land in DeliveryDebtorListJobs, not DebtorListJobs.
            return base.CreateQuery<DeliveryDebtorListJob>("GetDebtorListJobsWithOutFilter", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetDimDataListNew' query.
        /// </summary>
        public EntityQuery<DimData> GetDimDataListNewQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetDimDataListNewQuery", parameters);
            return base.CreateQuery<DimData>("GetDimDataListNew", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetDimensionDefaultJobValueList' query.
        /// </summary>
        public EntityQuery<GetDimensionDefaultJobValueListResult> GetDimensionDefaultJobValueListQuery(int companyId, int customerId, int? subsId, int? customerContactId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("customerId", customerId);
            // The nullable ids go in the dictionary even when null. The key is then present with a
            // null value, rather than the parameter being left out.
            parameters.Add("subsId", subsId);
            parameters.Add("customerContactId", customerContactId);
            this.ValidateMethod("GetDimensionDefaultJobValueListQuery", parameters);
            // companyId and customerId are plain int, so they cannot be left out. Only subsId and
            // customerContactId accept null.
            return base.CreateQuery<GetDimensionDefaultJobValueListResult>("GetDimensionDefaultJobValueList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetDivisionList' query.
        /// </summary>
        public EntityQuery<Division> GetDivisionListQuery() {
            this.ValidateMethod("GetDivisionListQuery", null);
            return base.CreateQuery<Division>("GetDivisionList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetEmpListBasics' query.
        /// </summary>
        public EntityQuery<EmpListBasic> GetEmpListBasicsQuery() {
            this.ValidateMethod("GetEmpListBasicsQuery", null);
            return base.CreateQuery<EmpListBasic>("GetEmpListBasics", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetFinAccounts' query.
        /// </summary>
        public EntityQuery<FinAccount> GetFinAccountsQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinAccountsQuery", parameters);
            return base.CreateQuery<FinAccount>("GetFinAccounts", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetJob' query.
        /// </summary>
        public EntityQuery<Job> GetJobQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobQuery", parameters);
            return base.CreateQuery<Job>("GetJob", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetJobContactList' query.
        /// </summary>
        public EntityQuery<JobContactList> GetJobContactListQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobContactListQuery", parameters);
            return base.CreateQuery<JobContactList>("GetJobContactList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetJobDefaultDimensionValues' query.
        /// </summary>
        public EntityQuery<JobDefaultDimensionValuesResult> GetJobDefaultDimensionValuesQuery(int? compId, int? custId, int? custContactId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Every id here is nullable, unlike the similar GetDimensionDefaultJobValueList, so a
            // caller can ask for defaults with no company at all.
            parameters.Add("compId", compId);
            parameters.Add("custId", custId);
            parameters.Add("custContactId", custContactId);
            this.ValidateMethod("GetJobDefaultDimensionValuesQuery", parameters);
            return base.CreateQuery<JobDefaultDimensionValuesResult>("GetJobDefaultDimensionValues", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetJobElements' query.
        /// </summary>
        public EntityQuery<JobElement> GetJobElementsQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobElementsQuery", parameters);
            return base.CreateQuery<JobElement>("GetJobElements", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetJobIcSettings' query.
        /// </summary>
        public EntityQuery<JobIcSetting> GetJobIcSettingsQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobIcSettingsQuery", parameters);
            return base.CreateQuery<JobIcSetting>("GetJobIcSettings", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetJobsByJobID' query.
        /// </summary>
        public EntityQuery<Job> GetJobsByJobIDQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobsByJobIDQuery", parameters);
            // This query returns Job entities like GetJob. Both share the Jobs set, and an edited
            // Job is not overwritten by either load unless the load behaviour says so.
            return base.CreateQuery<Job>("GetJobsByJobID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetJobTeamSettings' query.
        /// </summary>
        public EntityQuery<Ress> GetJobTeamSettingsQuery(int? jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // jobId is nullable here, so a null is sent as is. What the server returns for a null
            // job depends on the server method.
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobTeamSettingsQuery", parameters);
            // Team settings come back as Ress entities in the shared Resses set, mixed with any
            // account managers loaded by GetAccountManagers.
            return base.CreateQuery<Ress>("GetJobTeamSettings", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetMileageGrp' query.
        /// </summary>
        public EntityQuery<MileageRateGrp> GetMileageGrpQuery() {
            this.ValidateMethod("GetMileageGrpQuery", null);
            return base.CreateQuery<MileageRateGrp>("GetMileageGrp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetPipeline' query.
        /// </summary>
        public EntityQuery<Pipeline> GetPipelineQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetPipelineQuery", parameters);
            return base.CreateQuery<Pipeline>("GetPipeline", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetPlatformList' query.
        /// </summary>
        public EntityQuery<Platform> GetPlatformListQuery() {
            this.ValidateMethod("GetPlatformListQuery", null);
            return base.CreateQuery<Platform>("GetPlatformList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetPricelistsByCustomerId' query.
        /// </summary>
        public EntityQuery<Pricelist> GetPricelistsByCustomerIdQuery(int customerId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("customerId", customerId);
            this.ValidateMethod("GetPricelistsByCustomerIdQuery", parameters);
            return base.CreateQuery<Pricelist>("GetPricelistsByCustomerId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetPriceListsByJobId' query.
        /// </summary>
        public EntityQuery<GetJobPricelistsResult> GetPriceListsByJobIdQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetPriceListsByJobIdQuery", parameters);
            return base.CreateQuery<GetJobPricelistsResult>("GetPriceListsByJobId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetPrimaryDepartmentOfJob' query.
        /// </summary>
        public EntityQuery<PrimaryDepartment> GetPrimaryDepartmentOfJobQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetPrimaryDepartmentOfJobQuery", parameters);
            return base.CreateQuery<PrimaryDepartment>("GetPrimaryDepartmentOfJob", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetProStatus' query.
        /// </summary>
        public EntityQuery<SysJobProStatus> GetProStatusQuery() {
            this.ValidateMethod("GetProStatusQuery", null);
            return base.CreateQuery<SysJobProStatus>("GetProStatus", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetQualityLevelList' query.
        /// </summary>
        public EntityQuery<QualityLevel> GetQualityLevelListQuery() {
            this.ValidateMethod("GetQualityLevelListQuery", null);
            return base.CreateQuery<QualityLevel>("GetQualityLevelList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'getRefData' query.
        /// </summary>
        public EntityQuery<RefData> getRefDataQuery() {
            this.ValidateMethod("getRefDataQuery", null);
            return base.CreateQuery<RefData>("getRefData", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetRegionList' query.
        /// </summary>
        public EntityQuery<Region> GetRegionListQuery() {
            this.ValidateMethod("GetRegionListQuery", null);
            return base.CreateQuery<Region>("GetRegionList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetResourceList' query.
        /// </summary>
        public EntityQuery<ResourceListNotInJobTeam> GetResourceListQuery(int? jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetResourceListQuery", parameters);
            // The results are ResourceListNotInJobTeam entities. After JobTeamAddUser or
            // JobTeamDeleteUser the set still holds the old list until this query is loaded again.
            return base.CreateQuery<ResourceListNotInJobTeam>("GetResourceList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetRessProjekterByRessId' query.
        /// </summary>
        public EntityQuery<RessProjekter> GetRessProjekterByRessIdQuery(int ressId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetRessProjekterByRessIdQuery", parameters);
            return base.CreateQuery<RessProjekter>("GetRessProjekterByRessId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetSubsGrp' query.
        /// </summary>
        public EntityQuery<SubsistenceAllowanceGrp> GetSubsGrpQuery() {
            this.ValidateMethod("GetSubsGrpQuery", null);
            return base.CreateQuery<SubsistenceAllowanceGrp>("GetSubsGrp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetSysJobtypeList' query.
        /// </summary>
        public EntityQuery<SysJobtype> GetSysJobtypeListQuery() {
            this.ValidateMethod("GetSysJobtypeListQuery", null);
            return base.CreateQuery<SysJobtype>("GetSysJobtypeList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetSysJobtypes' query.
        /// </summary>
        public EntityQuery<SysJobtype> GetSysJobtypesQuery() {
            this.ValidateMethod("GetSysJobtypesQuery", null);
            // This and GetSysJobtypeList return the same type into the same SysJobtypes set, so
            // loading both merges their results by key.
            return base.CreateQuery<SysJobtype>("GetSysJobtypes", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetSysTeamList' query.
        /// </summary>
        public EntityQuery<SysTeam> GetSysTeamListQuery() {
            this.ValidateMethod("GetSysTeamListQuery", null);
            return base.CreateQuery<SysTeam>("GetSysTeamList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{T}"/> that represents a call to the
        /// 'GetwbMatGrp' query.
        /// </summary>
        public EntityQuery<wbMatGrp> GetwbMatGrpQuery() {
            this.ValidateMethod("GetwbMatGrpQuery", null);
            return base.CreateQuery<wbMatGrp>("GetwbMatGrp", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument, true, marks the operation as having side effects, so it is sent
            // as a POST. This holds for every invoke operation in this class, even those that only
            // read.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped InvokeOperation overload is used and its result cast back. The cast is
            // valid because the return type passed is byte[], so the framework builds an
            // InvokeOperation<byte[]>.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // A null data array is passed through as a null parameter value. The Begin contract
            // method takes byte[] without a null check here.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CountFinancePosting operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation<int> CountFinancePosting(int jobId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("CountFinancePosting", parameters);
            // The int result is available only in Value after the operation completes. Reading it
            // earlier gives the default of 0.
            return this.InvokeOperation<int>("CountFinancePosting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CountFinancePosting operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation<int> CountFinancePosting(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("CountFinancePosting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("CountFinancePosting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is forwarded unchanged. When it is false, a missing setting does not
            // surface as a fault here, so callers must check Value themselves.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="compId">The compId value.</param>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The setting is looked up per company. The same nameOrNumber can give different
            // values for different compId values.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="compId">The compId value.</param>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="lcid">The lcid value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid travels as a plain int. Nothing on the client checks that it is a valid culture
            // id.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="lcid">The lcid value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="resourceId">The resourceId value.</param>
        /// <param name="settingId">The settingId value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="resourceId">The resourceId value.</param>
        /// <param name="settingId">The settingId value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobChangeCompany operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="companyId">The companyId value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation<int> JobChangeCompany(int jobId, int companyId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("companyId", companyId);
            this.ValidateMethod("JobChangeCompany", parameters);
            // The result is an int whose meaning is defined by the server. Loaded Job entities are
            // not refreshed by this call, so reload the job to see the new company.
            return this.InvokeOperation<int>("JobChangeCompany", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobChangeCompany operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="companyId">The companyId value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation<int> JobChangeCompany(int jobId, int companyId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("companyId", companyId);
            this.ValidateMethod("JobChangeCompany", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobChangeCompany", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobDimensionUpdate operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="userId">The userId value.</param>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="dim1">The dim1 value.</param>
        /// <param name="dim2">The dim2 value.</param>
        /// <param name="dim3">The dim3 value.</param>
        /// <param name="dim4">The dim4 value.</param>
        /// <param name="dim5">The dim5 value.</param>
        /// <param name="dim6">The dim6 value.</param>
        /// <param name="dim7">The dim7 value.</param>
        /// <param name="dim8">The dim8 value.</param>
        /// <param name="dim9">The dim9 value.</param>
        /// <param name="dim10">The dim10 value.</param>
        /// <param name="divisionId">The divisionId value.</param>
        /// <param name="productId">The productId value.</param>
        /// <param name="platformId">The platformId value.</param>
        /// <param name="teamId">The teamId value.</param>
        /// <param name="countryId">The countryId value.</param>
        /// <param name="regionId">The regionId value.</param>
        /// <param name="qualityLeveId">The qualityLeveId value.</param>
        /// <param name="custSegmentId">The custSegmentId value.</param>
        /// <param name="custGrpId">The custGrpId value.</param>
        /// <param name="salesManagerEmpId">The salesManagerEmpId value.</param>
        /// <param name="productionManagerEmpId">The productionManagerEmpId value.</param>
        /// <param name="profitCenterId">The profitCenterId value.</param>
        /// <param name="practiceAreaId">The practiceAreaId value.</param>
        /// <param name="consultingCenterId">The consultingCenterId value.</param>
        /// <param name="technologyId">The technologyId value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation JobDimensionUpdate(int userId, int jobId, System.Nullable<int> dim1, System.Nullable<int> dim2, System.Nullable<int> dim3, System.Nullable<int> dim4, System.Nullable<int> dim5, System.Nullable<int> dim6, System.Nullable<int> dim7, System.Nullable<int> dim8, System.Nullable<int> dim9, System.Nullable<int> dim10, System.Nullable<int> divisionId, System.Nullable<int> productId, System.Nullable<int> platformId, System.Nullable<int> teamId, System.Nullable<int> countryId, System.Nullable<int> regionId, System.Nullable<int> qualityLeveId, System.Nullable<int> custSegmentId, System.Nullable<int> custGrpId, System.Nullable<int> salesManagerEmpId, System.Nullable<int> productionManagerEmpId, System.Nullable<int> profitCenterId, System.Nullable<int> practiceAreaId, System.Nullable<int> consultingCenterId, System.Nullable<int> technologyId, Action<InvokeOperation> callback, object userState) {
            // Parameter order matters only for C# callers. On the wire each value travels under
            // its dictionary key, so the names must stay in step with the server and the contract.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobId", jobId);
            // Each dimension is nullable. A null is sent as an explicit null value, so the server
            // receives all 27 keys on every call.
            parameters.Add("dim1", dim1);
            parameters.Add("dim2", dim2);
            parameters.Add("dim3", dim3);
            parameters.Add("dim4", dim4);
            parameters.Add("dim5", dim5);
            parameters.Add("dim6", dim6);
            parameters.Add("dim7", dim7);
            parameters.Add("dim8", dim8);
            parameters.Add("dim9", dim9);
            parameters.Add("dim10", dim10);
            parameters.Add("divisionId", divisionId);
            parameters.Add("productId", productId);
            parameters.Add("platformId", platformId);
            parameters.Add("teamId", teamId);
            parameters.Add("countryId", countryId);
            parameters.Add("regionId", regionId);
            // The key is spelled qualityLeveId, without the second l, to match the parameter name
            // in the contract. Correcting the spelling on one side only breaks the call.
            parameters.Add("qualityLeveId", qualityLeveId);
            parameters.Add("custSegmentId", custSegmentId);
            parameters.Add("custGrpId", custGrpId);
            parameters.Add("salesManagerEmpId", salesManagerEmpId);
            parameters.Add("productionManagerEmpId", productionManagerEmpId);
            parameters.Add("profitCenterId", profitCenterId);
            parameters.Add("practiceAreaId", practiceAreaId);
            parameters.Add("consultingCenterId", consultingCenterId);
            parameters.Add("technologyId", technologyId);
            this.ValidateMethod("JobDimensionUpdate", parameters);
            // typeof(void) makes this an untyped InvokeOperation, so completion and HasError are
            // the only results. The Job entities already loaded keep their old dimension values
            // until they are reloaded.
            return this.InvokeOperation("JobDimensionUpdate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobDimensionUpdate operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="userId">The userId value.</param>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="dim1">The dim1 value.</param>
        /// <param name="dim2">The dim2 value.</param>
        /// <param name="dim3">The dim3 value.</param>
        /// <param name="dim4">The dim4 value.</param>
        /// <param name="dim5">The dim5 value.</param>
        /// <param name="dim6">The dim6 value.</param>
        /// <param name="dim7">The dim7 value.</param>
        /// <param name="dim8">The dim8 value.</param>
        /// <param name="dim9">The dim9 value.</param>
        /// <param name="dim10">The dim10 value.</param>
        /// <param name="divisionId">The divisionId value.</param>
        /// <param name="productId">The productId value.</param>
        /// <param name="platformId">The platformId value.</param>
        /// <param name="teamId">The teamId value.</param>
        /// <param name="countryId">The countryId value.</param>
        /// <param name="regionId">The regionId value.</param>
        /// <param name="qualityLeveId">The qualityLeveId value.</param>
        /// <param name="custSegmentId">The custSegmentId value.</param>
        /// <param name="custGrpId">The custGrpId value.</param>
        /// <param name="salesManagerEmpId">The salesManagerEmpId value.</param>
        /// <param name="productionManagerEmpId">The productionManagerEmpId value.</param>
        /// <param name="profitCenterId">The profitCenterId value.</param>
        /// <param name="practiceAreaId">The practiceAreaId value.</param>
        /// <param name="consultingCenterId">The consultingCenterId value.</param>
        /// <param name="technologyId">The technologyId value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation JobDimensionUpdate(int userId, int jobId, System.Nullable<int> dim1, System.Nullable<int> dim2, System.Nullable<int> dim3, System.Nullable<int> dim4, System.Nullable<int> dim5, System.Nullable<int> dim6, System.Nullable<int> dim7, System.Nullable<int> dim8, System.Nullable<int> dim9, System.Nullable<int> dim10, System.Nullable<int> divisionId, System.Nullable<int> productId, System.Nullable<int> platformId, System.Nullable<int> teamId, System.Nullable<int> countryId, System.Nullable<int> regionId, System.Nullable<int> qualityLeveId, System.Nullable<int> custSegmentId, System.Nullable<int> custGrpId, System.Nullable<int> salesManagerEmpId, System.Nullable<int> productionManagerEmpId, System.Nullable<int> profitCenterId, System.Nullable<int> practiceAreaId, System.Nullable<int> consultingCenterId, System.Nullable<int> technologyId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobId", jobId);
            parameters.Add("dim1", dim1);
            parameters.Add("dim2", dim2);
            parameters.Add("dim3", dim3);
            parameters.Add("dim4", dim4);
            parameters.Add("dim5", dim5);
            parameters.Add("dim6", dim6);
            parameters.Add("dim7", dim7);
            parameters.Add("dim8", dim8);
            parameters.Add("dim9", dim9);
            parameters.Add("dim10", dim10);
            parameters.Add("divisionId", divisionId);
            parameters.Add("productId", productId);
            parameters.Add("platformId", platformId);
            parameters.Add("teamId", teamId);
            parameters.Add("countryId", countryId);
            parameters.Add("regionId", regionId);
            parameters.Add("qualityLeveId", qualityLeveId);
            parameters.Add("custSegmentId", custSegmentId);
            parameters.Add("custGrpId", custGrpId);
            parameters.Add("salesManagerEmpId", salesManagerEmpId);
            parameters.Add("productionManagerEmpId", productionManagerEmpId);
            parameters.Add("profitCenterId", profitCenterId);
            parameters.Add("practiceAreaId", practiceAreaId);
            parameters.Add("consultingCenterId", consultingCenterId);
            parameters.Add("technologyId", technologyId);
            this.ValidateMethod("JobDimensionUpdate", parameters);
            // The event-based overload passes no callback. The caller must watch Completed on the
            // returned operation or lose any error, since an unobserved error is raised as an
            // exception.
            return this.InvokeOperation("JobDimensionUpdate", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobManChargeableChange operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="isChargeable">The isChargeable value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation JobManChargeableChange(int jobId, bool isChargeable, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("isChargeable", isChargeable);
            this.ValidateMethod("JobManChargeableChange", parameters);
            // Only the flag is sent, not a Job entity. A Job loaded earlier keeps its old
            // chargeable state on the client until it is loaded again.
            return this.InvokeOperation("JobManChargeableChange", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobManChargeableChange operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="isChargeable">The isChargeable value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation JobManChargeableChange(int jobId, bool isChargeable) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("isChargeable", isChargeable);
            this.ValidateMethod("JobManChargeableChange", parameters);
            return this.InvokeOperation("JobManChargeableChange", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the jobTeamAddTeamSP operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="teamId">The teamId value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation jobTeamAddTeamSP(int jobId, int teamId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("teamId", teamId);
            this.ValidateMethod("jobTeamAddTeamSP", parameters);
            // The operation name starts with a lower-case j to match the server method, and the
            // name passed to ValidateMethod must match the C# method exactly.
            return this.InvokeOperation("jobTeamAddTeamSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the jobTeamAddTeamSP operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="teamId">The teamId value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation jobTeamAddTeamSP(int jobId, int teamId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("teamId", teamId);
            this.ValidateMethod("jobTeamAddTeamSP", parameters);
            return this.InvokeOperation("jobTeamAddTeamSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobTeamAddUser operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="resId">The resId value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation<int> JobTeamAddUser(System.Nullable<int> jobId, System.Nullable<int> resId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("resId", resId);
            this.ValidateMethod("JobTeamAddUser", parameters);
            // Both ids are nullable and are sent as is, even when null. What the server does with
            // a null id is decided on the server.
            return this.InvokeOperation<int>("JobTeamAddUser", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobTeamAddUser operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="resId">The resId value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation<int> JobTeamAddUser(System.Nullable<int> jobId, System.Nullable<int> resId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("resId", resId);
            this.ValidateMethod("JobTeamAddUser", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobTeamAddUser", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobTeamDeleteUser operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="resourceId">The resourceId value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation<int> JobTeamDeleteUser(System.Nullable<int> jobId, System.Nullable<int> resourceId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("JobTeamDeleteUser", parameters);
            // The key here is resourceId, while JobTeamAddUser uses resId. Each must match its own
            // server parameter name.
            return this.InvokeOperation<int>("JobTeamDeleteUser", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobTeamDeleteUser operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="resourceId">The resourceId value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation<int> JobTeamDeleteUser(System.Nullable<int> jobId, System.Nullable<int> resourceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("JobTeamDeleteUser", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobTeamDeleteUser", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TeamCleanupSP operation
        /// asynchronously using a non-blocking, callback pattern.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="callback">
        /// An optional <see cref="System.Action{T}"/> callback to invoke when the operation is complete.
        /// If null, the operation will still be performed asynchronously.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when invoked.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> which can be used to track the ongoing invocation.</returns>
        public InvokeOperation<int> TeamCleanupSP(int jobId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("TeamCleanupSP", parameters);
            // Only the job id is sent. The team entities loaded on the client are not changed, so
            // reload team and resource lists afterwards.
            return this.InvokeOperation<int>("TeamCleanupSP", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TeamCleanupSP operation
        /// asynchronously using an event-based pattern.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <exception cref="InvalidOperationException">
        /// An <see cref="InvalidOperationException"/> wrapping a <see cref="DomainOperationException"/> will be thrown if the operation results in a server fault.
        /// </exception>
        public InvokeOperation<int> TeamCleanupSP(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("TeamCleanupSP", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("TeamCleanupSP", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="System.ServiceModel.DomainServices.Client.EntityContainer"/> for the
        /// <see cref="JobPropertyDomainContext"/>.
        /// </summary>
        /// <returns>Returns a new instance of the <see cref="JobPropertyDomainContextEntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build its container. Every set that the
            // properties above read must be created in the nested class, or those getters throw.
            return new JobPropertyDomainContextEntityContainer();
        }
        
        /// <summary>
        /// EntityContainer for the JobPropertyDomainContext.
        /// </summary>
        internal sealed class JobPropertyDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Builds one entity set per type the service can return. A type missing here makes
            /// GetEntitySet throw at run time, and so do loads that return that type.
            /// </summary>
            public JobPropertyDomainContextEntityContainer() {
                this.CreateEntitySet<Comp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Country>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Currency has a set here but no public property on the context. It can be reached
                // only through EntityContainer or through entities that refer to it.
                this.CreateEntitySet<Currency>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<CustGrp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<CustomerContact>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<CustomerProduct>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<CustSegment>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<DebtorListJob>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<DeliveryDebtorListJob>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<DimData>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Division>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Emp has a set but no property; EmpListBasics is a different type and does not
                // show these entities.
                this.CreateEntitySet<Emp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<EmpListBasic>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinAccount>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // FinPostSpec is registered without a property and without a query on this
                // context.
                this.CreateEntitySet<FinPostSpec>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<GetDimensionDefaultJobValueListResult>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<GetJobPricelistsResult>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Job is one of only three sets opened for Edit, so changes to loaded jobs can be
                // sent through SubmitChanges. The Resses-style properties say "deleted or
                // updated", but every set created with None is read-only on the client.
                this.CreateEntitySet<Job>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<JobContactList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobDefaultDimensionValuesResult>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobElement>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // JobIcSetting is opened for Edit like Job, so its changes are also part of a
                // SubmitChanges change set.
                this.CreateEntitySet<JobIcSetting>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<MileageRateGrp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Pipeline>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Platform>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Pricelist>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<PrimaryDepartment>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<QualityLevel>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // RefData is the third Edit set. Every other set rejects client edits, whatever
                // the summaries on the properties say.
                this.CreateEntitySet<RefData>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<Region>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<ResourceListNotInJobTeam>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Ress>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Ress1 is a separate type from Ress and has no property of its own. Do not merge
                // it with Resses when reading loaded data.
                this.CreateEntitySet<Ress1>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<RessProjekter>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<SubsistenceAllowanceGrp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<SysJobProStatus>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<SysJobtype>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<SysTeam>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<wbMatGrp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
