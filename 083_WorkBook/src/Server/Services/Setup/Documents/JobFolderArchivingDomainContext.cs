namespace WorkBook.Server.Services.Setup.Documents
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'JobFolderArchivingDomainContext' DomainContext.
    /// </summary>
    public sealed class JobFolderArchivingDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the 'JobFolderArchivingDomainContext' DomainContext class.
        /// </summary>
        public JobFolderArchivingDomainContext() : 
                this(new WebDomainClient<IJobFolderArchivingDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-Documents-JobFolderArchiv" +
                        "ingDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the 'JobFolderArchivingDomainContext' DomainContext class
        /// with the specified service URI.
        /// </summary>
        public JobFolderArchivingDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IJobFolderArchivingDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the 'JobFolderArchivingDomainContext' DomainContext class
        /// with the specified domain client.
        /// </summary>
        public JobFolderArchivingDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the 'JobFolderCurrentAndArchiveLists' EntitySet.
        /// </summary>
        public EntitySet<JobFolderCurrentAndArchiveList> JobFolderCurrentAndArchiveLists
        {
            get
            {
                // The container holds one set per entity type, so this always returns the same
                // instance. Each Load of the query below merges its results into this set rather
                // than replacing the set.
                return this.EntityContainer.GetEntitySet<JobFolderCurrentAndArchiveList>();
            }
        }

        /// <summary>
        /// Gets an EntityQuery that loads 'JobFolderCurrentAndArchiveList' entities using the 'GetJobFolderCurrentAndArchiveLists' query.
        /// </summary>
        public EntityQuery<JobFolderCurrentAndArchiveList> GetJobFolderCurrentAndArchiveListsQuery()
        {
            // The null argument means the query takes no parameters. Validation still runs, and it
            // throws synchronously before any request is made.
            this.ValidateMethod("GetJobFolderCurrentAndArchiveListsQuery", null);
            // The arguments are the query name, no parameters, no side effects and composable.
            // Because the query has no side effects it may be sent as a GET, which matches the
            // WebGet attribute on the contract. Because it is composable, callers can add Where,
            // OrderBy, Skip or Take before loading, and those clauses run on the server.
            return base.CreateQuery<JobFolderCurrentAndArchiveList>("GetJobFolderCurrentAndArchiveLists", null, false, true);
        }

        /// <summary>
        /// Invokes the 'ChangeJobFolder' operation.
        /// </summary>
        /// <param name="jobId">The 'jobId' parameter of the 'ChangeJobFolder' operation.</param>
        /// <param name="oldJobFolderId">The 'oldJobFolderId' parameter of the 'ChangeJobFolder' operation.</param>
        /// <param name="newJobFolderId">The 'newJobFolderId' parameter of the 'ChangeJobFolder' operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation ChangeJobFolder(int jobId, int oldJobFolderId, int newJobFolderId, Action<InvokeOperation> callback, object userState)
        {
            // The keys must match the server operation's parameter names exactly, because they are
            // how the values are bound on the server. Dictionary.Add throws if a name is added
            // twice.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("oldJobFolderId", oldJobFolderId);
            parameters.Add("newJobFolderId", newJobFolderId);
            // Validation runs against the operation's parameter metadata before anything is sent.
            // A failure throws here, synchronously, rather than being reported through the
            // callback.
            this.ValidateMethod("ChangeJobFolder", parameters);
            // The void return type and the side-effects flag send this as a state-changing
            // invocation. The callback and userState are handed back when the call completes,
            // including when it fails, so the callback must check HasError and call
            // MarkErrorAsHandled to stop the error from being rethrown.
            return this.InvokeOperation("ChangeJobFolder", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ChangeJobFolder' operation.
        /// </summary>
        /// <param name="jobId">The 'jobId' parameter of the 'ChangeJobFolder' operation.</param>
        /// <param name="oldJobFolderId">The 'oldJobFolderId' parameter of the 'ChangeJobFolder' operation.</param>
        /// <param name="newJobFolderId">The 'newJobFolderId' parameter of the 'ChangeJobFolder' operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation ChangeJobFolder(int jobId, int oldJobFolderId, int newJobFolderId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("oldJobFolderId", oldJobFolderId);
            parameters.Add("newJobFolderId", newJobFolderId);
            this.ValidateMethod("ChangeJobFolder", parameters);
            // Without a callback, completion and errors are only observable through the returned
            // operation's Completed event or its properties. An unhandled error is rethrown.
            return this.InvokeOperation("ChangeJobFolder", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter of the 'ConvertTextBytesToUTF8' operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The result is only valid once the operation has completed without error. Before
            // that, Value is still the default, which is null for an array.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter of the 'ConvertTextBytesToUTF8' operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped call is cast to the generic operation. The cast only holds because the
            // return type passed here is byte[] and the base class creates the matching typed
            // operation.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter of the 'ConvertTextBytesToUTF8String' operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Even though this only reads data, it is invoked with side effects flagged, so it is
            // not sent as a cacheable GET.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter of the 'ConvertTextBytesToUTF8String' operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This cast relies on the return type being string, in the same way as the byte[]
            // overload.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the 'GetBasicSetting' operation.</param>
        /// <param name="throwException">The 'throwException' parameter of the 'GetBasicSetting' operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The flag is passed through unchanged. How it is interpreted is decided on the
            // server, so a server-side error arrives as a failed operation and not as a thrown
            // exception here.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the 'GetBasicSetting' operation.</param>
        /// <param name="throwException">The 'throwException' parameter of the 'GetBasicSetting' operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // This overload has the same contract as the callback overload above but with no
            // completion hook.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="throwException">The 'throwException' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // Both the name-or-number key and the flag are sent as given. A null name is forwarded
            // and left to the server.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="throwException">The 'throwException' parameter of the 'GetCompanySetting' operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // This overload has the same contract as the callback overload above but with no
            // completion hook.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the 'GetMessageByID' operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the 'GetMessageByID' operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This overload has the same contract as the callback overload above but with no
            // completion hook.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="lcid">The 'lcid' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid is sent as a plain int with no client-side check, so any range checking
            // happens on the server.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="lcid">The 'lcid' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This overload has the same contract as the callback overload above but with no
            // completion hook.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter of the 'GetResourceSetting' operation.</param>
        /// <param name="settingId">The 'settingId' parameter of the 'GetResourceSetting' operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both ids are forwarded unchecked. Zero or negative values reach the server
            // unchanged.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter of the 'GetResourceSetting' operation.</param>
        /// <param name="settingId">The 'settingId' parameter of the 'GetResourceSetting' operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // This overload has the same contract as the callback overload above but with no
            // completion hook.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates instances of the generated Entity Container subclass.
        /// </summary>
        /// <returns>New 'JobFolderArchivingDomainContextEntityContainer' instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this once to build the container. Any entity type not
            // registered there cannot be loaded into this context.
            return new JobFolderArchivingDomainContextEntityContainer();
        }

        /// <summary>
        /// An implementation of the 'JobFolderArchivingDomainContextEntityContainer' entity container.
        /// </summary>
        internal sealed class JobFolderArchivingDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the 'JobFolderArchivingDomainContextEntityContainer' class.
            /// </summary>
            public JobFolderArchivingDomainContextEntityContainer()
            {
                // Both storage-provider sets are created with no operations allowed, so instances
                // can only arrive through loads; adding, editing or removing them on the client
                // throws and nothing in them reaches SubmitChanges.
                this.CreateEntitySet<JobFolderArchivingArchiveStorageProvider>(EntitySetOperations.None);
                this.CreateEntitySet<JobFolderArchivingCurrentStorageProvider>(EntitySetOperations.None);
                // This set allows Edit only. Loaded lists can be modified and sent through
                // SubmitChanges, but adding a new list or removing one is rejected on the client.
                this.CreateEntitySet<JobFolderCurrentAndArchiveList>(EntitySetOperations.Edit);
            }
        }

        /// <summary>
        /// Contract interface for the service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobFolderArchivingDomainServiceContract
        {
            /// <summary>
            /// Contract method for the 'ChangeJobFolder' operation.
            /// </summary>
            /// <param name="jobId">The 'jobId' parameter of the 'ChangeJobFolder' operation.</param>
            /// <param name="oldJobFolderId">The 'oldJobFolderId' parameter of the 'ChangeJobFolder' operation.</param>
            /// <param name="newJobFolderId">The 'newJobFolderId' parameter of the 'ChangeJobFolder' operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">The state object to include with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobFolderArchivingDomainService/ChangeJobFolder", ReplyAction="http://tempuri.org/JobFolderArchivingDomainService/ChangeJobFolderResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobFolderArchivingDomainService/ChangeJobFolderDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginChangeJobFolder(int jobId, int oldJobFolderId, int newJobFolderId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for the 'ChangeJobFolder' operation.
            /// </summary>
            /// <param name="result">The result of the operation.</param>
            void EndChangeJobFolder(IAsyncResult result);
            
            /// <summary>
            /// Contract method for the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The 'data' parameter of the 'ConvertTextBytesToUTF8' operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">The state object to include with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobFolderArchivingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobFolderArchivingDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobFolderArchivingDomainService/ConvertTextBytesToUTF8DomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The result of the operation.</param>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);
            
            /// <summary>
            /// Contract method for the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The 'data' parameter of the 'ConvertTextBytesToUTF8String' operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">The state object to include with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobFolderArchivingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobFolderArchivingDomainService/ConvertTextBytesToUTF8StringRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobFolderArchivingDomainService/ConvertTextBytesToUTF8StringDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The result of the operation.</param>
            string EndConvertTextBytesToUTF8String(IAsyncResult result);
            
            /// <summary>
            /// Contract method for the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the 'GetBasicSetting' operation.</param>
            /// <param name="throwException">The 'throwException' parameter of the 'GetBasicSetting' operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">The state object to include with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobFolderArchivingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobFolderArchivingDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobFolderArchivingDomainService/GetBasicSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result of the operation.</param>
            string EndGetBasicSetting(IAsyncResult result);
            
            /// <summary>
            /// Contract method for the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The 'compId' parameter of the 'GetCompanySetting' operation.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the 'GetCompanySetting' operation.</param>
            /// <param name="throwException">The 'throwException' parameter of the 'GetCompanySetting' operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">The state object to include with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobFolderArchivingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobFolderArchivingDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobFolderArchivingDomainService/GetCompanySettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The result of the operation.</param>
            string EndGetCompanySetting(IAsyncResult result);
            
            /// <summary>
            /// Contract method for the 'GetJobFolderCurrentAndArchiveLists' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">The state object to include with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobFolderArchivingDomainService/GetJobFolderCurrentAndArchiveLi" +
                "sts", ReplyAction="http://tempuri.org/JobFolderArchivingDomainService/GetJobFolderCurrentAndArchiveLi" +
                "stsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobFolderArchivingDomainService/GetJobFolderCurrentAndArchiveLi" +
                "stsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetJobFolderCurrentAndArchiveLists(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for the 'GetJobFolderCurrentAndArchiveLists' operation.
            /// </summary>
            /// <param name="result">The result of the operation.</param>
            QueryResult<JobFolderCurrentAndArchiveList> EndGetJobFolderCurrentAndArchiveLists(IAsyncResult result);
            
            /// <summary>
            /// Contract method for the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter of the 'GetMessageByID' operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">The state object to include with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobFolderArchivingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobFolderArchivingDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobFolderArchivingDomainService/GetMessageByIDDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result of the operation.</param>
            string EndGetMessageByID(IAsyncResult result);
            
            /// <summary>
            /// Contract method for the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter of the 'GetMessageByIDWithLcid' operation.</param>
            /// <param name="lcid">The 'lcid' parameter of the 'GetMessageByIDWithLcid' operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">The state object to include with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobFolderArchivingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobFolderArchivingDomainService/GetMessageByIDWithLcidRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobFolderArchivingDomainService/GetMessageByIDWithLcidDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result of the operation.</param>
            string EndGetMessageByIDWithLcid(IAsyncResult result);
            
            /// <summary>
            /// Contract method for the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' parameter of the 'GetResourceSetting' operation.</param>
            /// <param name="settingId">The 'settingId' parameter of the 'GetResourceSetting' operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">The state object to include with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobFolderArchivingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobFolderArchivingDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobFolderArchivingDomainService/GetResourceSettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The result of the operation.</param>
            string EndGetResourceSetting(IAsyncResult result);
            
            /// <summary>
            /// Contract method for the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The 'changeSet' parameter of the 'SubmitChanges' operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">The state object to include with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobFolderArchivingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobFolderArchivingDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobFolderArchivingDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result of the operation.</param>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
    }
}
