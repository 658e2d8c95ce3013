namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// DomainContext dedicated to the <see cref="PipelineLogDomainService"/> DomainService.
    /// </summary>
    public sealed class PipelineLogDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineLogDomainContext"/> class.
        /// </summary>
        public PipelineLogDomainContext() : 
                this(new WebDomainClient<PipelineLogDomainContext.IPipelineLogDomainServiceContract>(new System.Uri("WorkBook-Server-Services-PipelineManagement-PipelineLogDomainService.svc", System.UriKind.Relative))) {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineLogDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">URI to the Web service</param>
        public PipelineLogDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<PipelineLogDomainContext.IPipelineLogDomainServiceContract>(serviceUri)) {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineLogDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="DomainContext"/></param>
        public PipelineLogDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        /// <summary>
        /// Gets the set of <see cref="BusinessResource"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<BusinessResource> BusinessResources {
            // Each set property returns the instance held in the container built by
            // CreateEntityContainer, so repeated reads give the same cached set.
            get {
                return base.EntityContainer.GetEntitySet<BusinessResource>();
            }
        }
        /// <summary>
        /// Gets the set of <see cref="PipelineLogDetail"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<PipelineLogDetail> PipelineLogDetails {
            get {
                // PipelineLogDetails is filled only by GetPipeLineLogQuery.
                return base.EntityContainer.GetEntitySet<PipelineLogDetail>();
            }
        }
        /// <summary>
        /// Gets the set of <see cref="PipelineLogLastChangeDateData"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<PipelineLogLastChangeDateData> PipelineLogLastChangeDateDatas {
            get {
                // This set is filled only by GetPipelineLogLastChangeDateQuery.
                return base.EntityContainer.GetEntitySet<PipelineLogLastChangeDateData>();
            }
        }
        /// <summary>
        /// Gets the set of <see cref="PipelineLogOverviewData"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<PipelineLogOverviewData> PipelineLogOverviewDatas {
            get {
                // This set is filled only by GetPipelineLogOverviewQuery.
                return base.EntityContainer.GetEntitySet<PipelineLogOverviewData>();
            }
        }
        /// <summary>
        /// Gets the set of <see cref="PipelineLogOverview"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<PipelineLogOverview> PipelineLogOverviews {
            get {
                return base.EntityContainer.GetEntitySet<PipelineLogOverview>();
            }
        }
        /// <summary>
        /// Gets the set of <see cref="PipelineMissing"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<PipelineMissing> PipelineMissings {
            get {
                // This set is filled only by GetPipelineMissingQuery.
                return base.EntityContainer.GetEntitySet<PipelineMissing>();
            }
        }
        /// <summary>
        /// Gets the set of <see cref="PipelineOverviewData"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<PipelineOverviewData> PipelineOverviewDatas {
            get {
                // This set is filled only by GetPipelineOverviewDataQuery.
                return base.EntityContainer.GetEntitySet<PipelineOverviewData>();
            }
        }
        /// <summary>
        /// Gets the set of <see cref="Responsible"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Responsible> Responsibles {
            get {
                // This set is filled only by GetResponsibleListQuery.
                return base.EntityContainer.GetEntitySet<Responsible>();
            }
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{BusinessResource}"/> to query <see cref="BusinessResource"/> entities.
        /// </summary>
        /// <returns>
        /// The <see cref="EntityQuery{BusinessResource}"/>
        /// </returns>
        public EntityQuery<BusinessResource> GetBusinessResourcesQuery() {
            // A null parameter dictionary stands for a query that takes no arguments. It has to
            // stay null, or become an empty dictionary, for as long as the service method takes no
            // parameters.
            base.ValidateMethod("GetBusinessResourcesQuery", null);
            return base.CreateQuery<BusinessResource>("GetBusinessResources", null, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PipelineLogDetail}"/> to query <see cref="PipelineLogDetail"/> entities.
        /// </summary>
        /// <param name="pipelineId">
        /// Value for the 'pipelineId' parameter of the query.
        /// </param>
        /// <returns>
        /// The <see cref="EntityQuery{PipelineLogDetail}"/>
        /// </returns>
        public EntityQuery<PipelineLogDetail> GetPipeLineLogQuery(int pipelineId) {
            // The dictionary keys must match the service method's parameter names exactly, because
            // ValidateMethod and the query both find arguments by name. Renaming a parameter on
            // one side without the other makes validation or the server call fail.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            // Validation runs on the client before any request is built, so a bad argument raises
            // here at once rather than coming back as a failed load.
            base.ValidateMethod("GetPipeLineLogQuery", parameters);
            // The last two arguments are hasSideEffects = false and isComposable = true. The query
            // can therefore go out as an HTTP GET, which matches the WebGet attribute on
            // BeginGetPipeLineLog, and callers may add Where, OrderBy, Skip or Take before loading
            // it.
            return base.CreateQuery<PipelineLogDetail>("GetPipeLineLog", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PipelineLogLastChangeDateData}"/> to query <see cref="PipelineLogLastChangeDateData"/> entities.
        /// </summary>
        /// <param name="resourceId">
        /// Value for the 'resourceId' parameter of the query.
        /// </param>
        /// <param name="fromDate">
        /// Value for the 'fromDate' parameter of the query.
        /// </param>
        /// <param name="toDate">
        /// Value for the 'toDate' parameter of the query.
        /// </param>
        /// <param name="updatedById">
        /// Value for the 'updatedById' parameter of the query.
        /// </param>
        /// <returns>
        /// The <see cref="EntityQuery{PipelineLogLastChangeDateData}"/>
        /// </returns>
        public EntityQuery<PipelineLogLastChangeDateData> GetPipelineLogLastChangeDateQuery(System.Nullable<int> resourceId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<int> updatedById) {
            // All four filters are nullable and are passed on as given. This method does not check
            // that fromDate comes before toDate, and it does not adjust either date.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null resourceId is still added to the dictionary, so the key is always sent. The
            // server receives an empty value for that parameter, and how it treats that is decided
            // by the service method.
            parameters.Add("resourceId", resourceId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("updatedById", updatedById);
            base.ValidateMethod("GetPipelineLogLastChangeDateQuery", parameters);
            return base.CreateQuery<PipelineLogLastChangeDateData>("GetPipelineLogLastChangeDate", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PipelineLogOverviewData}"/> to query <see cref="PipelineLogOverviewData"/> entities.
        /// </summary>
        /// <param name="resourceId">
        /// Value for the 'resourceId' parameter of the query.
        /// </param>
        /// <param name="fromDate">
        /// Value for the 'fromDate' parameter of the query.
        /// </param>
        /// <param name="toDate">
        /// Value for the 'toDate' parameter of the query.
        /// </param>
        /// <param name="updatedColumnId">
        /// Value for the 'updatedColumnId' parameter of the query.
        /// </param>
        /// <param name="updatedById">
        /// Value for the 'updatedById' parameter of the query.
        /// </param>
        /// <returns>
        /// The <see cref="EntityQuery{PipelineLogOverviewData}"/>
        /// </returns>
        public EntityQuery<PipelineLogOverviewData> GetPipelineLogOverviewQuery(System.Nullable<int> resourceId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<int> updatedColumnId, System.Nullable<int> updatedById) {
            // The order of the parameters added here does not matter, because arguments are
            // matched by key. Only the names and the value types have to match the service method.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("updatedColumnId", updatedColumnId);
            parameters.Add("updatedById", updatedById);
            base.ValidateMethod("GetPipelineLogOverviewQuery", parameters);
            return base.CreateQuery<PipelineLogOverviewData>("GetPipelineLogOverview", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PipelineLogOverview}"/> to query <see cref="PipelineLogOverview"/> entities.
        /// </summary>
        /// <param name="pipelineId">
        /// Value for the 'pipelineId' parameter of the query.
        /// </param>
        /// <returns>
        /// The <see cref="EntityQuery{PipelineLogOverview}"/>
        /// </returns>
        public EntityQuery<PipelineLogOverview> GetPipelineLogOverviewSimpleQuery(int pipelineId) {
            // This takes the same single pipelineId as GetPipeLineLogQuery, but it returns
            // PipelineLogOverview entities, which go into the PipelineLogOverviews set instead of
            // PipelineLogDetails.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            base.ValidateMethod("GetPipelineLogOverviewSimpleQuery", parameters);
            return base.CreateQuery<PipelineLogOverview>("GetPipelineLogOverviewSimple", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PipelineMissing}"/> to query <see cref="PipelineMissing"/> entities.
        /// </summary>
        /// <param name="resourceId">
        /// Value for the 'resourceId' parameter of the query.
        /// </param>
        /// <param name="responsibleId">
        /// Value for the 'responsibleId' parameter of the query.
        /// </param>
        /// <returns>
        /// The <see cref="EntityQuery{PipelineMissing}"/>
        /// </returns>
        public EntityQuery<PipelineMissing> GetPipelineMissingQuery(System.Nullable<int> resourceId, System.Nullable<int> responsibleId) {
            // Both filters are nullable, and a null value is still sent under its key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("responsibleId", responsibleId);
            base.ValidateMethod("GetPipelineMissingQuery", parameters);
            return base.CreateQuery<PipelineMissing>("GetPipelineMissing", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PipelineOverviewData}"/> to query <see cref="PipelineOverviewData"/> entities.
        /// </summary>
        /// <param name="resourceId">
        /// Value for the 'resourceId' parameter of the query.
        /// </param>
        /// <param name="responsibleId">
        /// Value for the 'responsibleId' parameter of the query.
        /// </param>
        /// <param name="fromDate">
        /// Value for the 'fromDate' parameter of the query.
        /// </param>
        /// <param name="toDate">
        /// Value for the 'toDate' parameter of the query.
        /// </param>
        /// <returns>
        /// The <see cref="EntityQuery{PipelineOverviewData}"/>
        /// </returns>
        public EntityQuery<PipelineOverviewData> GetPipelineOverviewDataQuery(System.Nullable<int> resourceId, System.Nullable<int> responsibleId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate) {
            // The parameters are sent with resourceId first, then responsibleId, then the dates.
            // This matches the order in BeginGetPipelineOverviewData, although matching is done by
            // name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("responsibleId", responsibleId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            base.ValidateMethod("GetPipelineOverviewDataQuery", parameters);
            return base.CreateQuery<PipelineOverviewData>("GetPipelineOverviewData", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Responsible}"/> to query <see cref="Responsible"/> entities.
        /// </summary>
        /// <returns>
        /// The <see cref="EntityQuery{Responsible}"/>
        /// </returns>
        public EntityQuery<Responsible> GetResponsibleListQuery() {
            // This is a parameterless query like GetBusinessResourcesQuery. Its results load into
            // the Responsibles set.
            base.ValidateMethod("GetResponsibleListQuery", null);
            return base.CreateQuery<Responsible>("GetResponsibleList", null, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PipelineLogOverview}"/> to query <see cref="PipelineLogOverview"/> entities.
        /// </summary>
        /// <param name="pipelineId">
        /// Value for the 'pipelineId' parameter of the query.
        /// </param>
        /// <param name="selectedFromDate">
        /// Value for the 'selectedFromDate' parameter of the query.
        /// </param>
        /// <param name="selectedToDate">
        /// Value for the 'selectedToDate' parameter of the query.
        /// </param>
        /// <param name="selectedResponsibleResourceId">
        /// Value for the 'selectedResponsibleResourceId' parameter of the query.
        /// </param>
        /// <param name="selectedEnumVal">
        /// Value for the 'selectedEnumVal' parameter of the query.
        /// </param>
        /// <returns>
        /// The <see cref="EntityQuery{PipelineLogOverview}"/>
        /// </returns>
        public EntityQuery<PipelineLogOverview> GetSpecificPipelineLogWithFilterOverviewQuery(int pipelineId, System.Nullable<System.DateTime> selectedFromDate, System.Nullable<System.DateTime> selectedToDate, System.Nullable<int> selectedResponsibleResourceId, System.Nullable<int> selectedEnumVal) {
            // pipelineId is a plain int and is always sent. The four filters are nullable.
            // selectedEnumVal is sent as a Nullable<int>, so an enum value has to be cast to int
            // by the caller before this call.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            parameters.Add("selectedFromDate", selectedFromDate);
            parameters.Add("selectedToDate", selectedToDate);
            parameters.Add("selectedResponsibleResourceId", selectedResponsibleResourceId);
            parameters.Add("selectedEnumVal", selectedEnumVal);
            base.ValidateMethod("GetSpecificPipelineLogWithFilterOverviewQuery", parameters);
            // The results are PipelineLogOverview entities, the same type
            // GetPipelineLogOverviewSimpleQuery returns. Both load into the single
            // PipelineLogOverviews set, so entities with the same key from the two queries are
            // merged there.
            return base.CreateQuery<PipelineLogOverview>("GetSpecificPipelineLogWithFilterOverview", parameters, false, true);
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">
        /// Value for the 'data' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> object returned from this method, and
        /// subsequently passed to the <paramref name="callback"/> invoked
        /// when the operation completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that represents
        /// the asynchronous invocation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // data is placed in the dictionary as it is. A null or empty array is not rejected
            // here, and what comes back for it is up to the service.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The operation is invoked with hasSideEffects = true. RIA Services therefore sends it
            // as a POST, which suits a byte array that can be large. The callback and userState
            // are handed back when the call completes.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">
        /// Value for the 'data' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that represents
        /// the specific invocation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes a null callback and a null userState. The caller must watch the
            // returned operation's Completed event or its Value. The cast is needed because the
            // non-generic InvokeOperation returns the base type.
            return (InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null));
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">
        /// Value for the 'data' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> object returned from this method, and
        /// subsequently passed to the <paramref name="callback"/> invoked
        /// when the operation completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that represents
        /// the asynchronous invocation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This returns the decoded text as a string, while ConvertTextBytesToUTF8 returns the
            // re-encoded bytes. Both take the same byte input.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">
        /// Value for the 'data' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that represents
        /// the specific invocation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return (InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null));
        }
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// Value for the 'nameOrNumber' parameter of the operation.
        /// </param>
        /// <param name="throwException">
        /// Value for the 'throwException' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> object returned from this method, and
        /// subsequently passed to the <paramref name="callback"/> invoked
        /// when the operation completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that represents
        /// the asynchronous invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // nameOrNumber is sent as a string in both cases, so a numeric key has to be turned
            // into text by the caller.
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only passed on to the service. If the service throws, the failure
            // reaches the client as a DomainServiceFault on the returned operation, not as an
            // exception from this call.
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// Value for the 'nameOrNumber' parameter of the operation.
        /// </param>
        /// <param name="throwException">
        /// Value for the 'throwException' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that represents
        /// the specific invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return (InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null));
        }
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">
        /// Value for the 'compId' parameter of the operation.
        /// </param>
        /// <param name="nameOrNumber">
        /// Value for the 'nameOrNumber' parameter of the operation.
        /// </param>
        /// <param name="throwException">
        /// Value for the 'throwException' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> object returned from this method, and
        /// subsequently passed to the <paramref name="callback"/> invoked
        /// when the operation completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that represents
        /// the asynchronous invocation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId is a non-nullable int and is always sent. This differs from GetBasicSetting,
            // which has no company argument.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">
        /// Value for the 'compId' parameter of the operation.
        /// </param>
        /// <param name="nameOrNumber">
        /// Value for the 'nameOrNumber' parameter of the operation.
        /// </param>
        /// <param name="throwException">
        /// Value for the 'throwException' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that represents
        /// the specific invocation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return (InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null));
        }
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">
        /// Value for the 'messageID' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> object returned from this method, and
        /// subsequently passed to the <paramref name="callback"/> invoked
        /// when the operation completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that represents
        /// the asynchronous invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // messageID is sent alone, and the service picks the language. GetMessageByIDWithLcid
            // exists so the caller can choose the locale explicitly.
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">
        /// Value for the 'messageID' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that represents
        /// the specific invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return (InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null));
        }
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">
        /// Value for the 'messageID' parameter of the operation.
        /// </param>
        /// <param name="lcid">
        /// Value for the 'lcid' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> object returned from this method, and
        /// subsequently passed to the <paramref name="callback"/> invoked
        /// when the operation completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that represents
        /// the asynchronous invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // lcid is a plain int, such as 1033 for en-US. It is passed through without checking
            // that it is a valid culture identifier.
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">
        /// Value for the 'messageID' parameter of the operation.
        /// </param>
        /// <param name="lcid">
        /// Value for the 'lcid' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that represents
        /// the specific invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return (InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null));
        }
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">
        /// Value for the 'resourceId' parameter of the operation.
        /// </param>
        /// <param name="settingId">
        /// Value for the 'settingId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> object returned from this method, and
        /// subsequently passed to the <paramref name="callback"/> invoked
        /// when the operation completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that represents
        /// the asynchronous invocation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both identifiers are non-nullable, so a resource setting cannot be requested without
            // naming a resource.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">
        /// Value for the 'resourceId' parameter of the operation.
        /// </param>
        /// <param name="settingId">
        /// Value for the 'settingId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that represents
        /// the specific invocation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return (InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null));
        }
        /// <summary>
        /// RIA Services calls this once to build the container behind every EntitySet property
        /// above. Returning a new PipelineLogDomainContextEntityContainer gives each context
        /// instance its own cache, so entities loaded by one context are not seen by another.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new PipelineLogDomainContextEntityContainer();
        }
        /// <summary>
        /// Contract to be implemented to declare the operations provided by this DomainService
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPipelineLogDomainServiceContract {
            
            /// <summary>
            /// Every service operation is declared as a Begin/End pair with AsyncPattern = true,
            /// because Silverlight allows only asynchronous WCF calls. The Action and ReplyAction
            /// strings must match the server's contract exactly, or dispatch fails.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PipelineLogDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/ConvertTextBytesToUTF8DomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method must return the same type the matching InvokeOperation call passes as
            /// its return type. For this operation that type is byte[].
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PipelineLogDomainService/ConvertTextBytesToUTF8StringRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/ConvertTextBytesToUTF8StringDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PipelineLogDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/GetBasicSettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The WebGet attribute lets this query be sent as an HTTP GET. It appears only on
            /// query operations, while invoke operations such as GetBasicSetting are posted.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/GetBusinessResources", ReplyAction="http://tempuri.org/PipelineLogDomainService/GetBusinessResourcesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/GetBusinessResourcesDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetBusinessResources(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A query returns a QueryResult&lt;T&gt; that wraps the entities, not a bare list. The
            /// entities are attached to the matching EntitySet when the load completes.
            /// </summary>
            QueryResult<BusinessResource> EndGetBusinessResources(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PipelineLogDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/GetCompanySettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PipelineLogDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/GetMessageByIDDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PipelineLogDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/GetMessageByIDWithLcidDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/GetPipeLineLog", ReplyAction="http://tempuri.org/PipelineLogDomainService/GetPipeLineLogResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/GetPipeLineLogDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipeLineLog(int pipelineId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PipelineLogDetail> EndGetPipeLineLog(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/GetPipelineLogLastChangeDate", ReplyAction="http://tempuri.org/PipelineLogDomainService/GetPipelineLogLastChangeDateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/GetPipelineLogLastChangeDateD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineLogLastChangeDate(System.Nullable<int> resourceId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<int> updatedById, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PipelineLogLastChangeDateData> EndGetPipelineLogLastChangeDate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/GetPipelineLogOverview", ReplyAction="http://tempuri.org/PipelineLogDomainService/GetPipelineLogOverviewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/GetPipelineLogOverviewDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineLogOverview(System.Nullable<int> resourceId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<int> updatedColumnId, System.Nullable<int> updatedById, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PipelineLogOverviewData> EndGetPipelineLogOverview(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/GetPipelineLogOverviewSimple", ReplyAction="http://tempuri.org/PipelineLogDomainService/GetPipelineLogOverviewSimpleRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/GetPipelineLogOverviewSimple" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineLogOverviewSimple(int pipelineId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PipelineLogOverview> EndGetPipelineLogOverviewSimple(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/GetPipelineMissing", ReplyAction="http://tempuri.org/PipelineLogDomainService/GetPipelineMissingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/GetPipelineMissingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineMissing(System.Nullable<int> resourceId, System.Nullable<int> responsibleId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PipelineMissing> EndGetPipelineMissing(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/GetPipelineOverviewData", ReplyAction="http://tempuri.org/PipelineLogDomainService/GetPipelineOverviewDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/GetPipelineOverviewDataDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineOverviewData(System.Nullable<int> resourceId, System.Nullable<int> responsibleId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PipelineOverviewData> EndGetPipelineOverviewData(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PipelineLogDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/GetResourceSettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/GetResponsibleList", ReplyAction="http://tempuri.org/PipelineLogDomainService/GetResponsibleListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/GetResponsibleListDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResponsibleList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Responsible> EndGetResponsibleList(System.IAsyncResult result);
            
            /// <summary>
            /// The long Action string is split only where it is written, and the parts are joined
            /// back into one string. The joined value must still exactly match the operation name
            /// on the server.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineLogDomainService/GetSpecificPipelineLogWithFilterOverview", ReplyAction="http://tempuri.org/PipelineLogDomainService/GetSpecificPipelineLogWithFilterOverviewResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineLogDomainService/GetSpecificPipelineLogWithFilter" +
                "OverviewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSpecificPipelineLogWithFilterOverview(int pipelineId, System.Nullable<System.DateTime> selectedFromDate, System.Nullable<System.DateTime> selectedToDate, System.Nullable<int> selectedResponsibleResourceId, System.Nullable<int> selectedEnumVal, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PipelineLogOverview> EndGetSpecificPipelineLogWithFilterOverview(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of the <see cref="PipelineLogDomainContext"/> entity container.
        /// </summary>
        internal sealed class PipelineLogDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every entity set is registered with EntitySetOperations.None, so the client can only
            /// read these entities: adding, editing or removing them in a set and then calling
            /// SubmitChanges is rejected. If the service later exposes insert, update or delete for
            /// one of these types, the flag for that set must change here as well.
            /// </summary>
            public PipelineLogDomainContextEntityContainer() {
                base.CreateEntitySet<BusinessResource>(EntitySetOperations.None);
                base.CreateEntitySet<PipelineLogDetail>(EntitySetOperations.None);
                base.CreateEntitySet<PipelineLogLastChangeDateData>(EntitySetOperations.None);
                base.CreateEntitySet<PipelineLogOverview>(EntitySetOperations.None);
                base.CreateEntitySet<PipelineLogOverviewData>(EntitySetOperations.None);
                base.CreateEntitySet<PipelineMissing>(EntitySetOperations.None);
                base.CreateEntitySet<PipelineOverviewData>(EntitySetOperations.None);
                base.CreateEntitySet<Responsible>(EntitySetOperations.None);
            }
        }
    }
}
