namespace WorkBook.Server.Services.JobBook.JobDetailedDescription {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'JobDetailedDescriptionDomainContext' domain context.
    /// </summary>
    public sealed class JobDetailedDescriptionDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobDetailedDescriptionDomainContext"/> class.
        /// </summary>
        public JobDetailedDescriptionDomainContext() : 
                this(new WebDomainClient<IJobDetailedDescriptionDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobDetailedDescription-JobDetailedDescriptionD" +
                            "omainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobDetailedDescriptionDomainContext"/> class.
        /// </summary>
        public JobDetailedDescriptionDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobDetailedDescriptionDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobDetailedDescriptionDomainContext"/> class.
        /// </summary>
        public JobDetailedDescriptionDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of all <see cref="Currency"/> entities provided by the current <see cref="JobDetailedDescriptionDomainContext"/> instance, which will reflect the latest state of the <see cref="JobDetailedDescriptionDomainContext"/> pending any chage operations.
        /// If you are using domain operations, consider adding a new <see cref="LoadBehavior.KeepCurrent"/> query for an autoupdated view of taget entities.
        /// </summary>
        public EntitySet<Currency> Currencies {
            get {
                // The set is shared by every query that returns Currency. Each load merges into it
                // according to its LoadBehavior, so entities from earlier loads stay here until
                // they are detached or the context is cleared.
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="PicListTemplate"/> entities provided by the current <see cref="JobDetailedDescriptionDomainContext"/> instance, which will reflect the latest state of the <see cref="JobDetailedDescriptionDomainContext"/> pending any chage operations.
        /// If you are using domain operations, consider adding a new <see cref="LoadBehavior.KeepCurrent"/> query for an autoupdated view of taget entities.
        /// </summary>
        public EntitySet<PicListTemplate> PicListTemplates {
            get {
                // PicListTemplate entities arrive here from GetDescriptionTemplatesQuery. Since
                // the set allows no operations, they are read-only on the client.
                return base.EntityContainer.GetEntitySet<PicListTemplate>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="JobDetailVendorList"/> entities provided by the current <see cref="JobDetailedDescriptionDomainContext"/> instance, which will reflect the latest state of the <see cref="JobDetailedDescriptionDomainContext"/> pending any chage operations.
        /// If you are using domain operations, consider adding a new <see cref="LoadBehavior.KeepCurrent"/> query for an autoupdated view of taget entities.
        /// </summary>
        public EntitySet<JobDetailVendorList> JobDetailVendorLists {
            get {
                // Rows from GetDetailVendorListByJobIdQuery for different jobs build up in this
                // one set. Filter by job on the client if only one job's rows are wanted.
                return base.EntityContainer.GetEntitySet<JobDetailVendorList>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="JobDetail"/> entities provided by the current <see cref="JobDetailedDescriptionDomainContext"/> instance, which will reflect the latest state of the <see cref="JobDetailedDescriptionDomainContext"/> pending any chage operations.
        /// If you are using domain operations, consider adding a new <see cref="LoadBehavior.KeepCurrent"/> query for an autoupdated view of taget entities.
        /// </summary>
        public EntitySet<JobDetail> JobDetails {
            get {
                // getJobDetailQuery, GetJobDetailsQuery, GetJobDetailsByJobDetailIdQuery and
                // GetJobDetailsByJobIdQuery all fill this same set. An entity loaded by several of
                // them is held once, matched by its key.
                return base.EntityContainer.GetEntitySet<JobDetail>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="JobDetailData"/> entities provided by the current <see cref="JobDetailedDescriptionDomainContext"/> instance, which will reflect the latest state of the <see cref="JobDetailedDescriptionDomainContext"/> pending any chage operations.
        /// If you are using domain operations, consider adding a new <see cref="LoadBehavior.KeepCurrent"/> query for an autoupdated view of taget entities.
        /// </summary>
        public EntitySet<JobDetailData> JobDetailDatas {
            get {
                // Filled by the three JobDetailData queries. Adds, edits and removes made here are
                // held until SubmitChanges.
                return base.EntityContainer.GetEntitySet<JobDetailData>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="JobDetailVendor"/> entities provided by the current <see cref="JobDetailedDescriptionDomainContext"/> instance, which will reflect the latest state of the <see cref="JobDetailedDescriptionDomainContext"/> pending any chage operations.
        /// If you are using domain operations, consider adding a new <see cref="LoadBehavior.KeepCurrent"/> query for an autoupdated view of taget entities.
        /// </summary>
        public EntitySet<JobDetailVendor> JobDetailVendors {
            get {
                // Filled by both vendor queries. Pending changes stay local until the context
                // submits.
                return base.EntityContainer.GetEntitySet<JobDetailVendor>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="JobsWithJobDetail"/> entities provided by the current <see cref="JobDetailedDescriptionDomainContext"/> instance, which will reflect the latest state of the <see cref="JobDetailedDescriptionDomainContext"/> pending any chage operations.
        /// If you are using domain operations, consider adding a new <see cref="LoadBehavior.KeepCurrent"/> query for an autoupdated view of taget entities.
        /// </summary>
        public EntitySet<JobsWithJobDetail> JobsWithJobDetails {
            get {
                // Read-only set filled by getJobsWithJobDetailsQuery.
                return base.EntityContainer.GetEntitySet<JobsWithJobDetail>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="ResourceListSimple"/> entities provided by the current <see cref="JobDetailedDescriptionDomainContext"/> instance, which will reflect the latest state of the <see cref="JobDetailedDescriptionDomainContext"/> pending any chage operations.
        /// If you are using domain operations, consider adding a new <see cref="LoadBehavior.KeepCurrent"/> query for an autoupdated view of taget entities.
        /// </summary>
        public EntitySet<ResourceListSimple> ResourceListSimples {
            get {
                // Read-only set filled by GetListOfEmpsQuery.
                return base.EntityContainer.GetEntitySet<ResourceListSimple>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="Ress"/> entities provided by the current <see cref="JobDetailedDescriptionDomainContext"/> instance, which will reflect the latest state of the <see cref="JobDetailedDescriptionDomainContext"/> pending any chage operations.
        /// If you are using domain operations, consider adding a new <see cref="LoadBehavior.KeepCurrent"/> query for an autoupdated view of taget entities.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                // Editable set filled by GetRessesQuery. Changes here are submitted with the rest
                // of the context.
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="SysJobTypeDetailValue"/> entities provided by the current <see cref="JobDetailedDescriptionDomainContext"/> instance, which will reflect the latest state of the <see cref="JobDetailedDescriptionDomainContext"/> pending any chage operations.
        /// If you are using domain operations, consider adding a new <see cref="LoadBehavior.KeepCurrent"/> query for an autoupdated view of taget entities.
        /// </summary>
        public EntitySet<SysJobTypeDetailValue> SysJobTypeDetailValues {
            get {
                // Read-only set filled by GetSysJobTypeDetailValuesQuery.
                return base.EntityContainer.GetEntitySet<SysJobTypeDetailValue>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="SysJobtype"/> entities provided by the current <see cref="JobDetailedDescriptionDomainContext"/> instance, which will reflect the latest state of the <see cref="JobDetailedDescriptionDomainContext"/> pending any chage operations.
        /// If you are using domain operations, consider adding a new <see cref="LoadBehavior.KeepCurrent"/> query for an autoupdated view of taget entities.
        /// </summary>
        public EntitySet<SysJobtype> SysJobtypes {
            get {
                // Editable set filled by GetSysJobtypesQuery.
                return base.EntityContainer.GetEntitySet<SysJobtype>();
            }
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<Currency> GetCurrencyQuery() {
            // ValidateMethod checks the call against the validation attributes on this client
            // method before any request is built. With a null parameter dictionary there are no
            // argument values to check.
            this.ValidateMethod("GetCurrencyQuery", null);
            // The name passed here must match the server query exactly, including case. The false
            // marks the query as free of side effects, so it may go out as an HTTP GET; this
            // agrees with the WebGet attribute on BeginGetCurrency. The true makes the query
            // composable, so client-side Where, OrderBy, Skip and Take are sent to the server
            // rather than applied after loading.
            return base.CreateQuery<Currency>("GetCurrency", null, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<PicListTemplate> GetDescriptionTemplatesQuery() {
            this.ValidateMethod("GetDescriptionTemplatesQuery", null);
            // Same pattern as the other parameterless queries. Composition on the client is passed
            // on to the server.
            return base.CreateQuery<PicListTemplate>("GetDescriptionTemplates", null, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<JobDetailVendorList> GetDetailVendorListByJobIdQuery(int jobId) {
            // The keys in this dictionary are matched by name against the server operation's
            // parameters. Renaming a key without renaming the server parameter breaks the call
            // even though it still compiles.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            // Validation runs before the query is created, so an argument that fails the method's
            // validation attributes throws here, on the calling thread, instead of failing later
            // as a load error.
            this.ValidateMethod("GetDetailVendorListByJobIdQuery", parameters);
            // Because the query is composable, any client filter is applied on the server after
            // the jobId filter.
            return base.CreateQuery<JobDetailVendorList>("GetDetailVendorListByJobId", parameters, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<JobDetail> getJobDetailQuery(int jobId) {
            // The lower-case method and operation names here are part of the wire contract
            // ("getJobDetail"). They must keep this exact casing to match BegingetJobDetail.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("getJobDetailQuery", parameters);
            // The operation name must keep its lower-case first letter to resolve on the server.
            return base.CreateQuery<JobDetail>("getJobDetail", parameters, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<JobDetailData> GetJobDetailDatasQuery() {
            // Takes no filter. The whole server result for GetJobDetailDatas is merged into
            // JobDetailDatas unless the caller composes a Where clause onto the query.
            this.ValidateMethod("GetJobDetailDatasQuery", null);
            return base.CreateQuery<JobDetailData>("GetJobDetailDatas", null, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<JobDetailData> GetJobDetailDatasByIdQuery(int detailId) {
            // The key "detailId" must match the server parameter name exactly.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("detailId", detailId);
            this.ValidateMethod("GetJobDetailDatasByIdQuery", parameters);
            return base.CreateQuery<JobDetailData>("GetJobDetailDatasById", parameters, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<JobDetailData> GetJobDetailDatasByJobIdQuery(int detailId) {
            // This query sends its argument under the key "detailId", not a job-id key. The method
            // parameter and the dictionary key must stay in step with the server's
            // GetJobDetailDatasByJobId signature.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("detailId", detailId);
            this.ValidateMethod("GetJobDetailDatasByJobIdQuery", parameters);
            return base.CreateQuery<JobDetailData>("GetJobDetailDatasByJobId", parameters, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<JobDetail> GetJobDetailsQuery(int JobId) {
            // The key keeps the capital "J" of "JobId". The key is taken from the server parameter
            // name, so changing its case here alone stops the value from binding.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("JobId", JobId);
            this.ValidateMethod("GetJobDetailsQuery", parameters);
            return base.CreateQuery<JobDetail>("GetJobDetails", parameters, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<JobDetail> GetJobDetailsByJobDetailIdQuery(int jobDetailId) {
            // The key "jobDetailId" must match the server parameter of GetJobDetailsByJobDetailId.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobDetailId", jobDetailId);
            this.ValidateMethod("GetJobDetailsByJobDetailIdQuery", parameters);
            return base.CreateQuery<JobDetail>("GetJobDetailsByJobDetailId", parameters, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<JobDetail> GetJobDetailsByJobIdQuery(int jobDetailId) {
            // GetJobDetailsByJobId receives its argument under the key "jobDetailId". Keep this
            // key identical to the server signature when changing either side.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobDetailId", jobDetailId);
            this.ValidateMethod("GetJobDetailsByJobIdQuery", parameters);
            return base.CreateQuery<JobDetail>("GetJobDetailsByJobId", parameters, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<JobDetailVendor> GetJobDetailVendorsQuery() {
            // Parameterless. It returns every JobDetailVendor the server exposes, unless the query
            // is composed further on the client.
            this.ValidateMethod("GetJobDetailVendorsQuery", null);
            return base.CreateQuery<JobDetailVendor>("GetJobDetailVendors", null, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<JobDetailVendor> GetJobDetailVendorsByJobIdQuery(int detailId) {
            // Sent under the key "detailId" to GetJobDetailVendorsByJobId. The key must match the
            // server parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("detailId", detailId);
            this.ValidateMethod("GetJobDetailVendorsByJobIdQuery", parameters);
            return base.CreateQuery<JobDetailVendor>("GetJobDetailVendorsByJobId", parameters, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<JobsWithJobDetail> getJobsWithJobDetailsQuery() {
            // The lower-case operation name must match BegingetJobsWithJobDetails on the contract.
            this.ValidateMethod("getJobsWithJobDetailsQuery", null);
            return base.CreateQuery<JobsWithJobDetail>("getJobsWithJobDetails", null, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<ResourceListSimple> GetListOfEmpsQuery() {
            // Loads into ResourceListSimples. That set is created with no operations, so the
            // results are read-only.
            this.ValidateMethod("GetListOfEmpsQuery", null);
            return base.CreateQuery<ResourceListSimple>("GetListOfEmps", null, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<Ress> GetRessesQuery() {
            // Loads into the editable Resses set.
            this.ValidateMethod("GetRessesQuery", null);
            return base.CreateQuery<Ress>("GetResses", null, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<SysJobTypeDetailValue> GetSysJobTypeDetailValuesQuery() {
            // Loads into a read-only set.
            this.ValidateMethod("GetSysJobTypeDetailValuesQuery", null);
            return base.CreateQuery<SysJobTypeDetailValue>("GetSysJobTypeDetailValues", null, false, true);
        }
        
        /// <summary>
        /// Returns the query object that can be enumerated to obtain the corresponding query results.
        /// </summary>
        public EntityQuery<SysJobtype> GetSysJobtypesQuery() {
            // Loads into the editable SysJobtypes set.
            this.ValidateMethod("GetSysJobtypesQuery", null);
            return base.CreateQuery<SysJobtype>("GetSysJobtypes", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the data parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">The state to pass to the callback along with the <see cref="InvokeOperation{byte[]}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{byte[]}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Invoke operations always send their parameters in the request body. The byte array
            // is serialized as it stands, so its full length counts toward the message size limits
            // of the service binding.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true flag marks the operation as having side effects, so it is sent as a POST
            // and never served from a GET cache. The callback runs when the operation completes,
            // and it also runs when it fails; check HasError in it before reading Value.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the data parameter.</param>
        /// <returns>An <see cref="InvokeOperation{byte[]}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload has no callback. Completion must be watched through the returned
            // operation's Completed event or its IsComplete flag.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation returns the base type, so the cast is needed to
            // reach the typed Value. It holds as long as the return type passed matches byte[].
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the data parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">The state to pass to the callback along with the <see cref="InvokeOperation{string}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // The data parameter is sent as bytes, and the decoded text comes back as the string
            // result.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Value stays null until the operation has completed without error.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the data parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // The overload without a callback takes the same parameter dictionary and validation
            // path as the overload with one.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast to InvokeOperation<string> relies on typeof(string) being the declared
            // return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CopyJobDetail operation.
        /// </summary>
        /// <param name="job">The value of the job parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">The state to pass to the callback along with the <see cref="InvokeOperation{int}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{int}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<int> CopyJobDetail(JobDetail job, Action<InvokeOperation<int>> callback, object userState) {
            // The whole JobDetail entity is serialized as the argument. What the server sees is
            // the entity's state at the moment of the call, not pending changes made afterwards.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("job", job);
            this.ValidateMethod("CopyJobDetail", parameters);
            // Returns an int from the server. A caller that needs it must read Value inside the
            // callback, only after checking HasError.
            return this.InvokeOperation<int>("CopyJobDetail", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CopyJobDetail operation.
        /// </summary>
        /// <param name="job">The value of the job parameter.</param>
        /// <returns>An <see cref="InvokeOperation{int}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<int> CopyJobDetail(JobDetail job) {
            // Same call without a callback; read the int from the returned operation once it
            // completes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("job", job);
            this.ValidateMethod("CopyJobDetail", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("CopyJobDetail", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DeleteAllLines operation.
        /// </summary>
        /// <param name="job">The value of the job parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An instance of <see cref="InvokeOperation"/> that can be used to track the ongoing invocation and to retrieve return values and any validation errors associated with this invocation.</returns>
        public InvokeOperation DeleteAllLines(JobDetail job, Action<InvokeOperation> callback, object userState) {
            // This operation takes the entity and returns nothing (typeof(void)). Entities already
            // loaded in JobDetailDatas and the other sets are not removed by this call; a reload
            // is needed to see the server's result.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("job", job);
            this.ValidateMethod("DeleteAllLines", parameters);
            // Marked as having side effects, so it is always sent as a POST.
            return this.InvokeOperation("DeleteAllLines", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DeleteAllLines operation.
        /// </summary>
        /// <param name="job">The value of the job parameter.</param>
        /// <returns>An instance of <see cref="InvokeOperation"/> that can be used to track the ongoing invocation and to retrieve return values and any validation errors associated with this invocation.</returns>
        public InvokeOperation DeleteAllLines(JobDetail job) {
            // Overload without a callback. The caller must watch the returned operation to know
            // when it finished or failed.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("job", job);
            this.ValidateMethod("DeleteAllLines", parameters);
            return this.InvokeOperation("DeleteAllLines", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DeleteLineWithNoData operation.
        /// </summary>
        /// <param name="job">The value of the job parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An instance of <see cref="InvokeOperation"/> that can be used to track the ongoing invocation and to retrieve return values and any validation errors associated with this invocation.</returns>
        public InvokeOperation DeleteLineWithNoData(JobDetail job, Action<InvokeOperation> callback, object userState) {
            // Returns nothing. Any rows the server removes stay in the client sets until they are
            // reloaded or detached.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("job", job);
            this.ValidateMethod("DeleteLineWithNoData", parameters);
            // Sent as a POST because side effects are declared.
            return this.InvokeOperation("DeleteLineWithNoData", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DeleteLineWithNoData operation.
        /// </summary>
        /// <param name="job">The value of the job parameter.</param>
        /// <returns>An instance of <see cref="InvokeOperation"/> that can be used to track the ongoing invocation and to retrieve return values and any validation errors associated with this invocation.</returns>
        public InvokeOperation DeleteLineWithNoData(JobDetail job) {
            // Overload without a callback. Errors only show up on the returned operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("job", job);
            this.ValidateMethod("DeleteLineWithNoData", parameters);
            return this.InvokeOperation("DeleteLineWithNoData", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter.</param>
        /// <param name="throwException">The value of the throwException parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">The state to pass to the callback along with the <see cref="InvokeOperation{string}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Both arguments are passed by name. throwException is only forwarded here, and this
            // method does not act on it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The setting comes back as a string. The caller converts it to any other type it
            // needs.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter.</param>
        /// <param name="throwException">The value of the throwException parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Same call without a callback; Value is null until the call completes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the compId parameter.</param>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter.</param>
        /// <param name="throwException">The value of the throwException parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">The state to pass to the callback along with the <see cref="InvokeOperation{string}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // The order of entries in the dictionary does not matter. Each value is bound by its
            // key, so all three keys must match the server names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Returns the setting as a string.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the compId parameter.</param>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter.</param>
        /// <param name="throwException">The value of the throwException parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Same call without a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">The state to pass to the callback along with the <see cref="InvokeOperation{string}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // The message ID is the only argument, so the server chooses the language unless
            // GetMessageByIDWithLcid is used.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Returns the message text as a string.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Same call without a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter.</param>
        /// <param name="lcid">The value of the lcid parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">The state to pass to the callback along with the <see cref="InvokeOperation{string}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // lcid is passed as a plain int and is not checked on the client.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Returns the message text for the given lcid.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter.</param>
        /// <param name="lcid">The value of the lcid parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Same call without a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetOurSavedDetailedDescriptionTemplate operation.
        /// </summary>
        /// <param name="detailId">The value of the detailId parameter.</param>
        /// <param name="currentJobId">The value of the currentJobId parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An instance of <see cref="InvokeOperation"/> that can be used to track the ongoing invocation and to retrieve return values and any validation errors associated with this invocation.</returns>
        public InvokeOperation GetOurSavedDetailedDescriptionTemplate(int detailId, int currentJobId, Action<InvokeOperation> callback, object userState) {
            // Although the name starts with Get, this is a void invoke operation with side
            // effects. Whatever it changes on the server must be reloaded through the queries to
            // appear on the client.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("detailId", detailId);
            parameters.Add("currentJobId", currentJobId);
            this.ValidateMethod("GetOurSavedDetailedDescriptionTemplate", parameters);
            // typeof(void) means Value carries nothing. Only completion and HasError are
            // meaningful.
            return this.InvokeOperation("GetOurSavedDetailedDescriptionTemplate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetOurSavedDetailedDescriptionTemplate operation.
        /// </summary>
        /// <param name="detailId">The value of the detailId parameter.</param>
        /// <param name="currentJobId">The value of the currentJobId parameter.</param>
        /// <returns>An instance of <see cref="InvokeOperation"/> that can be used to track the ongoing invocation and to retrieve return values and any validation errors associated with this invocation.</returns>
        public InvokeOperation GetOurSavedDetailedDescriptionTemplate(int detailId, int currentJobId) {
            // Same call without a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("detailId", detailId);
            parameters.Add("currentJobId", currentJobId);
            this.ValidateMethod("GetOurSavedDetailedDescriptionTemplate", parameters);
            return this.InvokeOperation("GetOurSavedDetailedDescriptionTemplate", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the resourceId parameter.</param>
        /// <param name="settingId">The value of the settingId parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">The state to pass to the callback along with the <see cref="InvokeOperation{string}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Both IDs are sent by name as ints.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Returns the setting as a string.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the resourceId parameter.</param>
        /// <param name="settingId">The value of the settingId parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Same call without a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the InsertMissingLineFromCurrentJobType operation.
        /// </summary>
        /// <param name="job">The value of the job parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An instance of <see cref="InvokeOperation"/> that can be used to track the ongoing invocation and to retrieve return values and any validation errors associated with this invocation.</returns>
        public InvokeOperation InsertMissingLineFromCurrentJobType(JobDetail job, Action<InvokeOperation> callback, object userState) {
            // Void operation on the passed JobDetail. Any lines the server inserts are not added
            // to the client sets until a later query loads them.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("job", job);
            this.ValidateMethod("InsertMissingLineFromCurrentJobType", parameters);
            // Declared with side effects, so it is sent as a POST.
            return this.InvokeOperation("InsertMissingLineFromCurrentJobType", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the InsertMissingLineFromCurrentJobType operation.
        /// </summary>
        /// <param name="job">The value of the job parameter.</param>
        /// <returns>An instance of <see cref="InvokeOperation"/> that can be used to track the ongoing invocation and to retrieve return values and any validation errors associated with this invocation.</returns>
        public InvokeOperation InsertMissingLineFromCurrentJobType(JobDetail job) {
            // Same call without a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("job", job);
            this.ValidateMethod("InsertMissingLineFromCurrentJobType", parameters);
            return this.InvokeOperation("InsertMissingLineFromCurrentJobType", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobDetailCopyDataSP operation.
        /// </summary>
        /// <param name="fromJobId">The value of the fromJobId parameter.</param>
        /// <param name="fromDetailId">The value of the fromDetailId parameter.</param>
        /// <param name="selectedDetailId">The value of the selectedDetailId parameter.</param>
        /// <param name="createNew">The value of the createNew parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">The state to pass to the callback along with the <see cref="InvokeOperation{int}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{int}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<int> JobDetailCopyDataSP(int fromJobId, int fromDetailId, int selectedDetailId, bool createNew, Action<InvokeOperation<int>> callback, object userState) {
            // All four values are bound by key name. createNew is forwarded as given, and this
            // method does not act on it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("fromJobId", fromJobId);
            parameters.Add("fromDetailId", fromDetailId);
            parameters.Add("selectedDetailId", selectedDetailId);
            parameters.Add("createNew", createNew);
            this.ValidateMethod("JobDetailCopyDataSP", parameters);
            // The int result is available only after successful completion.
            return this.InvokeOperation<int>("JobDetailCopyDataSP", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobDetailCopyDataSP operation.
        /// </summary>
        /// <param name="fromJobId">The value of the fromJobId parameter.</param>
        /// <param name="fromDetailId">The value of the fromDetailId parameter.</param>
        /// <param name="selectedDetailId">The value of the selectedDetailId parameter.</param>
        /// <param name="createNew">The value of the createNew parameter.</param>
        /// <returns>An <see cref="InvokeOperation{int}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<int> JobDetailCopyDataSP(int fromJobId, int fromDetailId, int selectedDetailId, bool createNew) {
            // Same call without a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("fromJobId", fromJobId);
            parameters.Add("fromDetailId", fromDetailId);
            parameters.Add("selectedDetailId", selectedDetailId);
            parameters.Add("createNew", createNew);
            this.ValidateMethod("JobDetailCopyDataSP", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobDetailCopyDataSP", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobDetailCreateNew operation.
        /// </summary>
        /// <param name="jobId">The value of the jobId parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">The state to pass to the callback along with the <see cref="InvokeOperation{int}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{int}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<int> JobDetailCreateNew(Nullable<int> jobId, Action<InvokeOperation<int>> callback, object userState) {
            // jobId is nullable. A null value is added to the dictionary and sent as null rather
            // than being left out.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobDetailCreateNew", parameters);
            // Returns an int from the server, read from Value after completion.
            return this.InvokeOperation<int>("JobDetailCreateNew", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobDetailCreateNew operation.
        /// </summary>
        /// <param name="jobId">The value of the jobId parameter.</param>
        /// <returns>An <see cref="InvokeOperation{int}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<int> JobDetailCreateNew(Nullable<int> jobId) {
            // Same call without a callback; a null jobId is still passed through as null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobDetailCreateNew", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobDetailCreateNew", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the PurchaseOrderAndInsertLines operation.
        /// </summary>
        /// <param name="job">The value of the job parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">The state to pass to the callback along with the <see cref="InvokeOperation{Nullable{int}}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{Nullable{int}}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<Nullable<int>> PurchaseOrderAndInsertLines(JobDetail job, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            // The result type is a nullable int, so a successful call can still end with Value
            // equal to null. Check HasError to tell a failure from a null result.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("job", job);
            this.ValidateMethod("PurchaseOrderAndInsertLines", parameters);
            // typeof(Nullable<int>) must match the generic argument, or the typed operation will
            // not line up with the returned value.
            return this.InvokeOperation<Nullable<int>>("PurchaseOrderAndInsertLines", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the PurchaseOrderAndInsertLines operation.
        /// </summary>
        /// <param name="job">The value of the job parameter.</param>
        /// <returns>An <see cref="InvokeOperation{Nullable{int}}"/> that represents the asynchronous invoke call and that can be used to access the returned values.
        /// To retrieve the specific return type, access the System.ServiceModel.DomainServices.Client.InvokeOperation&lt;TValue&gt;.Value property.</returns>
        public InvokeOperation<Nullable<int>> PurchaseOrderAndInsertLines(JobDetail job) {
            // Same call without a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("job", job);
            this.ValidateMethod("PurchaseOrderAndInsertLines", parameters);
            // The cast matches the nullable return type declared in the call.
            return ((InvokeOperation<Nullable<int>>)(this.InvokeOperation("PurchaseOrderAndInsertLines", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SaveDetailedDescriptionTemplate operation.
        /// </summary>
        /// <param name="job">The value of the job parameter.</param>
        /// <param name="templateName">The value of the templateName parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An instance of <see cref="InvokeOperation"/> that can be used to track the ongoing invocation and to retrieve return values and any validation errors associated with this invocation.</returns>
        public InvokeOperation SaveDetailedDescriptionTemplate(JobDetail job, string templateName, Action<InvokeOperation> callback, object userState) {
            // Both the entity and the name are sent. A null templateName is forwarded as null,
            // because the shown code does not check it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("job", job);
            parameters.Add("templateName", templateName);
            this.ValidateMethod("SaveDetailedDescriptionTemplate", parameters);
            // Void operation with side effects. A saved template shows up in PicListTemplates only
            // after GetDescriptionTemplatesQuery is loaded again.
            return this.InvokeOperation("SaveDetailedDescriptionTemplate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SaveDetailedDescriptionTemplate operation.
        /// </summary>
        /// <param name="job">The value of the job parameter.</param>
        /// <param name="templateName">The value of the templateName parameter.</param>
        /// <returns>An instance of <see cref="InvokeOperation"/> that can be used to track the ongoing invocation and to retrieve return values and any validation errors associated with this invocation.</returns>
        public InvokeOperation SaveDetailedDescriptionTemplate(JobDetail job, string templateName) {
            // Same call without a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("job", job);
            parameters.Add("templateName", templateName);
            this.ValidateMethod("SaveDetailedDescriptionTemplate", parameters);
            return this.InvokeOperation("SaveDetailedDescriptionTemplate", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the SetOrderIndex operation.
        /// </summary>
        /// <param name="detailId">The value of the detailId parameter.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An instance of <see cref="InvokeOperation"/> that can be used to track the ongoing invocation and to retrieve return values and any validation errors associated with this invocation.</returns>
        public InvokeOperation SetOrderIndex(Nullable<int> detailId, Action<InvokeOperation> callback, object userState) {
            // detailId is nullable, and null is sent as it is.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("detailId", detailId);
            this.ValidateMethod("SetOrderIndex", parameters);
            // Void operation. Changes to ordering on the server are not seen on the client until
            // the affected entities are reloaded.
            return this.InvokeOperation("SetOrderIndex", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SetOrderIndex operation.
        /// </summary>
        /// <param name="detailId">The value of the detailId parameter.</param>
        /// <returns>An instance of <see cref="InvokeOperation"/> that can be used to track the ongoing invocation and to retrieve return values and any validation errors associated with this invocation.</returns>
        public InvokeOperation SetOrderIndex(Nullable<int> detailId) {
            // Same call without a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("detailId", detailId);
            this.ValidateMethod("SetOrderIndex", parameters);
            return this.InvokeOperation("SetOrderIndex", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> exposed by this <see cref="JobDetailedDescriptionDomainContext"/>.
        /// </summary>
        /// <returns>The <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build its container. Every set exposed by
            // the properties above must be created in that container's constructor, or
            // GetEntitySet for that type throws at first access.
            return new JobDetailedDescriptionDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Represents the 'JobDetailedDescriptionDomainContext' domain context entity container.
        /// </summary>
        internal sealed class JobDetailedDescriptionDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="JobDetailedDescriptionDomainContextEntityContainer"/> class.
            /// </summary>
            public JobDetailedDescriptionDomainContextEntityContainer() {
                // The flags given here decide what the client may do to each set. Adding, editing
                // or removing an entity in a set created with None throws, and the SubmitChanges
                // in the contract below only carries changes to sets that allow them.
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                this.CreateEntitySet<JobDetail>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<JobDetailData>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<JobDetailVendor>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // This set allows Add and Remove but not Edit, so changing a property on a loaded
                // JobDetailVendorList throws instead of being queued for submit.
                this.CreateEntitySet<JobDetailVendorList>(EntitySetOperations.Add | EntitySetOperations.Remove);
                // JobsWithJobDetail, PicListTemplate, ResourceListSimple and SysJobTypeDetailValue
                // are load-only here. Results from their queries can be read and bound, but they
                // can never be part of a change set.
                this.CreateEntitySet<JobsWithJobDetail>(EntitySetOperations.None);
                this.CreateEntitySet<PicListTemplate>(EntitySetOperations.None);
                this.CreateEntitySet<ResourceListSimple>(EntitySetOperations.None);
                // Ress and SysJobtype are fully editable even though they are loaded through
                // parameterless queries. Any change to them is sent with the next SubmitChanges
                // together with the job detail sets.
                this.CreateEntitySet<Ress>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<SysJobtype>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<SysJobTypeDetailValue>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// The <see cref="IJobDetailedDescriptionDomainServiceContract"/> is the client-side interface 
        /// for the operations, queries, and updates defined on the JobDetailedDescriptionDomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobDetailedDescriptionDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The value of the data parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The result of the ConvertTextBytesToUTF8 operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The value of the data parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The result of the ConvertTextBytesToUTF8String operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the CopyJobDetail operation.
            /// </summary>
            /// <param name="job">The value of the job parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/CopyJobDetail", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/CopyJobDetailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/CopyJobDetailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyJobDetail(JobDetail job, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the CopyJobDetail operation.
            /// </summary>
            /// <param name="result">The result of the CopyJobDetail operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            int EndCopyJobDetail(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the DeleteAllLines operation.
            /// </summary>
            /// <param name="job">The value of the job parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/DeleteAllLines", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/DeleteAllLinesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/DeleteAllLinesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteAllLines(JobDetail job, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the DeleteAllLines operation.
            /// </summary>
            /// <param name="result">The result of the DeleteAllLines operation.</param>
            void EndDeleteAllLines(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the DeleteLineWithNoData operation.
            /// </summary>
            /// <param name="job">The value of the job parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/DeleteLineWithNoDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/DeleteLineWithNoData", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/DeleteLineWithNoDataResponse")]
            System.IAsyncResult BeginDeleteLineWithNoData(JobDetail job, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the DeleteLineWithNoData operation.
            /// </summary>
            /// <param name="result">The result of the DeleteLineWithNoData operation.</param>
            void EndDeleteLineWithNoData(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The value of the nameOrNumber parameter.</param>
            /// <param name="throwException">The value of the throwException parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The result of the GetBasicSetting operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The value of the compId parameter.</param>
            /// <param name="nameOrNumber">The value of the nameOrNumber parameter.</param>
            /// <param name="throwException">The value of the throwException parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The result of the GetCompanySetting operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetCurrency operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetCurrency", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetCurrencyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetCurrencyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrency(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCurrency operation.
            /// </summary>
            /// <param name="result">The result of the GetCurrency operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Currency> EndGetCurrency(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetDescriptionTemplates operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetDescriptionTemplates", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetDescriptionTemplatesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetDescriptionTemplatesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDescriptionTemplates(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetDescriptionTemplates operation.
            /// </summary>
            /// <param name="result">The result of the GetDescriptionTemplates operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PicListTemplate> EndGetDescriptionTemplates(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetDetailVendorListByJobId operation.
            /// </summary>
            /// <param name="jobId">The value of the jobId parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetDetailVendorListByJobIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetDetailVendorListByJobId", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetDetailVendorListByJobIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDetailVendorListByJobId(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetDetailVendorListByJobId operation.
            /// </summary>
            /// <param name="result">The result of the GetDetailVendorListByJobId operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobDetailVendorList> EndGetDetailVendorListByJobId(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the getJobDetail operation.
            /// </summary>
            /// <param name="jobId">The value of the jobId parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/getJobDetail", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/getJobDetailResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/getJobDetailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetJobDetail(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the getJobDetail operation.
            /// </summary>
            /// <param name="result">The result of the getJobDetail operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobDetail> EndgetJobDetail(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetJobDetailDatas operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailDatas", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailDatasResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailDatasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobDetailDatas(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobDetailDatas operation.
            /// </summary>
            /// <param name="result">The result of the GetJobDetailDatas operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobDetailData> EndGetJobDetailDatas(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetJobDetailDatasById operation.
            /// </summary>
            /// <param name="detailId">The value of the detailId parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailDatasById", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailDatasByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailDatasByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobDetailDatasById(int detailId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobDetailDatasById operation.
            /// </summary>
            /// <param name="result">The result of the GetJobDetailDatasById operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobDetailData> EndGetJobDetailDatasById(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetJobDetailDatasByJobId operation.
            /// </summary>
            /// <param name="detailId">The value of the detailId parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailDatasByJobIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailDatasByJobId", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailDatasByJobIdResponse")]
            System.IAsyncResult BeginGetJobDetailDatasByJobId(int detailId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobDetailDatasByJobId operation.
            /// </summary>
            /// <param name="result">The result of the GetJobDetailDatasByJobId operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobDetailData> EndGetJobDetailDatasByJobId(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetJobDetails operation.
            /// </summary>
            /// <param name="JobId">The value of the JobId parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetails", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobDetails(int JobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobDetails operation.
            /// </summary>
            /// <param name="result">The result of the GetJobDetails operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobDetail> EndGetJobDetails(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetJobDetailsByJobDetailId operation.
            /// </summary>
            /// <param name="jobDetailId">The value of the jobDetailId parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailsByJobDetailId", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailsByJobDetailIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailsByJobDetailIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobDetailsByJobDetailId(int jobDetailId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobDetailsByJobDetailId operation.
            /// </summary>
            /// <param name="result">The result of the GetJobDetailsByJobDetailId operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobDetail> EndGetJobDetailsByJobDetailId(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetJobDetailsByJobId operation.
            /// </summary>
            /// <param name="jobDetailId">The value of the jobDetailId parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailsByJobIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailsByJobId", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailsByJobIdResponse")]
            System.IAsyncResult BeginGetJobDetailsByJobId(int jobDetailId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobDetailsByJobId operation.
            /// </summary>
            /// <param name="result">The result of the GetJobDetailsByJobId operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobDetail> EndGetJobDetailsByJobId(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetJobDetailVendors operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailVendors", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailVendorsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailVendorsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobDetailVendors(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobDetailVendors operation.
            /// </summary>
            /// <param name="result">The result of the GetJobDetailVendors operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobDetailVendor> EndGetJobDetailVendors(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetJobDetailVendorsByJobId operation.
            /// </summary>
            /// <param name="detailId">The value of the detailId parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailVendorsByJobIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailVendorsByJobId", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetJobDetailVendorsByJobIdResponse")]
            System.IAsyncResult BeginGetJobDetailVendorsByJobId(int detailId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobDetailVendorsByJobId operation.
            /// </summary>
            /// <param name="result">The result of the GetJobDetailVendorsByJobId operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobDetailVendor> EndGetJobDetailVendorsByJobId(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the getJobsWithJobDetails operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/getJobsWithJobDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/getJobsWithJobDetails", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/getJobsWithJobDetailsResponse")]
            System.IAsyncResult BegingetJobsWithJobDetails(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the getJobsWithJobDetails operation.
            /// </summary>
            /// <param name="result">The result of the getJobsWithJobDetails operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobsWithJobDetail> EndgetJobsWithJobDetails(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetListOfEmps operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetListOfEmps", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetListOfEmpsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetListOfEmpsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetListOfEmps(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetListOfEmps operation.
            /// </summary>
            /// <param name="result">The result of the GetListOfEmps operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceListSimple> EndGetListOfEmps(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The value of the messageID parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The result of the GetMessageByID operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The value of the messageID parameter.</param>
            /// <param name="lcid">The value of the lcid parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The result of the GetMessageByIDWithLcid operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetOurSavedDetailedDescriptionTemplate operation.
            /// </summary>
            /// <param name="detailId">The value of the detailId parameter.</param>
            /// <param name="currentJobId">The value of the currentJobId parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetOurSavedDetailedDescriptionTemplateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetOurSavedDetailedDescriptionTemplate", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetOurSavedDetailedDescriptionTemplateResponse")]
            System.IAsyncResult BeginGetOurSavedDetailedDescriptionTemplate(int detailId, int currentJobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetOurSavedDetailedDescriptionTemplate operation.
            /// </summary>
            /// <param name="result">The result of the GetOurSavedDetailedDescriptionTemplate operation.</param>
            void EndGetOurSavedDetailedDescriptionTemplate(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The value of the resourceId parameter.</param>
            /// <param name="settingId">The value of the settingId parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The result of the GetResourceSetting operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetResses operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetRessesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetResses", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetRessesResponse")]
            System.IAsyncResult BeginGetResses(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetResses operation.
            /// </summary>
            /// <param name="result">The result of the GetResses operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetResses(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetSysJobTypeDetailValues operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetSysJobTypeDetailValues", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetSysJobTypeDetailValuesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetSysJobTypeDetailValuesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysJobTypeDetailValues(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetSysJobTypeDetailValues operation.
            /// </summary>
            /// <param name="result">The result of the GetSysJobTypeDetailValues operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SysJobTypeDetailValue> EndGetSysJobTypeDetailValues(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetSysJobtypes operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetSysJobtypes", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/GetSysJobtypesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/GetSysJobtypesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysJobtypes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetSysJobtypes operation.
            /// </summary>
            /// <param name="result">The result of the GetSysJobtypes operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SysJobtype> EndGetSysJobtypes(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the InsertMissingLineFromCurrentJobType operation.
            /// </summary>
            /// <param name="job">The value of the job parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/InsertMissingLineFromCurrentJobTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/InsertMissingLineFromCurrentJobType", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/InsertMissingLineFromCurrentJobTypeResponse")]
            System.IAsyncResult BeginInsertMissingLineFromCurrentJobType(JobDetail job, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the InsertMissingLineFromCurrentJobType operation.
            /// </summary>
            /// <param name="result">The result of the InsertMissingLineFromCurrentJobType operation.</param>
            void EndInsertMissingLineFromCurrentJobType(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the JobDetailCopyDataSP operation.
            /// </summary>
            /// <param name="fromJobId">The value of the fromJobId parameter.</param>
            /// <param name="fromDetailId">The value of the fromDetailId parameter.</param>
            /// <param name="selectedDetailId">The value of the selectedDetailId parameter.</param>
            /// <param name="createNew">The value of the createNew parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/JobDetailCopyDataSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/JobDetailCopyDataSP", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/JobDetailCopyDataSPResponse")]
            System.IAsyncResult BeginJobDetailCopyDataSP(int fromJobId, int fromDetailId, int selectedDetailId, bool createNew, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the JobDetailCopyDataSP operation.
            /// </summary>
            /// <param name="result">The result of the JobDetailCopyDataSP operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            int EndJobDetailCopyDataSP(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the JobDetailCreateNew operation.
            /// </summary>
            /// <param name="jobId">The value of the jobId parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/JobDetailCreateNewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/JobDetailCreateNew", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/JobDetailCreateNewResponse")]
            System.IAsyncResult BeginJobDetailCreateNew(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the JobDetailCreateNew operation.
            /// </summary>
            /// <param name="result">The result of the JobDetailCreateNew operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            int EndJobDetailCreateNew(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the PurchaseOrderAndInsertLines operation.
            /// </summary>
            /// <param name="job">The value of the job parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/PurchaseOrderAndInsertLinesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/PurchaseOrderAndInsertLines", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/PurchaseOrderAndInsertLinesResponse")]
            System.IAsyncResult BeginPurchaseOrderAndInsertLines(JobDetail job, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the PurchaseOrderAndInsertLines operation.
            /// </summary>
            /// <param name="result">The result of the PurchaseOrderAndInsertLines operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.Nullable<int> EndPurchaseOrderAndInsertLines(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the SaveDetailedDescriptionTemplate operation.
            /// </summary>
            /// <param name="job">The value of the job parameter.</param>
            /// <param name="templateName">The value of the templateName parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/SaveDetailedDescriptionTemplate", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/SaveDetailedDescriptionTemplateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/SaveDetailedDescriptionTemplateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSaveDetailedDescriptionTemplate(JobDetail job, string templateName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SaveDetailedDescriptionTemplate operation.
            /// </summary>
            /// <param name="result">The result of the SaveDetailedDescriptionTemplate operation.</param>
            void EndSaveDetailedDescriptionTemplate(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the SetOrderIndex operation.
            /// </summary>
            /// <param name="detailId">The value of the detailId parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/SetOrderIndexDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/SetOrderIndex", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/SetOrderIndexResponse")]
            System.IAsyncResult BeginSetOrderIndex(System.Nullable<int> detailId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SetOrderIndex operation.
            /// </summary>
            /// <param name="result">The result of the SetOrderIndex operation.</param>
            void EndSetOrderIndex(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">The value of the changeSet parameter.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes. If null, no callback is invoked.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobDetailedDescriptionDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDetailedDescriptionDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobDetailedDescriptionDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The result of the SubmitChanges operation.</param>
            /// <returns>The results of the invoke operation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
