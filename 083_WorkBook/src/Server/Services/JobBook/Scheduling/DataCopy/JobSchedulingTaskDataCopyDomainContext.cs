namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'JobSchedulingTaskDataCopyDomainContext' domain context.
    /// </summary>
    public sealed class JobSchedulingTaskDataCopyDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobSchedulingTaskDataCopyDomainContext"/> class.
        /// </summary>
        public JobSchedulingTaskDataCopyDomainContext() : 
                this(new WebDomainClient<IJobSchedulingTaskDataCopyDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-Scheduling-DataCopy-JobSchedulingTaskDataCopyDomai" +
                            "nService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobSchedulingTaskDataCopyDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public JobSchedulingTaskDataCopyDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobSchedulingTaskDataCopyDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobSchedulingTaskDataCopyDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="DomainContext"/>.</param>
        public JobSchedulingTaskDataCopyDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="JobPlanCopyDataTask"/> entities.
        /// </summary>
        public EntitySet<JobPlanCopyDataTask> JobPlanCopyDataTasks {
            get {
                // GetEntitySet returns the set registered in the container. It throws if
                // JobPlanCopyDataTask were ever dropped from CreateEntitySet in the nested
                // container.
                return base.EntityContainer.GetEntitySet<JobPlanCopyDataTask>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="JobPlanCopyFromPriceTmp"/> entities.
        /// </summary>
        public EntitySet<JobPlanCopyFromPriceTmp> JobPlanCopyFromPriceTmps {
            get {
                // This is the set that JobPlanCopyFromPriceTmp query results land in. It is
                // editable, so changes made to its entities are tracked for SubmitChanges.
                return base.EntityContainer.GetEntitySet<JobPlanCopyFromPriceTmp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="JobPrice"/> entities.
        /// </summary>
        public EntitySet<JobPrice> JobPrices {
            get {
                // This is the read-only set for JobPrice. Changes to its entities throw rather
                // than being tracked.
                return base.EntityContainer.GetEntitySet<JobPrice>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="Ress"/> entities.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                // This is the read-only set for Ress, filled by GetJobTeamResourcesQuery.
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="PicListTemplate"/> entities.
        /// </summary>
        public EntitySet<PicListTemplate> PicListTemplates {
            get {
                // This is the read-only set for PicListTemplate, filled by
                // GetPicListTemplateQuery.
                return base.EntityContainer.GetEntitySet<PicListTemplate>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="TreeViewStructure"/> entities.
        /// </summary>
        public EntitySet<TreeViewStructure> TreeViewStructures {
            get {
                // This is the read-only set for TreeViewStructure, filled by GetTreeViewDataQuery.
                return base.EntityContainer.GetEntitySet<TreeViewStructure>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobPlanCopyDataTask}"/> to query for <see cref="JobPlanCopyDataTask"/> entities using the 'GetJobPlanCopyDataTask' query.
        /// </summary>
        public EntityQuery<JobPlanCopyDataTask> GetJobPlanCopyDataTaskQuery(int planId) {
            // The dictionary keys are the wire parameter names, so each name is added exactly
            // once. Adding the same key twice would throw ArgumentException before the request is
            // built.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // planId is a non-nullable int, so the server always receives a value.
            parameters.Add("planId", planId);
            // ValidateMethod checks the arguments against any validation attributes declared for
            // this method before anything is sent. If a check fails, it throws on the calling
            // thread, so no request is made.
            this.ValidateMethod("GetJobPlanCopyDataTaskQuery", parameters);
            // The literal "GetJobPlanCopyDataTask" must match the service query name, and "planId"
            // must match its parameter name exactly, because both are sent by name. The third
            // argument, false, marks the query as free of side effects. That is why the matching
            // contract method carries WebGet and can be sent as an HTTP GET. The fourth argument,
            // true, makes the query composable, so callers may append Where, OrderBy, Skip or Take
            // before loading, and those operators are sent to the server with the request. Loaded
            // rows land in JobPlanCopyDataTasks. Rows with a key already present there are merged
            // according to the LoadBehavior chosen at Load time, not duplicated.
            return base.CreateQuery<JobPlanCopyDataTask>("GetJobPlanCopyDataTask", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobPlanCopyFromPriceTmp}"/> to query for <see cref="JobPlanCopyFromPriceTmp"/> entities using the 'GetJobPlanCopyFromPriceTmp' query.
        /// </summary>
        public EntityQuery<JobPlanCopyFromPriceTmp> GetJobPlanCopyFromPriceTmpQuery(System.Nullable<int> priceId, System.Nullable<int> planId, System.Nullable<bool> insertOnlyNewLines, System.Nullable<bool> suggestEmployees, System.Nullable<bool> autoStartEnd) {
            // Keep the key order and spelling in step with the contract's
            // BeginGetJobPlanCopyFromPriceTmp signature. Matching is by name, and a renamed key no
            // longer binds to its server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // priceId may be null and is still added under its key, so the parameter is present
            // with a null value.
            parameters.Add("priceId", priceId);
            parameters.Add("planId", planId);
            parameters.Add("insertOnlyNewLines", insertOnlyNewLines);
            parameters.Add("suggestEmployees", suggestEmployees);
            parameters.Add("autoStartEnd", autoStartEnd);
            this.ValidateMethod("GetJobPlanCopyFromPriceTmpQuery", parameters);
            // All five arguments are nullable, and a null is passed through as a missing value
            // rather than being replaced here. What the server does with a null priceId or planId
            // is decided on the server. The parameter list is the same as
            // JobPlanCopyFromPricePrepareSP, so the query and that operation receive identical
            // keys. Results land in JobPlanCopyFromPriceTmps, the one price-related set that
            // allows edits.
            return base.CreateQuery<JobPlanCopyFromPriceTmp>("GetJobPlanCopyFromPriceTmp", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobPrice}"/> to query for <see cref="JobPrice"/> entities using the 'GetJobPrice' query.
        /// </summary>
        public EntityQuery<JobPrice> GetJobPriceQuery(int jobId) {
            // The jobId is non-nullable, so a value is always sent. The key must match the server
            // parameter name exactly.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobPriceQuery", parameters);
            // The query is composable and side-effect free, like the others. Loaded JobPrice rows
            // go into a set created with EntitySetOperations.None, so they are read-only on the
            // client.
            return base.CreateQuery<JobPrice>("GetJobPrice", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query for <see cref="Ress"/> entities using the 'GetJobTeamResources' query.
        /// </summary>
        public EntityQuery<Ress> GetJobTeamResourcesQuery(int jobId) {
            // The jobId is sent under the same key as in GetJobPriceQuery. Each query binds the
            // name independently.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobTeamResourcesQuery", parameters);
            // Team resources are loaded by job id into the read-only Resses set. Editing a loaded
            // Ress throws, because that set allows no operations.
            return base.CreateQuery<Ress>("GetJobTeamResources", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PicListTemplate}"/> to query for <see cref="PicListTemplate"/> entities using the 'GetPicListTemplate' query.
        /// </summary>
        public EntityQuery<PicListTemplate> GetPicListTemplateQuery() {
            // The query takes no parameters, so null is passed both for validation and for the
            // parameter map. It must stay null, or an empty map, to match the parameterless server
            // query.
            this.ValidateMethod("GetPicListTemplateQuery", null);
            // This returns every pick-list template the server query yields. Callers narrow the
            // result by composing LINQ operators onto the returned query, since isComposable is
            // true.
            return base.CreateQuery<PicListTemplate>("GetPicListTemplate", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TreeViewStructure}"/> to query for <see cref="TreeViewStructure"/> entities using the 'GetTreeViewData' query.
        /// </summary>
        public EntityQuery<TreeViewStructure> GetTreeViewDataQuery(int planId, bool showAllCustomers, bool showOnlyActiveJobs, bool isTemplate, bool showCurrentCustomer, bool showMyJobList) {
            // The key strings must match the contract method BeginGetTreeViewData parameter by
            // parameter. Reordering the Add calls is harmless, but renaming a key breaks binding.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // planId is sent alongside the five display flags. None of them are optional.
            parameters.Add("planId", planId);
            parameters.Add("showAllCustomers", showAllCustomers);
            parameters.Add("showOnlyActiveJobs", showOnlyActiveJobs);
            parameters.Add("isTemplate", isTemplate);
            parameters.Add("showCurrentCustomer", showCurrentCustomer);
            parameters.Add("showMyJobList", showMyJobList);
            this.ValidateMethod("GetTreeViewDataQuery", parameters);
            // Six values are sent by name, five of them flags. They are non-nullable here, so
            // every call must state each flag explicitly. There is no server-side default the
            // client can fall back on. Results fill the read-only TreeViewStructures set.
            return base.CreateQuery<TreeViewStructure>("GetTreeViewData", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="callback">
        /// The optional user-supplied callback.
        /// </param>
        /// <param name="userState">
        /// The optional user-supplied state object to pass to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The byte array is passed by reference into the parameter map and serialized when the
            // request is sent.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The raw bytes are sent as they are. The conversion to UTF-8 happens on the server,
            // and the client sends no encoding hint.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument, true, marks the invocation as having side effects. RIA Services
            // then sends it as a POST rather than a GET, which also keeps the byte array out of
            // the URL. The callback runs when the call completes, whether it succeeds, fails or is
            // cancelled. If it fails and the callback does not mark the error as handled, the
            // framework rethrows the error.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This has the same parameter map as the callback overload, and the two must stay in
            // step so both bind the same server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload has no callback. The base returns the untyped InvokeOperation, so a
            // cast is needed to expose the byte[] Value. Callers observe completion through the
            // Completed event on the returned operation, and read Value only after it has
            // completed without error.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="callback">
        /// The optional user-supplied callback.
        /// </param>
        /// <param name="userState">
        /// The optional user-supplied state object to pass to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // The parameter key "data" must match the contract method's parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The operation name and return type must agree with the contract's
            // EndConvertTextBytesToUTF8String, which returns string. A mismatch surfaces only at
            // run time, when the response is deserialized.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // This must stay identical in keys to the callback overload above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This is the same call as the overload above without a callback. The cast from the
            // base InvokeOperation is what makes Value typed as string.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'CopyDataTaskExecute' operation.
        /// </summary>
        /// <param name="callback">
        /// The optional user-supplied callback.
        /// </param>
        /// <param name="userState">
        /// The optional user-supplied state object to pass to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<System.Collections.Generic.List<TaskCopied>> CopyDataTaskExecute(int planId, bool copyTaskResource, System.Nullable<System.DateTime> NewStartDate, bool copyTaskResHours, int newDateType, bool ActivatePlan, Action<InvokeOperation<System.Collections.Generic.List<TaskCopied>>> callback, object userState) {
            // The six keys must match the contract's BeginCopyDataTaskExecute parameter names,
            // including their mixed capitalisation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("copyTaskResource", copyTaskResource);
            // NewStartDate is the only nullable argument of this operation. A null is sent as no
            // date, and the server decides what start to use in that case. The key keeps its
            // capital N because the server binds the parameter by that exact name.
            parameters.Add("NewStartDate", NewStartDate);
            parameters.Add("copyTaskResHours", copyTaskResHours);
            // newDateType is passed as a plain int, with no client-side range check beyond any
            // validation attribute that ValidateMethod applies. An unexpected value reaches the
            // server as it is.
            parameters.Add("newDateType", newDateType);
            // ActivatePlan is also capitalised and must stay that way to bind.
            parameters.Add("ActivatePlan", ActivatePlan);
            this.ValidateMethod("CopyDataTaskExecute", parameters);
            // The result is a list of TaskCopied, deserialized as the type given here. This typeof
            // must stay identical to the return type of EndCopyDataTaskExecute. The call is sent
            // with side effects, so it is never cached as a GET.
            return base.InvokeOperation<System.Collections.Generic.List<TaskCopied>>("CopyDataTaskExecute", typeof(System.Collections.Generic.List<TaskCopied>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CopyDataTaskExecute' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<System.Collections.Generic.List<TaskCopied>> CopyDataTaskExecute(int planId, bool copyTaskResource, System.Nullable<System.DateTime> NewStartDate, bool copyTaskResHours, int newDateType, bool ActivatePlan) {
            // This must mirror the callback overload's keys exactly, or the two forms would bind
            // differently.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("copyTaskResource", copyTaskResource);
            parameters.Add("NewStartDate", NewStartDate);
            parameters.Add("copyTaskResHours", copyTaskResHours);
            parameters.Add("newDateType", newDateType);
            parameters.Add("ActivatePlan", ActivatePlan);
            this.ValidateMethod("CopyDataTaskExecute", parameters);
            // This is the callback-free form of CopyDataTaskExecute. The cast gives access to the
            // typed List<TaskCopied> Value once Completed has fired.
            return ((InvokeOperation<System.Collections.Generic.List<TaskCopied>>)(this.InvokeOperation("CopyDataTaskExecute", typeof(System.Collections.Generic.List<TaskCopied>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="callback">
        /// The optional user-supplied callback.
        /// </param>
        /// <param name="userState">
        /// The optional user-supplied state object to pass to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // nameOrNumber is a string and may be null. It is sent as given, without trimming or
            // parsing on the client.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is forwarded to the server, so the server decides whether a missing
            // setting fails the call or returns a value. A server-side exception comes back as the
            // operation's Error, not as a thrown exception at this call site. The callback must
            // check HasError before reading Value.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // The keys match the callback overload, so both forms send the same request.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // This is the callback-free form of GetBasicSetting. Read Value only after Completed,
            // because before completion it holds no result.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="callback">
        /// The optional user-supplied callback.
        /// </param>
        /// <param name="userState">
        /// The optional user-supplied state object to pass to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // compId is added first. Order does not matter for binding, but the names do.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // This works like GetBasicSetting, but is scoped by compId. The same throwException
            // rule applies, and a failure appears on the operation, not at the call.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // This has the same keys as the callback overload of GetCompanySetting.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // This is the callback-free form of GetCompanySetting.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="callback">
        /// The optional user-supplied callback.
        /// </param>
        /// <param name="userState">
        /// The optional user-supplied state object to pass to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // The single key "messageID" keeps its capital ID to match the server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This is sent as a side-effecting POST even though it only reads a message. That is
            // the fixed shape of every invoke operation in this context, because each one passes
            // true as the fourth argument.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // This has the same key as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This is the callback-free form of GetMessageByID. The string result is in Value
            // after completion.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="callback">
        /// The optional user-supplied callback.
        /// </param>
        /// <param name="userState">
        /// The optional user-supplied state object to pass to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // The key casing "messageID" and "lcid" must match the server parameters as written.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The lcid is sent as a plain int, and the client does not check it against known
            // cultures. An unknown value is left to the server.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // This has the same keys as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This is the callback-free form of GetMessageByIDWithLcid.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="callback">
        /// The optional user-supplied callback.
        /// </param>
        /// <param name="userState">
        /// The optional user-supplied state object to pass to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Both keys are required, because the ints cannot be null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are non-nullable ints. The setting is looked up by resource and setting id
            // on the server, and the result comes back as a string whatever the setting's
            // underlying type.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // This has the same keys as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // This is the callback-free form of GetResourceSetting.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'JobPlanCopyFromPriceExecuteSP' operation.
        /// </summary>
        /// <param name="callback">
        /// The optional user-supplied callback.
        /// </param>
        /// <param name="userState">
        /// The optional user-supplied state object to pass to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation JobPlanCopyFromPriceExecuteSP(System.Nullable<int> planId, System.Nullable<bool> deativatePlan, Action<InvokeOperation> callback, object userState) {
            // The keys match the contract's BeginJobPlanCopyFromPriceExecuteSP parameter names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            // The key "deativatePlan" must be spelt exactly as the server parameter, because
            // binding is by name. Both arguments are nullable and are sent as null when no value
            // is given.
            parameters.Add("deativatePlan", deativatePlan);
            this.ValidateMethod("JobPlanCopyFromPriceExecuteSP", parameters);
            // typeof(void) marks an operation with no return value. The non-generic
            // InvokeOperation carries only completion and error state, so success can be judged
            // only from HasError in the callback.
            return base.InvokeOperation("JobPlanCopyFromPriceExecuteSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobPlanCopyFromPriceExecuteSP' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation JobPlanCopyFromPriceExecuteSP(System.Nullable<int> planId, System.Nullable<bool> deativatePlan) {
            // This has the same keys as the callback overload, including the spelling of
            // "deativatePlan".
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("deativatePlan", deativatePlan);
            this.ValidateMethod("JobPlanCopyFromPriceExecuteSP", parameters);
            // Without a callback, the returned operation is the only handle. Its Completed event
            // and HasError are the only way to learn whether the server step succeeded.
            return base.InvokeOperation("JobPlanCopyFromPriceExecuteSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'JobPlanCopyFromPricePrepareSP' operation.
        /// </summary>
        /// <param name="callback">
        /// The optional user-supplied callback.
        /// </param>
        /// <param name="userState">
        /// The optional user-supplied state object to pass to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation JobPlanCopyFromPricePrepareSP(System.Nullable<int> priceId, System.Nullable<int> planId, System.Nullable<bool> insertOnlyNewLines, System.Nullable<bool> suggestEmployees, System.Nullable<bool> autoStartEnd, Action<InvokeOperation> callback, object userState) {
            // The nullable arguments are passed through unchanged. Which ones the server needs as
            // non-null is decided on the server, not checked here.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("planId", planId);
            parameters.Add("insertOnlyNewLines", insertOnlyNewLines);
            parameters.Add("suggestEmployees", suggestEmployees);
            parameters.Add("autoStartEnd", autoStartEnd);
            this.ValidateMethod("JobPlanCopyFromPricePrepareSP", parameters);
            // This is a void, side-effecting call. It carries the same five parameters, under the
            // same names, as GetJobPlanCopyFromPriceTmpQuery. Nothing is returned to the client,
            // so any rows it produces are visible only by loading a query afterwards.
            return base.InvokeOperation("JobPlanCopyFromPricePrepareSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobPlanCopyFromPricePrepareSP' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation JobPlanCopyFromPricePrepareSP(System.Nullable<int> priceId, System.Nullable<int> planId, System.Nullable<bool> insertOnlyNewLines, System.Nullable<bool> suggestEmployees, System.Nullable<bool> autoStartEnd) {
            // This must mirror the callback overload, which also shares its keys with
            // GetJobPlanCopyFromPriceTmpQuery.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("planId", planId);
            parameters.Add("insertOnlyNewLines", insertOnlyNewLines);
            parameters.Add("suggestEmployees", suggestEmployees);
            parameters.Add("autoStartEnd", autoStartEnd);
            this.ValidateMethod("JobPlanCopyFromPricePrepareSP", parameters);
            // This is the callback-free form of JobPlanCopyFromPricePrepareSP. Completion must be
            // observed on the returned operation before any dependent load is started, because the
            // call is asynchronous.
            return base.InvokeOperation("JobPlanCopyFromPricePrepareSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'PlanDublicate' operation.
        /// </summary>
        /// <param name="callback">
        /// The optional user-supplied callback.
        /// </param>
        /// <param name="userState">
        /// The optional user-supplied state object to pass to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation PlanDublicate(System.Nullable<int> planId, int templateId, bool copyTaskRess, System.DateTime selectionDate, bool copyRessHours, bool activatePlan, int copyMethod, Action<InvokeOperation> callback, object userState) {
            // The seven keys must match the contract's BeginPlanDublicate parameter names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key "planId" carries a possibly null value, and "templateId" always carries an
            // int. Both names must match the server parameters exactly, as with "PlanDublicate"
            // itself.
            parameters.Add("planId", planId);
            parameters.Add("templateId", templateId);
            parameters.Add("copyTaskRess", copyTaskRess);
            parameters.Add("selectionDate", selectionDate);
            parameters.Add("copyRessHours", copyRessHours);
            parameters.Add("activatePlan", activatePlan);
            parameters.Add("copyMethod", copyMethod);
            this.ValidateMethod("PlanDublicate", parameters);
            // This is the only operation that takes both a nullable planId and a required
            // templateId. selectionDate is a non-nullable DateTime, so a value is always sent.
            // copyMethod is a plain int that is forwarded without client-side checking.
            return base.InvokeOperation("PlanDublicate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanDublicate' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that represents the invocation.
        /// </returns>
        public InvokeOperation PlanDublicate(System.Nullable<int> planId, int templateId, bool copyTaskRess, System.DateTime selectionDate, bool copyRessHours, bool activatePlan, int copyMethod) {
            // This has the same keys as the callback overload of PlanDublicate.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("templateId", templateId);
            parameters.Add("copyTaskRess", copyTaskRess);
            parameters.Add("selectionDate", selectionDate);
            parameters.Add("copyRessHours", copyRessHours);
            parameters.Add("activatePlan", activatePlan);
            parameters.Add("copyMethod", copyMethod);
            this.ValidateMethod("PlanDublicate", parameters);
            // This is the callback-free form of PlanDublicate. As a void operation, only Completed
            // and HasError report the outcome.
            return base.InvokeOperation("PlanDublicate", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> type used by the <see cref="JobSchedulingTaskDataCopyDomainContext"/> type.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build its container. Returning the nested
            // container keeps the set types and their allowed operations fixed in one place. If
            // this returns a different container, the entity-set properties above fail for any
            // type it does not register.
            return new JobSchedulingTaskDataCopyDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Represents the configuration type for the 'JobSchedulingTaskDataCopyDomainService' domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobSchedulingTaskDataCopyDomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/ConvertTextBytesToUTF8Dom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/ConvertTextBytesToUTF8Respon" +
                "se")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'ConvertTextBytesToUTF8'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/ConvertTextBytesToUTF8Strin" +
                "g", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/ConvertTextBytesToUTF8StringRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/ConvertTextBytesToUTF8Strin" +
                "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'ConvertTextBytesToUTF8String'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'CopyDataTaskExecute' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/CopyDataTaskExecute", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/CopyDataTaskExecuteRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/CopyDataTaskExecuteDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyDataTaskExecute(int planId, bool copyTaskResource, System.Nullable<System.DateTime> NewStartDate, bool copyTaskResHours, int newDateType, bool ActivatePlan, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'CopyDataTaskExecute' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'CopyDataTaskExecute'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            System.Collections.Generic.List<TaskCopied> EndCopyDataTaskExecute(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetBasicSettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetBasicSettingRespons" +
                "e")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'GetBasicSetting'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetCompanySettingRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetCompanySettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'GetCompanySetting'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobPlanCopyDataTask' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetJobPlanCopyDataTask", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetJobPlanCopyDataTaskRes" +
                "ponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetJobPlanCopyDataTaskDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPlanCopyDataTask(int planId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'GetJobPlanCopyDataTask' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'GetJobPlanCopyDataTask'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            System.ServiceModel.DomainServices.Client.QueryResult<JobPlanCopyDataTask> EndGetJobPlanCopyDataTask(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobPlanCopyFromPriceTmp' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetJobPlanCopyFromPriceTm" +
                "p", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetJobPlanCopyFromPriceTmpRespo" +
                "nse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetJobPlanCopyFromPriceTm" +
                "pDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPlanCopyFromPriceTmp(System.Nullable<int> priceId, System.Nullable<int> planId, System.Nullable<bool> insertOnlyNewLines, System.Nullable<bool> suggestEmployees, System.Nullable<bool> autoStartEnd, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'GetJobPlanCopyFromPriceTmp' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'GetJobPlanCopyFromPriceTmp'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            System.ServiceModel.DomainServices.Client.QueryResult<JobPlanCopyFromPriceTmp> EndGetJobPlanCopyFromPriceTmp(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobPrice' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetJobPrice", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetJobPriceResp" +
                "onse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetJobPriceDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPrice(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'GetJobPrice' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'GetJobPrice'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            System.ServiceModel.DomainServices.Client.QueryResult<JobPrice> EndGetJobPrice(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobTeamResources' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetJobTeamResources", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetJobTeamResources" +
                "Response")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetJobTeamResourcesDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobTeamResources(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'GetJobTeamResources' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'GetJobTeamResources'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetJobTeamResources(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetMessageByIDDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetMessageByIDResp" +
                "onse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'GetMessageByID'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetMessageByIDWithLci" +
                "dResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetMessageByIDWithLcid" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'GetMessageByIDWithLcid'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetPicListTemplate' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetPicListTemplateDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetPicListTemplate", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetPicListTemplateR" +
                "esponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPicListTemplate(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'GetPicListTemplate' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'GetPicListTemplate'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            System.ServiceModel.DomainServices.Client.QueryResult<PicListTemplate> EndGetPicListTemplate(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetResourceSetting" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetResourceSettingDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'GetResourceSetting'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetTreeViewData' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetTreeViewData", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetTreeViewDataResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/GetTreeViewDataDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTreeViewData(int planId, bool showAllCustomers, bool showOnlyActiveJobs, bool isTemplate, bool showCurrentCustomer, bool showMyJobList, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'GetTreeViewData' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'GetTreeViewData'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            System.ServiceModel.DomainServices.Client.QueryResult<TreeViewStructure> EndGetTreeViewData(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the 'JobPlanCopyFromPriceExecuteSP' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/JobPlanCopyFromPriceExecu" +
                "teSP", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/JobPlanCopyFromPriceExecu" +
                "teSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/JobPlanCopyFromPriceExecu" +
                "teSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobPlanCopyFromPriceExecuteSP(System.Nullable<int> planId, System.Nullable<bool> deativatePlan, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'JobPlanCopyFromPriceExecuteSP' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'JobPlanCopyFromPriceExecuteSP'.
            /// </param>
            /// <internal/>
            void EndJobPlanCopyFromPriceExecuteSP(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'JobPlanCopyFromPricePrepareSP' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/JobPlanCopyFromPricePrep" +
                "areSP", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/JobPlanCopyFromPricePrep" +
                "areSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/JobPlanCopyFromPricePrep" +
                "areSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobPlanCopyFromPricePrepareSP(System.Nullable<int> priceId, System.Nullable<int> planId, System.Nullable<bool> insertOnlyNewLines, System.Nullable<bool> suggestEmployees, System.Nullable<bool> autoStartEnd, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'JobPlanCopyFromPricePrepareSP' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'JobPlanCopyFromPricePrepareSP'.
            /// </param>
            /// <internal/>
            void EndJobPlanCopyFromPricePrepareSP(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'PlanDublicate' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/PlanDublicate", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/PlanDublicateResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/PlanDublicateDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanDublicate(System.Nullable<int> planId, int templateId, bool copyTaskRess, System.DateTime selectionDate, bool copyRessHours, bool activatePlan, int copyMethod, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'PlanDublicate' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'PlanDublicate'.
            /// </param>
            /// <internal/>
            void EndPlanDublicate(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The change-set to submit.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> that can be used to monitor the request.
            /// </returns>
            /// <internal/>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/SubmitChangesResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingTaskDataCopyDomainService/SubmitChangesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called when the client is requesting that the service executes the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">
            /// The result from a prior call to Begin'SubmitChanges'.
            /// </param>
            /// <returns>
            /// The result of the operation.
            /// </returns>
            /// <internal/>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the entity container for the <see cref="JobSchedulingTaskDataCopyDomainContext"/> domain context.
        /// </summary>
        internal sealed class JobSchedulingTaskDataCopyDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="JobSchedulingTaskDataCopyDomainContextEntityContainer"/> class.
            /// </summary>
            public JobSchedulingTaskDataCopyDomainContextEntityContainer() {
                // Only the copy-task rows and the price-copy staging rows are created with Edit,
                // so existing entities of these two types can be modified and sent back through
                // SubmitChanges. EntitySetOperations is a flags enum, and Edit alone does not
                // include Add or Remove. Adding a new entity to, or removing one from, either set
                // therefore throws on the client. If rows must be added or deleted from the
                // client, the flags here must be widened, and the service must expose matching
                // insert or delete methods.
                this.CreateEntitySet<JobPlanCopyDataTask>(EntitySetOperations.Edit);
                this.CreateEntitySet<JobPlanCopyFromPriceTmp>(EntitySetOperations.Edit);
                // None makes the price, pick-list template, resource and tree sets read-only on
                // the client. Loaded entities can be shown, but any attempt to change, add or
                // remove one throws, so nothing of these types can ever reach SubmitChanges. Each
                // entity type used by a query in this context must be registered here. Otherwise
                // GetEntitySet throws and loaded results have no set to land in.
                this.CreateEntitySet<JobPrice>(EntitySetOperations.None);
                this.CreateEntitySet<PicListTemplate>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<TreeViewStructure>(EntitySetOperations.None);
            }
        }
    }
}
