namespace WorkBook.Server.Services.JobBook.JobWidgets {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The domain context for the job task widgets domain service.
    /// </summary>
    public sealed class JobTaskWidgetsDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTaskWidgetsDomainContext"/> class.
        /// </summary>
        public JobTaskWidgetsDomainContext() : 
                this(new WebDomainClient<IJobTaskWidgetsDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobWidgets-JobTaskWidgetsDomainService.svc" +
                            "", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTaskWidgetsDomainContext"/> class with the 
        /// specified web service URI.
        /// </summary>
        /// <param name="serviceUri">The URI of the WCF service.</param>
        public JobTaskWidgetsDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobTaskWidgetsDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTaskWidgetsDomainContext"/> class with the specified
        /// DomainClient.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for the context.</param>
        public JobTaskWidgetsDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPlan"/> entites.
        /// </summary>
        public EntitySet<JobPlan> JobPlans {
            get {
                return base.EntityContainer.GetEntitySet<JobPlan>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobTask"/> entities.
        /// </summary>
        public EntitySet<JobTask> JobTasks {
            get {
                return base.EntityContainer.GetEntitySet<JobTask>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="TaskRe"/> entities.
        /// </summary>
        public EntitySet<TaskRe> TaskRes {
            get {
                return base.EntityContainer.GetEntitySet<TaskRe>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Task"/> entities.
        /// </summary>
        public EntitySet<Task> Tasks {
            get {
                return base.EntityContainer.GetEntitySet<Task>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery&lt;JobPlan&gt;"/> instance to query the
        /// 'JobPlan&gt; entity set.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery&lt;JobPlan&gt;"/> instance that can be further composed and executed.</returns>
        public EntityQuery<JobPlan> GetJobPlansQuery() {
            this.ValidateMethod("GetJobPlansQuery", null);
            // Queries with no parameters pass null for the dictionary. The server name is the
            // method name without the "Query" suffix.
            return base.CreateQuery<JobPlan>("GetJobPlans", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery&lt;JobTask&gt;"/> instance to query the
        /// 'JobTask&gt; entity set.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery&lt;JobTask&gt;"/> instance that can be further composed and executed.</returns>
        public EntityQuery<JobTask> GetJobTasksQuery() {
            this.ValidateMethod("GetJobTasksQuery", null);
            return base.CreateQuery<JobTask>("GetJobTasks", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery&lt;Ress&gt;"/> instance to query the
        /// 'Ress&gt; entity set.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery&lt;Ress&gt;"/> instance that can be further composed and executed.</returns>
        public EntityQuery<Ress> GetRessesQuery() {
            this.ValidateMethod("GetRessesQuery", null);
            return base.CreateQuery<Ress>("GetResses", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery&lt;JobTask&gt;"/> instance to query the
        /// 'GetTaskByJobId&gt; entity set.
        /// </summary>
        /// <param name="jobId">The id of the job whose tasks are queried.</param>
        /// <returns>A new <see cref="EntityQuery&lt;JobTask&gt;"/> instance that can be further composed and executed.</returns>
        public EntityQuery<JobTask> GetTaskByJobIdQuery(int jobId) {
            // The dictionary keys must match the server operation's parameter names exactly. A
            // renamed key makes ValidateMethod or the server call fail.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            // Validation runs against the parameter values before the query is built. A parameter
            // that fails validation throws here, and nothing is sent.
            this.ValidateMethod("GetTaskByJobIdQuery", parameters);
            // false marks the query as free of side effects. true makes the query composable, so
            // the caller can add filters or sorting before loading.
            return base.CreateQuery<JobTask>("GetTaskByJobId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery&lt;TaskRe&gt;"/> instance to query the
        /// 'TaskRe&gt; entity set.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery&lt;TaskRe&gt;"/> instance that can be further composed and executed.</returns>
        public EntityQuery<TaskRe> GetTaskResQuery() {
            this.ValidateMethod("GetTaskResQuery", null);
            return base.CreateQuery<TaskRe>("GetTaskRes", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery&lt;Task&gt;"/> instance to query the
        /// 'Task&gt; entity set.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery&lt;Task&gt;"/> instance that can be further composed and executed.</returns>
        public EntityQuery<Task> GetTasksQuery() {
            this.ValidateMethod("GetTasksQuery", null);
            return base.CreateQuery<Task>("GetTasks", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">Byte array with text</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument marks the operation as having side effects. The callback and
            // userState go back to the caller when the operation completes.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">Byte array with text</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The overload without a callback uses the untyped InvokeOperation and casts the
            // result. The caller has to watch the Completed event on the returned operation.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">Byte array with text</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">Byte array with text</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">Name or number</param>
        /// <param name="throwException">Throw an exception if not found</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException tells the server whether a missing setting should fault instead of
            // returning a value. Both parameters must be added before validation runs.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">Name or number</param>
        /// <param name="throwException">Throw an exception if not found</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="nameOrNumber">Name or number</param>
        /// <param name="throwException">Throw an exception if not found</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId is sent along with the setting name, so the same name can resolve to
            // different values per company.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="nameOrNumber">Name or number</param>
        /// <param name="throwException">Throw an exception if not found</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">Message ID</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">Message ID</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">Message ID</param>
        /// <param name="lcid">Language ID</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid travels with messageID, so the text returned depends on the language passed.
            // GetMessageByID leaves the language to the server.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">Message ID</param>
        /// <param name="lcid">Language ID</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // resourceId and settingId are both sent as integers. Neither value is checked on the
            // client beyond ValidateMethod.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation" /> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="JobTaskWidgetsDomainContextEntityContainer"/> entity container.
        /// </summary>
        /// <returns>A new instance of <see cref="JobTaskWidgetsDomainContextEntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The context calls this to get its container. The container must register every
            // entity type the queries below return.
            return new JobTaskWidgetsDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The entity container holding the entity sets of this domain context.
        /// </summary>
        internal sealed class JobTaskWidgetsDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="JobTaskWidgetsDomainContextEntityContainer"/> class.
            /// </summary>
            public JobTaskWidgetsDomainContextEntityContainer() {
                // Each entity type needs a set here before GetEntitySet can return it. A type
                // missing from this list would fail when its property or query results are read.
                this.CreateEntitySet<JobPlan>(EntitySetOperations.All);
                this.CreateEntitySet<JobTask>(EntitySetOperations.All);
                this.CreateEntitySet<Ress>(EntitySetOperations.All);
                this.CreateEntitySet<Task>(EntitySetOperations.All);
                this.CreateEntitySet<TaskRe>(EntitySetOperations.All);
            }
        }
        
        /// <summary>
        /// Service Contract for the DomainService
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobTaskWidgetsDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">Byte array with text</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance which represents the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTaskWidgetsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobTaskWidgetsDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTaskWidgetsDomainService/ConvertTextBytesToUTF8DomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The result object returned from <see cref="BeginConvertTextBytesToUTF8"/>.</param>
            /// <returns>The object returned by the ConvertTextBytesToUTF8 operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">Byte array with text</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance which represents the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTaskWidgetsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobTaskWidgetsDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTaskWidgetsDomainService/ConvertTextBytesToUTF8StringDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The result object returned from <see cref="BeginConvertTextBytesToUTF8String"/>.</param>
            /// <returns>The object returned by the ConvertTextBytesToUTF8String operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">Name or number</param>
            /// <param name="throwException">Throw an exception if not found</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance which represents the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTaskWidgetsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobTaskWidgetsDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTaskWidgetsDomainService/GetBasicSettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The result object returned from <see cref="BeginGetBasicSetting"/>.</param>
            /// <returns>The object returned by the GetBasicSetting operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="nameOrNumber">Name or number</param>
            /// <param name="throwException">Throw an exception if not found</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance which represents the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTaskWidgetsDomainService/GetCompanySettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTaskWidgetsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobTaskWidgetsDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The result object returned from <see cref="BeginGetCompanySetting"/>.</param>
            /// <returns>The object returned by the GetCompanySetting operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetJobPlans operation.
            /// </summary>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance which represents the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTaskWidgetsDomainService/GetJobPlans", ReplyAction="http://tempuri.org/JobTaskWidgetsDomainService/GetJobPlansResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTaskWidgetsDomainService/GetJobPlansDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPlans(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobPlans operation.
            /// </summary>
            /// <param name="result">The result object returned from <see cref="BeginGetJobPlans"/>.</param>
            /// <returns>The object returned by the GetJobPlans operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobPlan> EndGetJobPlans(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetJobTasks operation.
            /// </summary>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance which represents the status of the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTaskWidgetsDomainService/GetJobTasks", ReplyAction="http://tempuri.org/JobTaskWidgetsDomainService/GetJobTasksResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTaskWidgetsDomainService/GetJobTasksDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobTasks(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobTasks operation.
            /// </summary>
            /// <param name="result">The result object returned from <see cref="BeginGetJobTasks"/>.</param>
            /// <returns>The object returned by the GetJobTasks operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobTask> EndGetJobTasks(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">Message ID</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance which represents the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTaskWidgetsDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTaskWidgetsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobTaskWidgetsDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The result object returned from <see cref="BeginGetMessageByID"/>.</param>
            /// <returns>The object returned by the GetMessageByID operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">Message ID</param>
            /// <param name="lcid">Language ID</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance which represents the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTaskWidgetsDomainService/GetMessageByIDWithLcidDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTaskWidgetsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobTaskWidgetsDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The result object returned from <see cref="BeginGetMessageByIDWithLcid"/>.</param>
            /// <returns>The object returned by the GetMessageByIDWithLcid operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance which represents the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTaskWidgetsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobTaskWidgetsDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTaskWidgetsDomainService/GetResourceSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The result object returned from <see cref="BeginGetResourceSetting"/>.</param>
            /// <returns>The object returned by the GetResourceSetting operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetResses operation.
            /// </summary>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance which represents the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTaskWidgetsDomainService/GetResses", ReplyAction="http://tempuri.org/JobTaskWidgetsDomainService/GetRessesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTaskWidgetsDomainService/GetRessesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResses(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetResses operation.
            /// </summary>
            /// <param name="result">The result object returned from <see cref="BeginGetResses"/>.</param>
            /// <returns>The object returned by the GetResses operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetResses(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetTaskByJobId operation.
            /// </summary>
            /// <param name="jobId">The id of the job whose tasks are queried.</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance which represents the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTaskWidgetsDomainService/GetTaskByJobId", ReplyAction="http://tempuri.org/JobTaskWidgetsDomainService/GetTaskByJobIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTaskWidgetsDomainService/GetTaskByJobIdDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskByJobId(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetTaskByJobId operation.
            /// </summary>
            /// <param name="result">The result object returned from <see cref="BeginGetTaskByJobId"/>.</param>
            /// <returns>The object returned by the GetTaskByJobId operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobTask> EndGetTaskByJobId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetTaskRes operation.
            /// </summary>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance which represents the status of the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTaskWidgetsDomainService/GetTaskRes", ReplyAction="http://tempuri.org/JobTaskWidgetsDomainService/GetTaskResResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTaskWidgetsDomainService/GetTaskResDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskRes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetTaskRes operation.
            /// </summary>
            /// <param name="result">The result object returned from <see cref="BeginGetTaskRes"/>.</param>
            /// <returns>The object returned by the GetTaskRes operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<TaskRe> EndGetTaskRes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetTasks operation.
            /// </summary>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance which represents the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTaskWidgetsDomainService/GetTasksDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTaskWidgetsDomainService/GetTasks", ReplyAction="http://tempuri.org/JobTaskWidgetsDomainService/GetTasksResponse")]
            System.IAsyncResult BeginGetTasks(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetTasks operation.
            /// </summary>
            /// <param name="result">The result object returned from <see cref="BeginGetTasks"/>.</param>
            /// <returns>The object returned by the GetTasks operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Task> EndGetTasks(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">The set of modified entities to submit.</param>
            /// <param name="callback">Callback method to invoke on operation completion.</param>
            /// <param name="asyncState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance which represents the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTaskWidgetsDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTaskWidgetsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobTaskWidgetsDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The result object returned from <see cref="BeginSubmitChanges"/>.</param>
            /// <returns>The collection of change set entries returned from the SubmitChanges operation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
    
    /// <summary>
    /// Represents a row of data in the 'Ress' domain entity.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobWidgets")]
    public sealed class Ress : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _byNavn;
        
        private string _resInitials;
        
        private System.Nullable<int> _ressAnsvar;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Ress"/> class.
        /// </summary>
        public Ress() {
        }
        
        /// <summary>
        /// Gets or sets the 'ByNavn' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(150)]
        [RoundtripOriginalAttribute()]
        public string ByNavn {
            get {
                return this._byNavn;
            }
            set {
                // The inequality guard keeps an assignment of the same value from raising change
                // events. Without it the entity would be marked modified when nothing changed.
                if ((this._byNavn != value)) {
                    // Changing is raised before validation and the store, so the framework can
                    // snapshot the original value. RoundtripOriginal sends that original back to
                    // the server on submit.
                    this.RaiseDataMemberChanging("ByNavn");
                    // ValidateProperty runs the attribute rules, here StringLength(150), before
                    // the field is written. An invalid value stops the assignment and leaves the
                    // old value in place.
                    this.ValidateProperty("ByNavn", value);
                    this._byNavn = value;
                    this.RaiseDataMemberChanged("ByNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        [RoundtripOriginalAttribute()]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    // ResInitials is limited to 50 characters by its StringLength attribute.
                    // Validation runs before the field changes.
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessAnsvar' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> RessAnsvar {
            get {
                return this._ressAnsvar;
            }
            set {
                // For the nullable RessAnsvar, null and a number compare unequal. Moving between
                // null and a value therefore raises change events like any other edit.
                if ((this._ressAnsvar != value)) {
                    this.RaiseDataMemberChanging("RessAnsvar");
                    this.ValidateProperty("RessAnsvar", value);
                    this._ressAnsvar = value;
                    this.RaiseDataMemberChanged("RessAnsvar");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                // RessID raises only PropertyChanged, not DataMemberChanging or DataMemberChanged
                // like the other members. Setting it is not tracked as a data change, which fits a
                // key the database fills in as an identity.
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    // RessNavn is Required and limited to 255 characters. A null or over-long name
                    // fails validation here, and the field keeps its previous value.
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// Ress uses RessID as its identity, so two loaded rows with the same RessID are treated as
        /// one entity in the Resses set. Changing RessID after attach changes the key the container
        /// tracks it by.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }
    }
}
