namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.ServiceModel.DomainServices.Client;
    
    /// <summary>
    /// Client-side proxy for the job dimension bulk-update domain service. Every query and invoke
    /// below is asynchronous: it returns at once, and its results or errors arrive later on the UI
    /// thread. All entity sets are read-only here, so this context only loads data and calls
    /// operations. It never submits entity changes.
    /// </summary>
    public sealed class JobDimensionUpdateMultiDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="JobDimensionUpdateMultiDomainContext"/> class.
        /// </summary>
        public JobDimensionUpdateMultiDomainContext() : 
                this(new WebDomainClient<IJobDimensionUpdateMultiDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-JobDimensionUpdateMultiDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobDimensionUpdateMultiDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public JobDimensionUpdateMultiDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobDimensionUpdateMultiDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobDimensionUpdateMultiDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">An instance of a domain client used to send requests to the middle tier.</param>
        public JobDimensionUpdateMultiDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{T}"/> of type <see cref="JobDimensionUpdateComp"/> which can be queried.
        /// </summary>
        public EntitySet<JobDimensionUpdateComp> JobDimensionUpdateComps {
            // This set is filled by both GetCompQuery and GetCurrentCompQuery. Loading one after
            // the other merges both results into this single set by entity key.
            get {
                // GetEntitySet throws if the type was not registered in the container built by
                // CreateEntityContainer, so every property here needs a matching CreateEntitySet
                // call.
                return this.EntityContainer.GetEntitySet<JobDimensionUpdateComp>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{T}"/> of type <see cref="JobDimensionUpdateCust"/> which can be queried.
        /// </summary>
        public EntitySet<JobDimensionUpdateCust> JobDimensionUpdateCusts {
            get {
                return this.EntityContainer.GetEntitySet<JobDimensionUpdateCust>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{T}"/> of type <see cref="JobDimensionUpdateJob"/> which can be queried.
        /// </summary>
        public EntitySet<JobDimensionUpdateJob> JobDimensionUpdateJobs {
            // Both GetJobQuery and GetCustomerJobQuery load into this set. To show only one
            // query's rows, read the load operation's Entities rather than this set.
            get {
                return this.EntityContainer.GetEntitySet<JobDimensionUpdateJob>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{T}"/> of type <see cref="Dimension"/> which can be queried.
        /// </summary>
        public EntitySet<Dimension> Dimensions {
            // Both GetDimensionQuery and GetDimensionForJobListUpdateQuery load into this set, so
            // its contents depend on which loads have already completed.
            get {
                return this.EntityContainer.GetEntitySet<Dimension>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{T}"/> of type <see cref="DimensionDetailNameList"/> which can be queried.
        /// </summary>
        public EntitySet<DimensionDetailNameList> DimensionDetailNameLists {
            // Both GetDimensionDetailNameListQuery and GetDimensionDetailNameListForJobListQuery
            // load into this set. Earlier results stay in it unless the set is cleared or
            // detached.
            get {
                return this.EntityContainer.GetEntitySet<DimensionDetailNameList>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{T}"/> of type <see cref="DimensionStructure"/> which can be queried.
        /// </summary>
        public EntitySet<DimensionStructure> DimensionStructures {
            get {
                return this.EntityContainer.GetEntitySet<DimensionStructure>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{T}"/> of type <see cref="JobListUpdate"/> which can be queried.
        /// </summary>
        public EntitySet<JobListUpdate> JobListUpdates {
            get {
                return this.EntityContainer.GetEntitySet<JobListUpdate>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{T}"/> of type <see cref="RessProjekter"/> which can be queried.
        /// </summary>
        public EntitySet<RessProjekter> RessProjekters {
            get {
                return this.EntityContainer.GetEntitySet<RessProjekter>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents the invocation of GetComp.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be executed to retreive the resulting objects.</returns>
        public EntityQuery<JobDimensionUpdateComp> GetCompQuery() {
            // ValidateMethod checks the arguments against the validation rules declared for the
            // operation. It throws before any request is sent. The name passed must match this
            // method's own name.
            this.ValidateMethod("GetCompQuery", null);
            // hasSideEffects is false, so the query may be sent as a GET, as the WebGet attribute
            // on the contract allows. isComposable is true, so Where, OrderBy, Skip and Take added
            // by the caller are sent to the server and applied there.
            return this.CreateQuery<JobDimensionUpdateComp>("GetComp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents the invocation of GetCurrentComp.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be executed to retreive the resulting objects.</returns>
        public EntityQuery<JobDimensionUpdateComp> GetCurrentCompQuery() {
            // Loads into the same set as GetCompQuery. Entities that share a key with ones already
            // loaded are merged rather than duplicated.
            this.ValidateMethod("GetCurrentCompQuery", null);
            return this.CreateQuery<JobDimensionUpdateComp>("GetCurrentComp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents the invocation of GetCust.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be executed to retreive the resulting objects.</returns>
        public EntityQuery<JobDimensionUpdateCust> GetCustQuery() {
            this.ValidateMethod("GetCustQuery", null);
            return this.CreateQuery<JobDimensionUpdateCust>("GetCust", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents the invocation of GetCustomerJob.
        /// </summary>
        /// <param name="compId">The compId value.</param>
        /// <param name="filter">The filter value.</param>
        /// <param name="custId">The custId value.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be executed to retreive the resulting objects.</returns>
        public EntityQuery<JobDimensionUpdateJob> GetCustomerJobQuery(Nullable<int> compId, System.Collections.Generic.IEnumerable<int> filter, Nullable<int> custId) {
            // Dictionary keys must equal the server method's parameter names exactly, including
            // case. A renamed key no longer binds, and the server receives a default value
            // instead.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Because this is a GET query, the whole filter sequence travels in the request URL. A
            // very long list makes the URL grow with it. A null sequence is passed through as
            // null.
            parameters.Add("filter", filter);
            parameters.Add("custId", custId);
            // Validation runs after every parameter has been added, so the rules see the complete
            // argument set.
            this.ValidateMethod("GetCustomerJobQuery", parameters);
            return this.CreateQuery<JobDimensionUpdateJob>("GetCustomerJob", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents the invocation of GetDimension.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be executed to retreive the resulting objects.</returns>
        public EntityQuery<Dimension> GetDimensionQuery() {
            this.ValidateMethod("GetDimensionQuery", null);
            return this.CreateQuery<Dimension>("GetDimension", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents the invocation of GetDimensionDetailNameList.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be executed to retreive the resulting objects.</returns>
        public EntityQuery<DimensionDetailNameList> GetDimensionDetailNameListQuery() {
            this.ValidateMethod("GetDimensionDetailNameListQuery", null);
            return this.CreateQuery<DimensionDetailNameList>("GetDimensionDetailNameList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents the invocation of GetDimensionDetailNameListForJobList.
        /// </summary>
        /// <param name="dimId">The dimId value.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be executed to retreive the resulting objects.</returns>
        public EntityQuery<DimensionDetailNameList> GetDimensionDetailNameListForJobListQuery(int dimId) {
            // dimId is a plain int, so a value is always sent. There is no null case for this
            // query.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("dimId", dimId);
            this.ValidateMethod("GetDimensionDetailNameListForJobListQuery", parameters);
            return this.CreateQuery<DimensionDetailNameList>("GetDimensionDetailNameListForJobList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents the invocation of GetDimensionForJobListUpdate.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be executed to retreive the resulting objects.</returns>
        public EntityQuery<Dimension> GetDimensionForJobListUpdateQuery() {
            this.ValidateMethod("GetDimensionForJobListUpdateQuery", null);
            return this.CreateQuery<Dimension>("GetDimensionForJobListUpdate", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents the invocation of GetDimensionStructure.
        /// </summary>
        /// <param name="dimNum">The dimNum value.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be executed to retreive the resulting objects.</returns>
        public EntityQuery<DimensionStructure> GetDimensionStructureQuery(int dimNum) {
            // The key "dimNum" must match the server parameter name exactly. Any other spelling
            // leaves the server parameter unbound.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("dimNum", dimNum);
            this.ValidateMethod("GetDimensionStructureQuery", parameters);
            return this.CreateQuery<DimensionStructure>("GetDimensionStructure", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents the invocation of GetJob.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be executed to retreive the resulting objects.</returns>
        public EntityQuery<JobDimensionUpdateJob> GetJobQuery() {
            this.ValidateMethod("GetJobQuery", null);
            return this.CreateQuery<JobDimensionUpdateJob>("GetJob", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents the invocation of GetJobListUpdate.
        /// </summary>
        /// <param name="columnName">The columnName value.</param>
        /// <param name="dimNum">The dimNum value.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be executed to retreive the resulting objects.</returns>
        public EntityQuery<JobListUpdate> GetJobListUpdateQuery(string columnName, int dimNum) {
            // A null columnName is sent as null. What the server does with null is decided on the
            // server side.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("columnName", columnName);
            parameters.Add("dimNum", dimNum);
            this.ValidateMethod("GetJobListUpdateQuery", parameters);
            return this.CreateQuery<JobListUpdate>("GetJobListUpdate", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents the invocation of GetProjects.
        /// </summary>
        /// <param name="custId">The custId value.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be executed to retreive the resulting objects.</returns>
        public EntityQuery<RessProjekter> GetProjectsQuery(Nullable<int> custId) {
            // custId is nullable and is forwarded as given, including null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("GetProjectsQuery", parameters);
            return this.CreateQuery<RessProjekter>("GetProjects", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">A user-defined object that is passed to the callback when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Invoke operations are not entities. Their result comes back as the operation's Value
            // and is never stored in an entity set.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is true, so the call is sent as a POST and never served from a cached
            // GET. The callback runs on completion, whether the call succeeded or failed.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload has no callback. The caller must handle the returned operation's
            // Completed event, and must mark any error as handled, or the error is rethrown on the
            // UI thread.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation helper returns the base type. The cast is valid
            // because typeof(byte[]) fixes the result type.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">A user-defined object that is passed to the callback when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Same input as ConvertTextBytesToUTF8, but the result is returned as a string instead
            // of bytes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast to InvokeOperation<string> matches the typeof(string) return type declared
            // in the same call. If either is changed, the other must change with it.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">A user-defined object that is passed to the callback when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // throwException is forwarded unchanged. Whether a missing setting yields an error or
            // a value is decided by the server. On the client, an error surfaces through the
            // operation's error state.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The callback receives the operation whether it failed or not. It must check HasError
            // before reading Value.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The setting's value is only available in Value after the operation completes.
            // Reading it straight after this call returns the default.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value.</param>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">A user-defined object that is passed to the callback when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // compId is a plain int here, unlike the nullable compId on the queries. A value is
            // always sent.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value.</param>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // If the server reports a fault and no handler marks it handled, the exception is
            // rethrown when the operation completes.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">A user-defined object that is passed to the callback when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Invoke results are not cached by the context. Every call makes a new request, even
            // for the same messageID.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="lcid">The lcid value.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">A user-defined object that is passed to the callback when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // lcid picks the message language explicitly. GetMessageByID leaves that choice to the
            // server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="lcid">The lcid value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value.</param>
        /// <param name="settingId">The settingId value.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">A user-defined object that is passed to the callback when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Both ids are plain ints and are always sent. Nothing is checked on the client apart
            // from ValidateMethod's declared rules.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value.</param>
        /// <param name="settingId">The settingId value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SPJobDimensionUpdateMulti operation.
        /// </summary>
        /// <param name="UID">The UID value.</param>
        /// <param name="compId">The compId value.</param>
        /// <param name="custId">The custId value.</param>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="fromDate">The fromDate value.</param>
        /// <param name="toDate">The toDate value.</param>
        /// <param name="JobStat0">The JobStat0 value.</param>
        /// <param name="JobStat1">The JobStat1 value.</param>
        /// <param name="JobStat2">The JobStat2 value.</param>
        /// <param name="JobStat3">The JobStat3 value.</param>
        /// <param name="JobStat4">The JobStat4 value.</param>
        /// <param name="JobStat5">The JobStat5 value.</param>
        /// <param name="DimNum">The DimNum value.</param>
        /// <param name="DimDtlId">The DimDtlId value.</param>
        /// <param name="DimRestrictDtlId">The DimRestrictDtlId value.</param>
        /// <param name="OverWriteExDimOnJob">The OverWriteExDimOnJob value.</param>
        /// <param name="RemoveExDimValueIfNoDefault">The RemoveExDimValueIfNoDefault value.</param>
        /// <param name="filterDimNum">The filterDimNum value.</param>
        /// <param name="filterDimDtlId">The filterDimDtlId value.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">A user-defined object that is passed to the callback when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<int> SPJobDimensionUpdateMulti(int UID, Nullable<int> compId, Nullable<int> custId, Nullable<int> jobId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, bool JobStat0, bool JobStat1, bool JobStat2, bool JobStat3, bool JobStat4, bool JobStat5, Nullable<int> DimNum, Nullable<int> DimDtlId, Nullable<int> DimRestrictDtlId, bool OverWriteExDimOnJob, Nullable<bool> RemoveExDimValueIfNoDefault, Nullable<int> filterDimNum, Nullable<int> filterDimDtlId, Action<InvokeOperation<int>> callback, object userState) {
            // This starts the bulk update on the server. Its int result is only available once the
            // operation completes, and this method does not wait for it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The keys keep the server's exact mixed casing ("UID", "JobStat0", "compId").
            // Normalising the case would break parameter binding.
            parameters.Add("UID", UID);
            parameters.Add("compId", compId);
            parameters.Add("custId", custId);
            parameters.Add("jobId", jobId);
            // Both dates are nullable and are forwarded unchanged. No ordering between fromDate
            // and toDate is enforced on this side.
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            // All six status flags are non-nullable bools, so each is always sent as true or
            // false.
            parameters.Add("JobStat0", JobStat0);
            parameters.Add("JobStat1", JobStat1);
            parameters.Add("JobStat2", JobStat2);
            parameters.Add("JobStat3", JobStat3);
            parameters.Add("JobStat4", JobStat4);
            parameters.Add("JobStat5", JobStat5);
            parameters.Add("DimNum", DimNum);
            parameters.Add("DimDtlId", DimDtlId);
            parameters.Add("DimRestrictDtlId", DimRestrictDtlId);
            // OverWriteExDimOnJob is a required bool, while RemoveExDimValueIfNoDefault may be
            // null. Callers must pass them with those types.
            parameters.Add("OverWriteExDimOnJob", OverWriteExDimOnJob);
            parameters.Add("RemoveExDimValueIfNoDefault", RemoveExDimValueIfNoDefault);
            parameters.Add("filterDimNum", filterDimNum);
            parameters.Add("filterDimDtlId", filterDimDtlId);
            // Validation runs on the full set of nineteen arguments before any request is sent. A
            // validation failure throws here, synchronously.
            this.ValidateMethod("SPJobDimensionUpdateMulti", parameters);
            // hasSideEffects is true, so the update is sent as a POST. A second call before the
            // first completes starts a second, independent update. Nothing here stops that.
            return this.InvokeOperation<int>("SPJobDimensionUpdateMulti", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SPJobDimensionUpdateMulti operation.
        /// </summary>
        /// <param name="UID">The UID value.</param>
        /// <param name="compId">The compId value.</param>
        /// <param name="custId">The custId value.</param>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="fromDate">The fromDate value.</param>
        /// <param name="toDate">The toDate value.</param>
        /// <param name="JobStat0">The JobStat0 value.</param>
        /// <param name="JobStat1">The JobStat1 value.</param>
        /// <param name="JobStat2">The JobStat2 value.</param>
        /// <param name="JobStat3">The JobStat3 value.</param>
        /// <param name="JobStat4">The JobStat4 value.</param>
        /// <param name="JobStat5">The JobStat5 value.</param>
        /// <param name="DimNum">The DimNum value.</param>
        /// <param name="DimDtlId">The DimDtlId value.</param>
        /// <param name="DimRestrictDtlId">The DimRestrictDtlId value.</param>
        /// <param name="OverWriteExDimOnJob">The OverWriteExDimOnJob value.</param>
        /// <param name="RemoveExDimValueIfNoDefault">The RemoveExDimValueIfNoDefault value.</param>
        /// <param name="filterDimNum">The filterDimNum value.</param>
        /// <param name="filterDimDtlId">The filterDimDtlId value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<int> SPJobDimensionUpdateMulti(int UID, Nullable<int> compId, Nullable<int> custId, Nullable<int> jobId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, bool JobStat0, bool JobStat1, bool JobStat2, bool JobStat3, bool JobStat4, bool JobStat5, Nullable<int> DimNum, Nullable<int> DimDtlId, Nullable<int> DimRestrictDtlId, bool OverWriteExDimOnJob, Nullable<bool> RemoveExDimValueIfNoDefault, Nullable<int> filterDimNum, Nullable<int> filterDimDtlId) {
            // This overload has no callback, so completion and error handling must be attached to
            // the returned operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("UID", UID);
            parameters.Add("compId", compId);
            parameters.Add("custId", custId);
            parameters.Add("jobId", jobId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("JobStat0", JobStat0);
            parameters.Add("JobStat1", JobStat1);
            parameters.Add("JobStat2", JobStat2);
            parameters.Add("JobStat3", JobStat3);
            parameters.Add("JobStat4", JobStat4);
            parameters.Add("JobStat5", JobStat5);
            parameters.Add("DimNum", DimNum);
            parameters.Add("DimDtlId", DimDtlId);
            parameters.Add("DimRestrictDtlId", DimRestrictDtlId);
            parameters.Add("OverWriteExDimOnJob", OverWriteExDimOnJob);
            parameters.Add("RemoveExDimValueIfNoDefault", RemoveExDimValueIfNoDefault);
            parameters.Add("filterDimNum", filterDimNum);
            parameters.Add("filterDimDtlId", filterDimDtlId);
            this.ValidateMethod("SPJobDimensionUpdateMulti", parameters);
            // The returned operation can be cancelled only if the domain client supports
            // cancellation. Cancelling stops the client from waiting for the reply; the server may
            // still carry out the update.
            return ((InvokeOperation<int>)(this.InvokeOperation("SPJobDimensionUpdateMulti", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the <see cref="EntityContainer"/> to use to store retrieved entities in this context.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Called once by the base DomainContext to build the entity store that all entity-set
            // properties read from.
            return new JobDimensionUpdateMultiDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Declares the entity types this context can hold. Loading a type not listed here fails.
        /// </summary>
        internal sealed class JobDimensionUpdateMultiDomainContextEntityContainer : EntityContainer {
            public JobDimensionUpdateMultiDomainContextEntityContainer() {
                // EntitySetOperations.None makes every set read-only. Calling Add or Remove on
                // them throws, and local edits cannot be submitted through SubmitChanges.
                this.CreateEntitySet<Dimension>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionDetailNameList>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionStructure>(EntitySetOperations.None);
                this.CreateEntitySet<JobDimensionUpdateComp>(EntitySetOperations.None);
                this.CreateEntitySet<JobDimensionUpdateCust>(EntitySetOperations.None);
                this.CreateEntitySet<JobDimensionUpdateJob>(EntitySetOperations.None);
                this.CreateEntitySet<JobListUpdate>(EntitySetOperations.None);
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Service contract used by WebDomainClient. Each Begin method must be paired with an End
        /// method of the same name, and its Action URI must match what the server exposes.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobDimensionUpdateMultiDomainServiceContract {
            
            /// <summary>
            /// Invoke operations carry no WebGet attribute, so they can only be sent as POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/ConvertTextBytesToUTF8DomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End methods must return the type declared by the matching Begin and by the context
            /// method that calls it. Here that type is byte[].
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/ConvertTextBytesToUTF8StringRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/ConvertTextBytesToUTF8StringDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetBasicSettingResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetBasicSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet allows this query to be sent as a GET. Query operations marked this way
            /// return a QueryResult, not a bare value.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetComp", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetCompResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetCompDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetComp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the loaded entities and, when requested, the total count before
            /// paging.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobDimensionUpdateComp> EndGetComp(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetCompanySettingRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetCompanySettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetCurrentCompDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetCurrentComp", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetCurrentCompResponse")]
            System.IAsyncResult BeginGetCurrentComp(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobDimensionUpdateComp> EndGetCurrentComp(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetCust", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetCustResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetCustDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCust(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobDimensionUpdateCust> EndGetCust(System.IAsyncResult result);
            
            /// <summary>
            /// Both parameter values of this query, including the filter sequence, are serialised
            /// into the GET request.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetCustomerJob", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetCustomerJobResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetCustomerJobDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerJob(Nullable<int> compId, System.Collections.Generic.IEnumerable<int> filter, Nullable<int> custId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobDimensionUpdateJob> EndGetCustomerJob(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimension", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimensionResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimensionDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDimension(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Dimension> EndGetDimension(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimensionDetailNameList", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimensionDetailNameListRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimensionDetailNameListDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimensionDetailNameList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<DimensionDetailNameList> EndGetDimensionDetailNameList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimensionDetailNameListFo" +
                "rJobList", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimensionDetailNameListFo" +
                "rJobListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimensionDetailNameListFo" +
                "rJobListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimensionDetailNameListForJobList(int dimId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<DimensionDetailNameList> EndGetDimensionDetailNameListForJobList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimensionForJobLi" +
                "stUpdate", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimensionForJobLi" +
                "stUpdateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimensionForJobLi" +
                "stUpdateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimensionForJobListUpdate(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Dimension> EndGetDimensionForJobListUpdate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimensionStruct" +
                "ure", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimensionStruct" +
                "ureResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetDimensionStruct" +
                "ureDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimensionStructure(int dimNum, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<DimensionStructure> EndGetDimensionStructure(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetJob", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetJobDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJob(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobDimensionUpdateJob> EndGetJob(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetJobListUpdate", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetJobListUpdateResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetJobListUpdateDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobListUpdate(string columnName, int dimNum, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobListUpdate> EndGetJobListUpdate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetMessageByIDResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetMessageByIDDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetMessageByIDWithLcidRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetMessageByIDWithLcidDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetProjects", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetProjectsResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetProjectsDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetProjects(Nullable<int> custId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<RessProjekter> EndGetProjects(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetResourceSettin" +
                "gResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/GetResourceSetting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The parameter names and order must match SPJobDimensionUpdateMulti in the context
            /// class and on the server. Adding or renaming a parameter means changing all three.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/SPJobDimensionUpdateM" +
                "ulti", ReplyAction="http://tempuri.org/JobDimensionUpdateMultiDomainService/SPJobDimensionUpdateM" +
                "ultiResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDimensionUpdateMultiDomainService/SPJobDimensionUpdateM" +
                "ultiDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSPJobDimensionUpdateMulti(int UID, Nullable<int> compId, Nullable<int> custId, Nullable<int> jobId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, bool JobStat0, bool JobStat1, bool JobStat2, bool JobStat3, bool JobStat4, bool JobStat5, Nullable<int> DimNum, Nullable<int> DimDtlId, Nullable<int> DimRestrictDtlId, bool OverWriteExDimOnJob, Nullable<bool> RemoveExDimValueIfNoDefault, Nullable<int> filterDimNum, Nullable<int> filterDimDtlId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the raw int result that becomes the Value of the InvokeOperation&lt;int&gt;.
            /// </summary>
            int EndSPJobDimensionUpdateMulti(System.IAsyncResult result);
        }
    }
}
