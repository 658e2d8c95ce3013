namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    
    
    /// <summary>
    /// The 'PipelineManagementDomainContext' class.
    /// </summary>
    public sealed partial class PipelineManagementDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineManagementDomainContext"/> class.
        /// </summary>
        public PipelineManagementDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<PipelineManagementDomainContext.IPipelineManagementDomainServiceContract>(new System.Uri("WorkBook-Server-Services-PipelineManagement-PipelineManagementDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineManagementDomainContext"/> class.
        /// </summary>
        public PipelineManagementDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<PipelineManagementDomainContext.IPipelineManagementDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineManagementDomainContext"/> class.
        /// </summary>
        public PipelineManagementDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="DimensionGetValueListResult"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<DimensionGetValueListResult> DimensionGetValueListResults {
            get {
                // Results from any query of this entity type are merged here by identity. A later
                // load of the same key updates or keeps the cached entity, depending on the
                // LoadBehavior passed to Load.
                return this.EntityContainer.GetEntitySet<DimensionGetValueListResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PipelineOverview"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<PipelineOverview> PipelineOverviews {
            get {
                // Both FilterPipelineOverviewQuery and FilterPipelineOverviewSingleQuery fill this
                // one set. A single-pipeline load adds to the rows left by an earlier filtered
                // load and does not replace them.
                return this.EntityContainer.GetEntitySet<PipelineOverview>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Attribute"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Attribute> Attributes {
            get {
                return this.EntityContainer.GetEntitySet<Attribute>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ActivePipelineOverview"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ActivePipelineOverview> ActivePipelineOverviews {
            get {
                return this.EntityContainer.GetEntitySet<ActivePipelineOverview>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ResActivityTemp"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ResActivityTemp> ResActivityTemps {
            get {
                return this.EntityContainer.GetEntitySet<ResActivityTemp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ActivityAttr"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ActivityAttr> ActivityAttrs {
            get {
                return this.EntityContainer.GetEntitySet<ActivityAttr>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ResActivityType"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ResActivityType> ResActivityTypes {
            get {
                return this.EntityContainer.GetEntitySet<ResActivityType>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Ress"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Ress> Resses {
            get {
                // GetAllContacts, GetContactDetail, GetContactsByRessTypeID, GetContactsForACB,
                // GetContactsForRess and GetContactsForRessWithoutRess all return Ress and share
                // this set. Clearing it or detaching from it affects the results of every one of
                // those loads.
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PipelineShareResourceList"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<PipelineShareResourceList> PipelineShareResourceLists {
            get {
                return this.EntityContainer.GetEntitySet<PipelineShareResourceList>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="AttributeDetail"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<AttributeDetail> AttributeDetails {
            get {
                return this.EntityContainer.GetEntitySet<AttributeDetail>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Comp"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Comp> Comps {
            get {
                // Both GetCompQuery and GetCompanyByCompanyIdQuery return Comp, so their results
                // end up in this same set.
                return this.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="GetCompanyListResult"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<GetCompanyListResult> GetCompanyListResults {
            get {
                return this.EntityContainer.GetEntitySet<GetCompanyListResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="RessSimple"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<RessSimple> RessSimples {
            get {
                return this.EntityContainer.GetEntitySet<RessSimple>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Country"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Country> Countries {
            get {
                return this.EntityContainer.GetEntitySet<Country>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="CountryCounty"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CountryCounty> CountryCounties {
            get {
                return this.EntityContainer.GetEntitySet<CountryCounty>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="CountryState"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CountryState> CountryStates {
            get {
                return this.EntityContainer.GetEntitySet<CountryState>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Currency"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Currency> Currencies {
            get {
                return this.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="DimensionPipeline"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<DimensionPipeline> DimensionPipelines {
            get {
                return this.EntityContainer.GetEntitySet<DimensionPipeline>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="DimensionSettingData"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<DimensionSettingData> DimensionSettingDatas {
            get {
                return this.EntityContainer.GetEntitySet<DimensionSettingData>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="EmpList"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<EmpList> EmpLists {
            get {
                // GetEmpListQuery, GetEmpListByEmpIdQuery and GetEmployeesQuery all return EmpList
                // and merge into this one set.
                return this.EntityContainer.GetEntitySet<EmpList>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="EmployeeLookup"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<EmployeeLookup> EmployeeLookups {
            get {
                return this.EntityContainer.GetEntitySet<EmployeeLookup>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="InterestGroupTemp"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<InterestGroupTemp> InterestGroupTemps {
            get {
                return this.EntityContainer.GetEntitySet<InterestGroupTemp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Business"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Business> Businesses {
            get {
                return this.EntityContainer.GetEntitySet<Business>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="InterestGroup"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<InterestGroup> InterestGroups {
            get {
                return this.EntityContainer.GetEntitySet<InterestGroup>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Job"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Job> Jobs {
            get {
                // Entities from GetJobByJobIdQuery and GetJobsQuery both accumulate here.
                return this.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="JobOverallEconomyView"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobOverallEconomyView> JobOverallEconomyViews {
            get {
                // Both the customer-based and the pipeline-based economy view queries fill this
                // set, so rows from each coexist until they are cleared.
                return this.EntityContainer.GetEntitySet<JobOverallEconomyView>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="GetJobForPipelineUsageResult"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<GetJobForPipelineUsageResult> GetJobForPipelineUsageResults {
            get {
                return this.EntityContainer.GetEntitySet<GetJobForPipelineUsageResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="DocumentMail"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<DocumentMail> DocumentMails {
            get {
                return this.EntityContainer.GetEntitySet<DocumentMail>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ManagementPipelineRating"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ManagementPipelineRating> ManagementPipelineRatings {
            get {
                return this.EntityContainer.GetEntitySet<ManagementPipelineRating>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ManagementPipelineStatus"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ManagementPipelineStatus> ManagementPipelineStatus {
            get {
                // The property name is the same as the entity type name, so inside this class the
                // unqualified type name ManagementPipelineStatus can resolve to this member. The
                // generic argument still binds to the type because only a type is valid in that
                // position.
                return this.EntityContainer.GetEntitySet<ManagementPipelineStatus>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Cust"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Cust> Custs {
            get {
                return this.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Pipeline"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Pipeline> Pipelines {
            get {
                return this.EntityContainer.GetEntitySet<Pipeline>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ParentRessInfo"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ParentRessInfo> ParentRessInfos {
            get {
                return this.EntityContainer.GetEntitySet<ParentRessInfo>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PipelineDetail"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<PipelineDetail> PipelineDetails {
            get {
                return this.EntityContainer.GetEntitySet<PipelineDetail>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PipelineForDetail"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<PipelineForDetail> PipelineForDetails {
            get {
                return this.EntityContainer.GetEntitySet<PipelineForDetail>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PipelineIndex"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<PipelineIndex> PipelineIndexes {
            get {
                return this.EntityContainer.GetEntitySet<PipelineIndex>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PipelineLeadSourceResourceList"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<PipelineLeadSourceResourceList> PipelineLeadSourceResourceLists {
            get {
                return this.EntityContainer.GetEntitySet<PipelineLeadSourceResourceList>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PipelinePaymentScheduleView"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<PipelinePaymentScheduleView> PipelinePaymentScheduleViews {
            get {
                return this.EntityContainer.GetEntitySet<PipelinePaymentScheduleView>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="GetPipelineResourceListResult"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<GetPipelineResourceListResult> GetPipelineResourceListResults {
            get {
                return this.EntityContainer.GetEntitySet<GetPipelineResourceListResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PipelineShare"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<PipelineShare> PipelineShares {
            get {
                return this.EntityContainer.GetEntitySet<PipelineShare>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ReferenceDataObject"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ReferenceDataObject> ReferenceDataObjects {
            get {
                return this.EntityContainer.GetEntitySet<ReferenceDataObject>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ResActivity"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ResActivity> ResActivities {
            get {
                return this.EntityContainer.GetEntitySet<ResActivity>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ResActivityPipeline"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ResActivityPipeline> ResActivityPipelines {
            get {
                return this.EntityContainer.GetEntitySet<ResActivityPipeline>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PickList"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<WorkBook.Server.BusinessLogic.PickList> PickLists {
            get {
                // The type is fully qualified because PickList lives in
                // WorkBook.Server.BusinessLogic, not in this namespace.
                return this.EntityContainer.GetEntitySet<WorkBook.Server.BusinessLogic.PickList>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="DimensionGetValueListResult"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DimensionGetValueListResult> DimensionGetValueListQuery(int uID, System.Nullable<int> compId, int dimNum) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Dictionary keys must match the server operation's parameter names exactly.
            // Dictionary.Add throws on a repeated key, so each name is added only once.
            parameters.Add("uID", uID);
            // A null compId is sent as an explicit null argument. It is not left out, so the
            // server operation receives null rather than a default.
            parameters.Add("compId", compId);
            parameters.Add("dimNum", dimNum);
            // ValidateMethod looks up the operation by this exact client method name and checks
            // the values against the validation attributes on its parameters, so a rename on
            // either side must stay in step with this string.
            this.ValidateMethod("DimensionGetValueListQuery", parameters);
            // Arguments are hasSideEffects = false, so the load can go as a GET, and isComposable
            // = true, so callers may add Where, OrderBy, Skip or Take before loading and the
            // server applies them after this operation runs.
            return base.CreateQuery<DimensionGetValueListResult>("DimensionGetValueList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="PipelineOverview"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PipelineOverview> FilterPipelineOverviewQuery(System.Nullable<int> resourceId, System.Nullable<int> responsibleResourceId, System.Nullable<int> ratingId, System.Nullable<int> statusId, System.Nullable<int> dimentionType, System.Nullable<int> dimentsionValue, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, bool isActive, System.Collections.Generic.IEnumerable<int> companyIds, System.Collections.Generic.IEnumerable<int> stageIds) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("responsibleResourceId", responsibleResourceId);
            parameters.Add("ratingId", ratingId);
            parameters.Add("statusId", statusId);
            // The keys "dimentionType" and "dimentsionValue" are spelled exactly as the server
            // parameters are. Changing the spelling here alone makes validation and the call fail
            // to match.
            parameters.Add("dimentionType", dimentionType);
            parameters.Add("dimentsionValue", dimentsionValue);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            // isActive is a non-nullable bool, so it is always sent, and false means an explicit
            // false filter value.
            parameters.Add("isActive", isActive);
            // The two collections are passed as they are. A null collection is sent as null, not
            // as an empty list, and the server decides what null means.
            parameters.Add("companyIds", companyIds);
            parameters.Add("stageIds", stageIds);
            this.ValidateMethod("FilterPipelineOverviewQuery", parameters);
            return base.CreateQuery<PipelineOverview>("FilterPipelineOverview", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="PipelineOverview"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PipelineOverview> FilterPipelineOverviewSingleQuery(int pipelineId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            this.ValidateMethod("FilterPipelineOverviewSingleQuery", parameters);
            // isComposable = false, so calling Where, OrderBy, Take or similar on this query
            // throws. The server returns the result for the given pipelineId as it stands.
            return base.CreateQuery<PipelineOverview>("FilterPipelineOverviewSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Attribute"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Attribute> GetActiveAttributesQuery(int resourceActivityId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceActivityId", resourceActivityId);
            this.ValidateMethod("GetActiveAttributesQuery", parameters);
            return base.CreateQuery<Attribute>("GetActiveAttributes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ActivePipelineOverview"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ActivePipelineOverview> GetActivePipelineOverviewByIdQuery(int pipelineId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            this.ValidateMethod("GetActivePipelineOverviewByIdQuery", parameters);
            // Not composable, like the other by-id lookups. Adding LINQ operators to this query
            // throws instead of being sent to the server.
            return base.CreateQuery<ActivePipelineOverview>("GetActivePipelineOverviewById", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ResActivityTemp"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ResActivityTemp> GetActivitiesQuery(System.Nullable<int> resourceId, bool hideClosedActivities) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("hideClosedActivities", hideClosedActivities);
            this.ValidateMethod("GetActivitiesQuery", parameters);
            return base.CreateQuery<ResActivityTemp>("GetActivities", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ActivityAttr"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ActivityAttr> GetActivityAttributesQuery(System.Nullable<int> resActId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resActId", resActId);
            this.ValidateMethod("GetActivityAttributesQuery", parameters);
            return base.CreateQuery<ActivityAttr>("GetActivityAttributes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ResActivityType"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ResActivityType> GetActivityTypeQuery() {
            // A parameterless operation passes null for the parameter dictionary, both to
            // validation and to CreateQuery. No empty dictionary is built.
            this.ValidateMethod("GetActivityTypeQuery", null);
            return base.CreateQuery<ResActivityType>("GetActivityType", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetAllContactsQuery(System.Nullable<int> parentResId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentResId", parentResId);
            this.ValidateMethod("GetAllContactsQuery", parameters);
            // parentResId may be null and is forwarded as null. The result set depends on how the
            // server treats a missing parent.
            return base.CreateQuery<Ress>("GetAllContacts", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="PipelineShareResourceList"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PipelineShareResourceList> GetAllPipelineShareResourceListQuery() {
            this.ValidateMethod("GetAllPipelineShareResourceListQuery", null);
            return base.CreateQuery<PipelineShareResourceList>("GetAllPipelineShareResourceList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="AttributeDetail"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<AttributeDetail> GetAttributeDetailQuery() {
            this.ValidateMethod("GetAttributeDetailQuery", null);
            return base.CreateQuery<AttributeDetail>("GetAttributeDetail", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Comp"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Comp> GetCompQuery() {
            this.ValidateMethod("GetCompQuery", null);
            return base.CreateQuery<Comp>("GetComp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Comp"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Comp> GetCompanyByCompanyIdQuery(int companyId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetCompanyByCompanyIdQuery", parameters);
            // Lookup by key is not composable. Filter or sort the loaded Comps on the client
            // rather than composing on this query.
            return base.CreateQuery<Comp>("GetCompanyByCompanyId", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="GetCompanyListResult"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<GetCompanyListResult> GetCompanyListQuery() {
            this.ValidateMethod("GetCompanyListQuery", null);
            return base.CreateQuery<GetCompanyListResult>("GetCompanyList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetContactDetailQuery(int ressId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetContactDetailQuery", parameters);
            return base.CreateQuery<Ress>("GetContactDetail", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="RessSimple"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<RessSimple> GetContactPersonsQuery(int parentResourceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentResourceId", parentResourceId);
            this.ValidateMethod("GetContactPersonsQuery", parameters);
            return base.CreateQuery<RessSimple>("GetContactPersons", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetContactsByRessTypeIDQuery(System.Nullable<int> ressTypeId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressTypeId", ressTypeId);
            this.ValidateMethod("GetContactsByRessTypeIDQuery", parameters);
            return base.CreateQuery<Ress>("GetContactsByRessTypeID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetContactsForACBQuery() {
            this.ValidateMethod("GetContactsForACBQuery", null);
            return base.CreateQuery<Ress>("GetContactsForACB", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetContactsForRessQuery(int resid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resid", resid);
            this.ValidateMethod("GetContactsForRessQuery", parameters);
            return base.CreateQuery<Ress>("GetContactsForRess", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetContactsForRessWithoutRessQuery(System.Nullable<int> ressId, int parentRessId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("parentRessId", parentRessId);
            this.ValidateMethod("GetContactsForRessWithoutRessQuery", parameters);
            // ressId is nullable while parentRessId is required, so only the ressId value may be
            // sent as null.
            return base.CreateQuery<Ress>("GetContactsForRessWithoutRess", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Country"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Country> GetCountriesQuery() {
            this.ValidateMethod("GetCountriesQuery", null);
            return base.CreateQuery<Country>("GetCountries", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="CountryCounty"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CountryCounty> GetCountryCountiesQuery(string countryCd, int stateId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("countryCd", countryCd);
            // countryCd is a reference type with no check on this side. A null or empty code is
            // forwarded unchanged, and only the server operation's validation attributes, if any,
            // can reject it.
            parameters.Add("stateId", stateId);
            this.ValidateMethod("GetCountryCountiesQuery", parameters);
            return base.CreateQuery<CountryCounty>("GetCountryCounties", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="CountryState"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CountryState> GetCountryStatesQuery(string countryCd) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("countryCd", countryCd);
            this.ValidateMethod("GetCountryStatesQuery", parameters);
            // The same countryCd rule applies here. It is forwarded unchanged and is checked only
            // by ValidateMethod against the server's parameter attributes.
            return base.CreateQuery<CountryState>("GetCountryStates", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Currency"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Currency> GetCurrenciesQuery() {
            this.ValidateMethod("GetCurrenciesQuery", null);
            return base.CreateQuery<Currency>("GetCurrencies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="DimensionPipeline"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DimensionPipeline> GetDimensionsQuery() {
            this.ValidateMethod("GetDimensionsQuery", null);
            return base.CreateQuery<DimensionPipeline>("GetDimensions", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="DimensionSettingData"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DimensionSettingData> GetDimensionSettingQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetDimensionSettingQuery", parameters);
            return base.CreateQuery<DimensionSettingData>("GetDimensionSetting", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="EmpList"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EmpList> GetEmpListQuery() {
            this.ValidateMethod("GetEmpListQuery", null);
            return base.CreateQuery<EmpList>("GetEmpList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="EmpList"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EmpList> GetEmpListByEmpIdQuery(int empId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetEmpListByEmpIdQuery", parameters);
            // Non-composable single-employee lookup. Its result lands in the same EmpLists set as
            // the list queries.
            return base.CreateQuery<EmpList>("GetEmpListByEmpId", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="EmployeeLookup"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EmployeeLookup> GetEmployeeLookupQuery() {
            this.ValidateMethod("GetEmployeeLookupQuery", null);
            return base.CreateQuery<EmployeeLookup>("GetEmployeeLookup", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="EmpList"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EmpList> GetEmployeesQuery() {
            this.ValidateMethod("GetEmployeesQuery", null);
            return base.CreateQuery<EmpList>("GetEmployees", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="InterestGroupTemp"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<InterestGroupTemp> GetGroupAndSubjectsQuery(System.Nullable<int> resourceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetGroupAndSubjectsQuery", parameters);
            return base.CreateQuery<InterestGroupTemp>("GetGroupAndSubjects", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Business"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Business> GetIndustriesQuery() {
            this.ValidateMethod("GetIndustriesQuery", null);
            return base.CreateQuery<Business>("GetIndustries", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="InterestGroup"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<InterestGroup> GetInterestGroupQuery() {
            this.ValidateMethod("GetInterestGroupQuery", null);
            return base.CreateQuery<InterestGroup>("GetInterestGroup", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Job"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Job> GetJobByJobIdQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobByJobIdQuery", parameters);
            // Non-composable lookup. The returned Job merges into Jobs next to any rows from
            // GetJobsQuery.
            return base.CreateQuery<Job>("GetJobByJobId", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="JobOverallEconomyView"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobOverallEconomyView> GetJobOverallEconomyViewQuery(int custId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("GetJobOverallEconomyViewQuery", parameters);
            return base.CreateQuery<JobOverallEconomyView>("GetJobOverallEconomyView", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="JobOverallEconomyView"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobOverallEconomyView> GetJobOverallEconomyViewByPipelineIdQuery(int pipelineId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            this.ValidateMethod("GetJobOverallEconomyViewByPipelineIdQuery", parameters);
            return base.CreateQuery<JobOverallEconomyView>("GetJobOverallEconomyViewByPipelineId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Job"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Job> GetJobsQuery() {
            this.ValidateMethod("GetJobsQuery", null);
            return base.CreateQuery<Job>("GetJobs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="GetJobForPipelineUsageResult"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<GetJobForPipelineUsageResult> GetListJobForPipelineQuery(int pipelineId, bool listAllJobs) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            // listAllJobs is always sent because it is non-nullable, so the server gets an
            // explicit false rather than a missing value.
            parameters.Add("listAllJobs", listAllJobs);
            this.ValidateMethod("GetListJobForPipelineQuery", parameters);
            return base.CreateQuery<GetJobForPipelineUsageResult>("GetListJobForPipeline", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="DocumentMail"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DocumentMail> GetMailListQuery(System.Nullable<int> resourceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetMailListQuery", parameters);
            // A null resourceId is sent as an explicit null argument to GetMailList.
            return base.CreateQuery<DocumentMail>("GetMailList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ManagementPipelineRating"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ManagementPipelineRating> GetManagementPipelineRatingQuery() {
            this.ValidateMethod("GetManagementPipelineRatingQuery", null);
            return base.CreateQuery<ManagementPipelineRating>("GetManagementPipelineRating", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ManagementPipelineStatus"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ManagementPipelineStatus> GetManagementPipelineStatusQuery() {
            this.ValidateMethod("GetManagementPipelineStatusQuery", null);
            return base.CreateQuery<ManagementPipelineStatus>("GetManagementPipelineStatus", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Cust"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Cust> GetNewbizzCustomerListQuery() {
            this.ValidateMethod("GetNewbizzCustomerListQuery", null);
            // The server operation name keeps the spelling "Newbizz". The string must match it
            // exactly for validation and for the query to resolve.
            return base.CreateQuery<Cust>("GetNewbizzCustomerList", null, false, true);
        }
    }
}
