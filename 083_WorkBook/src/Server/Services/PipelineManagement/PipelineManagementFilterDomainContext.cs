namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'PipelineManagementFilterDomainContext' class.
    /// </summary>
    public sealed partial class PipelineManagementFilterDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineManagementFilterDomainContext"/> class.
        /// </summary>
        public PipelineManagementFilterDomainContext() : 
                this(new WebDomainClient<IPipelineManagementFilterDomainServiceContract>(new System.Uri("WorkBook-Server-Services-PipelineManagement-PipelineManagementFilterDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineManagementFilterDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">A <see cref="Uri"/> containing the service root path of the
        /// PipelineManagementFilterDomainService used by this <see cref="DomainContext"/>.</param>
        public PipelineManagementFilterDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IPipelineManagementFilterDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineManagementFilterDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this
        /// <see cref="DomainContext"/>.</param>
        public PipelineManagementFilterDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourceActivityCategory"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<ResourceActivityCategory> ResourceActivityCategories {
            get {
                // GetEntitySet throws if the type was not registered in the container constructor
                // below. Every property here depends on that list.
                return this.EntityContainer.GetEntitySet<ResourceActivityCategory>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourceSearch"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<ResourceSearch> ResourceSearches {
            get {
                return this.EntityContainer.GetEntitySet<ResourceSearch>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ActivityResponsible"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<ActivityResponsible> ActivityResponsibles {
            get {
                return this.EntityContainer.GetEntitySet<ActivityResponsible>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ActivityAttribute"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<ActivityAttribute> ActivityAttributes {
            get {
                return this.EntityContainer.GetEntitySet<ActivityAttribute>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="BusinessProspectAccount"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<BusinessProspectAccount> BusinessProspectAccounts {
            get {
                return this.EntityContainer.GetEntitySet<BusinessProspectAccount>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompList"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<CompList> CompLists {
            get {
                return this.EntityContainer.GetEntitySet<CompList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ContactPerson"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<ContactPerson> ContactPersons {
            get {
                return this.EntityContainer.GetEntitySet<ContactPerson>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CountryProspect"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<CountryProspect> CountryProspects {
            get {
                return this.EntityContainer.GetEntitySet<CountryProspect>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Dimension"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<Dimension> Dimensions {
            get {
                return this.EntityContainer.GetEntitySet<Dimension>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpListBasic"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<EmpListBasic> EmpListBasics {
            get {
                return this.EntityContainer.GetEntitySet<EmpListBasic>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PipelineManagementFilterParameter"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<PipelineManagementFilterParameter> PipelineManagementFilterParameters {
            get {
                return this.EntityContainer.GetEntitySet<PipelineManagementFilterParameter>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PipelineRating"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<PipelineRating> PipelineRatings {
            get {
                return this.EntityContainer.GetEntitySet<PipelineRating>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PipelineStatus"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<PipelineStatus> PipelineStatus {
            get {
                // Inside this class the property name PipelineStatus is the same as the entity
                // type name, so the type needs qualification where both meanings could apply.
                return this.EntityContainer.GetEntitySet<PipelineStatus>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetProspectFilterResourceListResult"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<GetProspectFilterResourceListResult> GetProspectFilterResourceListResults {
            get {
                return this.EntityContainer.GetEntitySet<GetProspectFilterResourceListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourceActivityType"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<ResourceActivityType> ResourceActivityTypes {
            get {
                return this.EntityContainer.GetEntitySet<ResourceActivityType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Resource"/> entities that can be
        /// queried from this instance of <see cref="PipelineManagementFilterDomainContext"/>.
        /// </summary>
        public EntitySet<Resource> Resources {
            get {
                // The set only holds what has been loaded into it so far. It starts empty and
                // grows with each load.
                return this.EntityContainer.GetEntitySet<Resource>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="ResourceActivityCategory"/> entities returned by the 'GetActivityResourceActivityCatagory' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<ResourceActivityCategory> GetActivityResourceActivityCatagoryQuery() {
            // ValidateMethod checks the call against the service's metadata and any validation
            // attributes before anything is sent. An invalid call throws synchronously here, so no
            // request is made.
            this.ValidateMethod("GetActivityResourceActivityCatagoryQuery", null);
            // The arguments are the service query name, no parameters, hasSideEffects false and
            // isComposable true. Because the query is composable, callers can add Where, OrderBy,
            // Skip or Take to the returned query and those clauses run on the server. The name
            // string must match the server method, including its spelling "Catagory".
            return this.CreateQuery<ResourceActivityCategory>("GetActivityResourceActivityCatagory", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="ResourceSearch"/> entities returned by the 'GetActivityResourceSearch' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<ResourceSearch> GetActivityResourceSearchQuery() {
            this.ValidateMethod("GetActivityResourceSearchQuery", null);
            // The same pattern as above: a read-only, composable query with no parameters. The
            // results are merged into ResourceSearches when it is loaded through Load.
            return this.CreateQuery<ResourceSearch>("GetActivityResourceSearch", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="ActivityResponsible"/> entities returned by the 'GetActivityResponsible' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<ActivityResponsible> GetActivityResponsibleQuery() {
            this.ValidateMethod("GetActivityResponsibleQuery", null);
            // Results land in ActivityResponsibles. Loading again adds to the set and merges by
            // key. Earlier results are not cleared.
            return this.CreateQuery<ActivityResponsible>("GetActivityResponsible", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="ActivityAttribute"/> entities returned by the 'GetAttribute' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<ActivityAttribute> GetAttributeQuery() {
            this.ValidateMethod("GetAttributeQuery", null);
            // The name "GetAttribute" must match the server exactly. ValidateMethod uses the
            // client-side name "GetAttributeQuery", while CreateQuery uses the service name.
            return this.CreateQuery<ActivityAttribute>("GetAttribute", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="BusinessProspectAccount"/> entities returned by the 'GetBusiness' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<BusinessProspectAccount> GetBusinessQuery() {
            this.ValidateMethod("GetBusinessQuery", null);
            // The query name is "GetBusiness", but the entities are BusinessProspectAccount and
            // land in BusinessProspectAccounts.
            return this.CreateQuery<BusinessProspectAccount>("GetBusiness", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="CompList"/> entities returned by the 'GetCompList' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<CompList> GetCompListQuery() {
            this.ValidateMethod("GetCompListQuery", null);
            return this.CreateQuery<CompList>("GetCompList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="ContactPerson"/> entities returned by the 'GetContactPerson' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<ContactPerson> GetContactPersonQuery() {
            this.ValidateMethod("GetContactPersonQuery", null);
            return this.CreateQuery<ContactPerson>("GetContactPerson", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="ContactPerson"/> entities returned by the 'GetContactPersonByResourceId' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<ContactPerson> GetContactPersonByResourceIdQuery(int resourceID) {
            // A new dictionary is built on every call, so queries created earlier keep their own
            // parameter values.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key must equal the server parameter name "resourceID" exactly, including its
            // case. A different key means the value is not bound on the server.
            parameters.Add("resourceID", resourceID);
            this.ValidateMethod("GetContactPersonByResourceIdQuery", parameters);
            // The resourceID filter is applied on the server. Results go into the same
            // ContactPersons set as GetContactPersonQuery, so contacts from both queries are mixed
            // there. Filter the set locally, or look at the LoadOperation's own Entities to see
            // only this query's results.
            return this.CreateQuery<ContactPerson>("GetContactPersonByResourceId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="CountryProspect"/> entities returned by the 'GetCountry' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<CountryProspect> GetCountryQuery() {
            // Country lookups are returned as CountryProspect entities in CountryProspects.
            this.ValidateMethod("GetCountryQuery", null);
            return this.CreateQuery<CountryProspect>("GetCountry", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="Dimension"/> entities returned by the 'GetDimension' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<Dimension> GetDimensionQuery() {
            this.ValidateMethod("GetDimensionQuery", null);
            // GetDimension and GetDimensions below are separate server queries that return the
            // same Dimension type. Both fill the one Dimensions set, and entities with equal keys
            // are merged.
            return this.CreateQuery<Dimension>("GetDimension", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="Dimension"/> entities returned by the 'GetDimensions' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<Dimension> GetDimensionsQuery() {
            this.ValidateMethod("GetDimensionsQuery", null);
            // The service name is plural, while GetDimensionQuery above is singular. Keep each
            // name paired with its own server method.
            return this.CreateQuery<Dimension>("GetDimensions", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="EmpListBasic"/> entities returned by the 'GetEmpListBasic' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<EmpListBasic> GetEmpListBasicQuery() {
            this.ValidateMethod("GetEmpListBasicQuery", null);
            // Results land in EmpListBasics. No parameters are sent, so any narrowing happens on
            // the server or through composition by the caller.
            return this.CreateQuery<EmpListBasic>("GetEmpListBasic", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="PipelineManagementFilterParameter"/> entities returned by the 'GetPipelineParameter' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<PipelineManagementFilterParameter> GetPipelineParameterQuery() {
            this.ValidateMethod("GetPipelineParameterQuery", null);
            // The query is named "GetPipelineParameter" but the entity type is
            // PipelineManagementFilterParameter.
            return this.CreateQuery<PipelineManagementFilterParameter>("GetPipelineParameter", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="PipelineRating"/> entities returned by the 'GetPipelineRating' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<PipelineRating> GetPipelineRatingQuery() {
            this.ValidateMethod("GetPipelineRatingQuery", null);
            // Rating lookups fill PipelineRatings.
            return this.CreateQuery<PipelineRating>("GetPipelineRating", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="PipelineStatus"/> entities returned by the 'GetPipelineStatus' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<PipelineStatus> GetPipelineStatusQuery() {
            this.ValidateMethod("GetPipelineStatusQuery", null);
            // The results land in the property named PipelineStatus, which returns a set and
            // shares its name with the entity type.
            return this.CreateQuery<PipelineStatus>("GetPipelineStatus", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="GetProspectFilterResourceListResult"/> entities returned by the 'GetProspectFilterResourceListFunction' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<GetProspectFilterResourceListResult> GetProspectFilterResourceListFunctionQuery(System.Nullable<int> responsibleResourceId, System.Nullable<int> businessId, System.Nullable<bool> showDeactivated, System.Nullable<int> resourceTypeScope, System.Nullable<int> countryId, string textSearchResource, string textSearchContact, bool showFavorite) {
            // All eight values are always sent, including nulls. What a null filter means, such as
            // "no restriction", is decided by the server method and cannot be seen from this side.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Every key must spell the server parameter name exactly. Only the names bind the
            // values, so the insertion order has no effect.
            parameters.Add("responsibleResourceId", responsibleResourceId);
            parameters.Add("businessId", businessId);
            parameters.Add("showDeactivated", showDeactivated);
            parameters.Add("resourceTypeScope", resourceTypeScope);
            parameters.Add("countryId", countryId);
            // The two text filters are passed through as given, so null and empty strings reach
            // the server unchanged.
            parameters.Add("textSearchResource", textSearchResource);
            parameters.Add("textSearchContact", textSearchContact);
            // showFavorite is a plain bool, unlike the nullable filters, so it always carries true
            // or false.
            parameters.Add("showFavorite", showFavorite);
            this.ValidateMethod("GetProspectFilterResourceListFunctionQuery", parameters);
            // Results are GetProspectFilterResourceListResult entities. They are read-only, like
            // every set in this context.
            return this.CreateQuery<GetProspectFilterResourceListResult>("GetProspectFilterResourceListFunction", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="ResourceActivityType"/> entities returned by the 'GetResouceActivityType' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<ResourceActivityType> GetResouceActivityTypeQuery() {
            this.ValidateMethod("GetResouceActivityTypeQuery", null);
            // "GetResouceActivityType" is spelled this way on the server. Correcting the spelling
            // in only this string breaks the call.
            return this.CreateQuery<ResourceActivityType>("GetResouceActivityType", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the <see cref="Resource"/> entities returned by the 'GetResources' query
        /// of the 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        public EntityQuery<Resource> GetResourcesQuery(System.Nullable<int> ressId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // ressId is nullable and is sent as null when not given. The server decides what a
            // missing id selects.
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetResourcesQuery", parameters);
            // Resource entities from this query fill Resources. Calls with different ids add to
            // the same set.
            return this.CreateQuery<Resource>("GetResources", parameters, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Invoke operations do not populate entity sets. The result is only available through
            // the returned operation's Value or the callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // ValidateMethod runs before the request is sent, so a parameter that fails validation
            // throws here and no request is made.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument, true, marks the call as having side effects, so it is sent as
            // POST. The callback runs once the operation completes, whether it succeeded or
            // failed. Check HasError before reading Value, and call MarkErrorAsHandled to stop the
            // error from being rethrown.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload takes no callback. Callers must watch Completed, or IsComplete, before
            // reading Value. The cast is needed because the non-generic InvokeOperation returns
            // the base type.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This overload returns the result as a string, whereas ConvertTextBytesToUTF8 returns
            // bytes. Both send the same data parameter.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This is the callback-free form, so the caller owns handling completion and errors.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'createNewContactSP' operation.
        /// </summary>
        /// <param name="newContactName">The value for the newContactName parameter.</param>
        /// <param name="custId">The value for the custId parameter.</param>
        /// <param name="newContactEmail">The value for the newContactEmail parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<int> createNewContactSP(string newContactName, System.Nullable<int> custId, string newContactEmail, Action<InvokeOperation<int>> callback, object userState) {
            // This is the only call shown that creates data. The new contact is not added to
            // ContactPersons. Reload with a contact query to see it there.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("newContactName", newContactName);
            // custId is nullable and is sent as null when missing. Whether the server accepts that
            // is decided by the server, not here.
            parameters.Add("custId", custId);
            parameters.Add("newContactEmail", newContactEmail);
            this.ValidateMethod("createNewContactSP", parameters);
            // The int result is returned from the server. Its meaning, for example a new id, is
            // not shown here.
            return this.InvokeOperation<int>("createNewContactSP", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'createNewContactSP' operation.
        /// </summary>
        /// <param name="newContactName">The value for the newContactName parameter.</param>
        /// <param name="custId">The value for the custId parameter.</param>
        /// <param name="newContactEmail">The value for the newContactEmail parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<int> createNewContactSP(string newContactName, System.Nullable<int> custId, string newContactEmail) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("newContactName", newContactName);
            parameters.Add("custId", custId);
            parameters.Add("newContactEmail", newContactEmail);
            this.ValidateMethod("createNewContactSP", parameters);
            // This overload takes no callback. A failure appears only in the returned operation's
            // Error.
            return ((InvokeOperation<int>)(this.InvokeOperation("createNewContactSP", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed through to the server. With true, a failure on the server
            // comes back as an error on the operation rather than a returned value.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Settings are read by name or number, sent as a single string.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId selects the company. The setting is looked up in its scope on the server.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // This follows the same throwException contract as GetBasicSetting.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Only the message id is sent. The language is chosen by the server; use
            // GetMessageByIDWithLcid to pick it.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <param name="lcid">The value for the lcid parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is sent as a plain int locale id with no client-side check of its range.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <param name="lcid">The value for the lcid parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter.</param>
        /// <param name="settingId">The value for the settingId parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both ids are required ints. No null or default handling happens on the client.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter.</param>
        /// <param name="settingId">The value for the settingId parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceStartTime' operation.
        /// </summary>
        /// <param name="resId">The value for the resId parameter.</param>
        /// <param name="date">The value for the date parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<System.DateTime> GetResourceStartTime(int resId, System.DateTime date, Action<InvokeOperation<System.DateTime>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resId", resId);
            // The DateTime is serialized together with its Kind. Passing a local time where the
            // server expects UTC, or the other way round, can shift the date it sees.
            parameters.Add("date", date);
            this.ValidateMethod("GetResourceStartTime", parameters);
            // The result is a non-nullable DateTime, so the server must always return a value or
            // fail.
            return this.InvokeOperation<System.DateTime>("GetResourceStartTime", typeof(System.DateTime), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceStartTime' operation.
        /// </summary>
        /// <param name="resId">The value for the resId parameter.</param>
        /// <param name="date">The value for the date parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> referencing the asynchronous invocation.</returns>
        public InvokeOperation<System.DateTime> GetResourceStartTime(int resId, System.DateTime date) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("date", date);
            this.ValidateMethod("GetResourceStartTime", parameters);
            // This is the callback-free form. Value holds default(DateTime) until the operation
            // completes successfully.
            return ((InvokeOperation<System.DateTime>)(this.InvokeOperation("GetResourceStartTime", typeof(System.DateTime), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> exposed by this
        /// <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>The instance of <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build its container. Every EntitySet
            // property on this class reads from this one instance, so all queries share it and
            // entities with the same key are merged rather than duplicated.
            return new PipelineManagementFilterDomainContextEntityContainer();
        }
        
        #region Client Contract and Context
        
        /// <summary>
        /// Defines the client interface to invoke operations and queries exposed by the
        /// 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPipelineManagementFilterDomainServiceContract {
            /// <summary>
            /// Each Action and ReplyAction string must match the server's operation exactly,
            /// including the tempuri.org namespace the service publishes. A mismatch only shows up
            /// at run time, when the call fails.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Begin and End form one asynchronous pair. The generic WebDomainClient finds them by
            /// name, so renaming one of them breaks the call.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/createNewContactSP", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/createNewContactSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/createNewContactSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegincreateNewContactSP(string newContactName, System.Nullable<int> custId, string newContactEmail, System.AsyncCallback callback, object asyncState);
            
            int EndcreateNewContactSP(System.IAsyncResult result);
            
            /// <summary>
            /// The long Action strings are split with "+" only to wrap the line. The joined literal
            /// is one continuous name, so never insert spaces or separators at the joins.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetActivityResourceActivityC" +
                "atagory", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetActivityResourceActivityC" +
                "atagoryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetActivityResourceActivityC" +
                    "atagoryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivityResourceActivityCatagory(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ResourceActivityCategory> EndGetActivityResourceActivityCatagory(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetActivityResourceSearch", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetActivityResourceSearchRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetActivityResourceSearchD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivityResourceSearch(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ResourceSearch> EndGetActivityResourceSearch(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetActivityResponsibl" +
                "e", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetActivityResponsibleRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetActivityResponsibleD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivityResponsible(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ActivityResponsible> EndGetActivityResponsible(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetAttribute", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetAttributeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetAttributeDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAttribute(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ActivityAttribute> EndGetAttribute(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetBasicSettingRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetBasicSettingDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetBusiness", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetBusinessRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetBusinessDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetBusiness(System.AsyncCallback callback, object asyncState);
            
            QueryResult<BusinessProspectAccount> EndGetBusiness(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetCompanySettin" +
                "g", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetCompanySettingRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetCompanySettingDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetCompList", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetCompListResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetCompListDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<CompList> EndGetCompList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetContactPerson", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetContactPersonR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetContactPersonDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetContactPerson(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ContactPerson> EndGetContactPerson(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetContactPersonB" +
                "yResourceId", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetContactPersonB" +
                "yResourceIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetContactPersonB" +
                    "yResourceIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetContactPersonByResourceId(int resourceID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ContactPerson> EndGetContactPersonByResourceId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetCountry", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetCountryRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetCountryDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCountry(System.AsyncCallback callback, object asyncState);
            
            QueryResult<CountryProspect> EndGetCountry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetDimension", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetDimensionRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetDimensionDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimension(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Dimension> EndGetDimension(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetDimensions", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetDimensionsRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetDimensionsDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimensions(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Dimension> EndGetDimensions(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetEmpListBasic", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetEmpListBasicRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetEmpListBasicDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmpListBasic(System.AsyncCallback callback, object asyncState);
            
            QueryResult<EmpListBasic> EndGetEmpListBasic(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetMessageByIDRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetMessageByIDDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetMessageByIDWithLcidRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetMessageByIDWithLcid" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetPipelineParameter" +
                "", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetPipelineParameterResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetPipelineParamete" +
                    "rDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineParameter(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PipelineManagementFilterParameter> EndGetPipelineParameter(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetPipelineRating" +
                "", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetPipelineRatingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetPipelineRating" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineRating(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PipelineRating> EndGetPipelineRating(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetPipelineStatus", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetPipelineStatusRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetPipelineStatusDo" +
                    "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineStatus(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PipelineStatus> EndGetPipelineStatus(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetProspectFilterResourceList" +
                "Function", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetProspectFilterResourceList" +
                "FunctionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetProspectFilterResourc" +
                    "eListFunctionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetProspectFilterResourceListFunction(System.Nullable<int> responsibleResourceId, System.Nullable<int> businessId, System.Nullable<bool> showDeactivated, System.Nullable<int> resourceTypeScope, System.Nullable<int> countryId, string textSearchResource, string textSearchContact, bool showFavorite, System.AsyncCallback callback, object asyncState);
            
            QueryResult<GetProspectFilterResourceListResult> EndGetProspectFilterResourceListFunction(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetResouceActivity" +
                "Type", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetResouceActivityType" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetResouceActivityTyp" +
                    "eDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResouceActivityType(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ResourceActivityType> EndGetResouceActivityType(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetResources", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetResourcesResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetResourcesDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResources(System.Nullable<int> ressId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Resource> EndGetResources(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetResourceSetti" +
                "ngResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetResourceSetting" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineManagementFilterDomainService/GetResourceStartTime" +
                "", ReplyAction="http://tempuri.org/PipelineManagementFilterDomainService/GetResourceStartTimeRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineManagementFilterDomainService/GetResourceStartTim" +
                    "eDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceStartTime(int resId, System.DateTime date, System.AsyncCallback callback, object asyncState);
            
            System.DateTime EndGetResourceStartTime(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Provides a strongly-typed unit of work for working against the
        /// 'PipelineManagementFilterDomainService' DomainService.
        /// </summary>
        internal sealed class PipelineManagementFilterDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every set is registered with EntitySetOperations.None, so this container is
            /// read-only: adding, removing or editing an entity in any of these sets throws, and
            /// SubmitChanges has nothing to send. New data reaches the server only through invoke
            /// operations such as createNewContactSP. To allow edits for a type, change its flag
            /// here and make sure the service exposes matching insert, update or delete methods.
            /// </summary>
            public PipelineManagementFilterDomainContextEntityContainer() {
                // Each type gets exactly one set, and the order here does not matter. A type
                // missing from this list makes its EntitySet property and every load of that type
                // throw at run time.
                this.CreateEntitySet<ActivityAttribute>(EntitySetOperations.None);
                this.CreateEntitySet<ActivityResponsible>(EntitySetOperations.None);
                this.CreateEntitySet<BusinessProspectAccount>(EntitySetOperations.None);
                this.CreateEntitySet<CompList>(EntitySetOperations.None);
                this.CreateEntitySet<ContactPerson>(EntitySetOperations.None);
                this.CreateEntitySet<CountryProspect>(EntitySetOperations.None);
                this.CreateEntitySet<Dimension>(EntitySetOperations.None);
                // DimensionValue gets a set even though no query returns it and the context has no
                // property for it. Entities loaded together with a Dimension still need a set to
                // land in, or the load fails. Code that needs it can reach it through
                // EntityContainer.GetEntitySet<DimensionValue>(). Do not delete this line while
                // Dimension results can carry these values.
                this.CreateEntitySet<DimensionValue>(EntitySetOperations.None);
                this.CreateEntitySet<EmpListBasic>(EntitySetOperations.None);
                this.CreateEntitySet<GetProspectFilterResourceListResult>(EntitySetOperations.None);
                this.CreateEntitySet<PipelineManagementFilterParameter>(EntitySetOperations.None);
                this.CreateEntitySet<PipelineRating>(EntitySetOperations.None);
                this.CreateEntitySet<PipelineStatus>(EntitySetOperations.None);
                this.CreateEntitySet<Resource>(EntitySetOperations.None);
                this.CreateEntitySet<ResourceActivityCategory>(EntitySetOperations.None);
                this.CreateEntitySet<ResourceActivityType>(EntitySetOperations.None);
                this.CreateEntitySet<ResourceSearch>(EntitySetOperations.None);
            }
        }
        #endregion
    }
}
