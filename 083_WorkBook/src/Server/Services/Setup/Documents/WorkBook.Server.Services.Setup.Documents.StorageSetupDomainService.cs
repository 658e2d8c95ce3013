namespace WorkBook.Server.Services.Setup.Documents
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'StorageSetupDomainContext' context.
    /// </summary>
    public sealed class StorageSetupDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the 'StorageSetupDomainContext' class.
        /// </summary>
        public StorageSetupDomainContext() : 
                this(new WebDomainClient<IStorageSetupDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Documents-StorageSetupDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the 'StorageSetupDomainContext' class
        /// with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public StorageSetupDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IStorageSetupDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the 'StorageSetupDomainContext' class
        /// with the specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">
        /// <see cref="DomainClient"/> that represents the Web service endpoint on which operations are invoked.
        /// </param>
        public StorageSetupDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of Comp entities.
        /// </summary>
        public EntitySet<Comp> Comps
        {
            get
            {
                // Returns the set held by this context's container. The same instance is returned
                // on every call, so bindings stay attached across loads.
                return this.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of JobFolderSetup entities.
        /// </summary>
        public EntitySet<JobFolderSetup> JobFolderSetups
        {
            get
            {
                // The set allows edits, adds and removes, which are sent on SubmitChanges.
                return this.EntityContainer.GetEntitySet<JobFolderSetup>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of RessourceFolder entities.
        /// </summary>
        public EntitySet<RessourceFolder> RessourceFolders
        {
            get
            {
                return this.EntityContainer.GetEntitySet<RessourceFolder>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of RessSelAfd entities.
        /// </summary>
        public EntitySet<RessSelAfd> RessSelAfds
        {
            get
            {
                // Read-only set (see line 717).
                return this.EntityContainer.GetEntitySet<RessSelAfd>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of StorageProvider entities.
        /// </summary>
        public EntitySet<StorageProvider> StorageProviders
        {
            get
            {
                // Loading with a different includeHiddenSettings value merges into this same set.
                // Rows already loaded are not removed when a later load excludes them.
                return this.EntityContainer.GetEntitySet<StorageProvider>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of StorageProviderSetting entities.
        /// </summary>
        public EntitySet<StorageProviderSetting> StorageProviderSettings
        {
            get
            {
                // No Remove is allowed on this set (see line 719).
                return this.EntityContainer.GetEntitySet<StorageProviderSetting>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Comp}"/> to query <see cref="Comp"/>.
        /// </summary>
        public EntityQuery<Comp> GetCompsQuery()
        {
            // The name passed here is the client method name, which is used to look up its
            // validation metadata. It is not the server query name used on the next line.
            this.ValidateMethod("GetCompsQuery", null);
            // Takes no parameters, so null is passed to both validation and query creation. Loaded
            // Comps merge into the shared Comps set by entity key, so a second load updates rather
            // than duplicates rows.
            return this.CreateQuery<Comp>("GetComps", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobFolderSetup}"/> to query <see cref="JobFolderSetup"/>.
        /// </summary>
        public EntityQuery<JobFolderSetup> GetJobFolderSetupsQuery()
        {
            this.ValidateMethod("GetJobFolderSetupsQuery", null);
            return this.CreateQuery<JobFolderSetup>("GetJobFolderSetups", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessourceFolder}"/> to query <see cref="RessourceFolder"/>.
        /// </summary>
        public EntityQuery<RessourceFolder> GetRessourceFoldersQuery()
        {
            this.ValidateMethod("GetRessourceFoldersQuery", null);
            return this.CreateQuery<RessourceFolder>("GetRessourceFolders", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessSelAfd}"/> to query <see cref="RessSelAfd"/>.
        /// </summary>
        public EntityQuery<RessSelAfd> GetRessSelAfdsQuery()
        {
            this.ValidateMethod("GetRessSelAfdsQuery", null);
            return this.CreateQuery<RessSelAfd>("GetRessSelAfds", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{StorageProvider}"/> to query <see cref="StorageProvider"/>.
        /// </summary>
        /// <param name="includeHiddenSettings">Determinies if settings that are marked as Hidden should be included.</param>
        public EntityQuery<StorageProvider> GetStorageProvidersQuery(bool includeHiddenSettings)
        {
            // The boolean is always sent, so false is an explicit value rather than an omitted
            // parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("includeHiddenSettings", includeHiddenSettings);
            // The flag is added before validation, so ValidateMethod sees the same parameter set
            // that goes over the wire.
            this.ValidateMethod("GetStorageProvidersQuery", parameters);
            // Not side-effecting, so it may be sent as a GET, which matches the WebGet attribute
            // on the contract. It is composable, so callers can append Where, OrderBy or
            // Skip/Take, and these run on the server.
            return this.CreateQuery<StorageProvider>("GetStorageProviders", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{StorageProviderSetting}"/> to query <see cref="StorageProviderSetting"/>.
        /// </summary>
        public EntityQuery<StorageProviderSetting> GetStorageProviderSettingsQuery(int storageProviderId)
        {
            // One query object is built per provider id. Results still merge into the single
            // StorageProviderSettings set, so loading settings for two providers leaves both sets
            // of rows in the set.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("storageProviderId", storageProviderId);
            this.ValidateMethod("GetStorageProviderSettingsQuery", parameters);
            // The id is passed through unchecked. Zero or an unknown id is left to the server,
            // which would typically return an empty result rather than an error from this method.
            return this.CreateQuery<StorageProviderSetting>("GetStorageProviderSettings", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation asynchronously.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="data"/> is null.</exception>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // Keys must match the server's parameter names exactly, because values are bound by
            // name. A renamed key arrives as a missing argument.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Checks the arguments against the validation attributes of the client method before
            // any request is sent. A violation throws here, on the calling thread, instead of
            // raising an error on the operation later.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument marks the call as having side effects, so it is sent as a POST.
            // This lets the byte array travel in the body instead of the URL. The call returns at
            // once, and the result is only valid once the operation completes.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation asynchronously.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="data"/> is null.</exception>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Without a callback, completion must be observed through the Completed event or by
            // polling the returned operation. Errors that are not marked as handled are rethrown
            // on completion.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation asynchronously.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="data"/> is null.</exception>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // Same transport as ConvertTextBytesToUTF8, but the server returns the decoded text
            // instead of re-encoded bytes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation asynchronously.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="data"/> is null.</exception>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // Null data passes through here into ValidateMethod, and any null check comes from the
            // validation or the service.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // The same parameter building happens in the overload without a callback (line 254).
            // Both must keep the same keys and order as the server operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Null for nameOrNumber is sent as is. Whether a missing setting yields null or a
            // fault depends on throwException, which is evaluated on the server.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The comp identifier.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId is always sent, so zero is transmitted as a real value, not as "no company".
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The comp identifier.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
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
        /// <param name="messageID">The message identifier.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // messageID alone lets the server pick the language. Use GetMessageByIDWithLcid (line
            // 333) to request a specific locale.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The message identifier.</param>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message identifier.</param>
        /// <param name="lcid">The lcid.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is passed through unchecked. An unsupported locale id is left for the server to
            // resolve.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message identifier.</param>
        /// <param name="lcid">The lcid.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resource identifier.</param>
        /// <param name="settingId">The setting identifier.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are always sent. No client-side check rejects zero or negative values.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resource identifier.</param>
        /// <param name="settingId">The setting identifier.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetStorageProviderInfos operation.
        /// </summary>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<WorkBook.StorageProvider.StorageProviderInfo[]> GetStorageProviderInfos(Action<InvokeOperation<WorkBook.StorageProvider.StorageProviderInfo[]>> callback, object userState)
        {
            // Null parameters match the parameterless server operation. Passing an empty
            // dictionary would also validate.
            this.ValidateMethod("GetStorageProviderInfos", null);
            // The result is a plain array, not an entity set, so it is not tracked or merged by
            // the container and must be held by the caller.
            return ((InvokeOperation<WorkBook.StorageProvider.StorageProviderInfo[]>)(this.InvokeOperation("GetStorageProviderInfos", typeof(WorkBook.StorageProvider.StorageProviderInfo[]), null, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetStorageProviderInfos operation.
        /// </summary>
        public InvokeOperation<WorkBook.StorageProvider.StorageProviderInfo[]> GetStorageProviderInfos()
        {
            this.ValidateMethod("GetStorageProviderInfos", null);
            return ((InvokeOperation<WorkBook.StorageProvider.StorageProviderInfo[]>)(this.InvokeOperation("GetStorageProviderInfos", typeof(WorkBook.StorageProvider.StorageProviderInfo[]), null, true, null, null)));
        }
        
        protected override EntityContainer CreateEntityContainer()
        {
            // Returns a new container, so each StorageSetupDomainContext tracks its own entities.
            // Loading through two contexts gives two separate copies of the same rows.
            return new StorageSetupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The service contract implemented by 'StorageSetupDomainContext'.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IStorageSetupDomainServiceContract
        {
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The value of the 'data' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/StorageSetupDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/ConvertTextBytesToUTF8DomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginConvertTextBytesToUTF8.</param>
            /// <returns>The operation's return value.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The value of the 'data' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/StorageSetupDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/ConvertTextBytesToUTF8StringDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginConvertTextBytesToUTF8String.</param>
            /// <returns>The operation's return value.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The value of the 'throwException' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/StorageSetupDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginGetBasicSetting.</param>
            /// <returns>The operation's return value.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The value of the 'throwException' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/StorageSetupDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/GetCompanySettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginGetCompanySetting.</param>
            /// <returns>The operation's return value.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetComps' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/GetComps", ReplyAction="http://tempuri.org/StorageSetupDomainService/GetCompsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/GetCompsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetComps(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'GetComps' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginGetComps.</param>
            /// <returns>The operation's return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Comp> EndGetComps(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobFolderSetups' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/GetJobFolderSetups", ReplyAction="http://tempuri.org/StorageSetupDomainService/GetJobFolderSetupsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/GetJobFolderSetupsDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobFolderSetups(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'GetJobFolderSetups' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginGetJobFolderSetups.</param>
            /// <returns>The operation's return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobFolderSetup> EndGetJobFolderSetups(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value of the 'messageID' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/StorageSetupDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginGetMessageByID.</param>
            /// <returns>The operation's return value.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value of the 'messageID' parameter.</param>
            /// <param name="lcid">The value of the 'lcid' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/StorageSetupDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/GetMessageByIDWithLcidDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginGetMessageByIDWithLcid.</param>
            /// <returns>The operation's return value.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The value of the 'resourceId' parameter.</param>
            /// <param name="settingId">The value of the 'settingId' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/StorageSetupDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/GetResourceSettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginGetResourceSetting.</param>
            /// <returns>The operation's return value.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetRessourceFolders' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/GetRessourceFolders", ReplyAction="http://tempuri.org/StorageSetupDomainService/GetRessourceFoldersResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/GetRessourceFoldersDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessourceFolders(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'GetRessourceFolders' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginGetRessourceFolders.</param>
            /// <returns>The operation's return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<RessourceFolder> EndGetRessourceFolders(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetRessSelAfds' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/GetRessSelAfds", ReplyAction="http://tempuri.org/StorageSetupDomainService/GetRessSelAfdsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/GetRessSelAfdsDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessSelAfds(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'GetRessSelAfds' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginGetRessSelAfds.</param>
            /// <returns>The operation's return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<RessSelAfd> EndGetRessSelAfds(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetStorageProviderInfos' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/GetStorageProviderInfos", ReplyAction="http://tempuri.org/StorageSetupDomainService/GetStorageProviderInfosResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/GetStorageProviderInfosDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetStorageProviderInfos(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'GetStorageProviderInfos' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginGetStorageProviderInfos.</param>
            /// <returns>The operation's return value.</returns>
            WorkBook.StorageProvider.StorageProviderInfo[] EndGetStorageProviderInfos(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetStorageProviders' operation.
            /// </summary>
            /// <param name="includeHiddenSettings">The value of the 'includeHiddenSettings' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/GetStorageProviders", ReplyAction="http://tempuri.org/StorageSetupDomainService/GetStorageProvidersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/GetStorageProvidersDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetStorageProviders(bool includeHiddenSettings, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'GetStorageProviders' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginGetStorageProviders.</param>
            /// <returns>The operation's return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<StorageProvider> EndGetStorageProviders(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetStorageProviderSettings' operation.
            /// </summary>
            /// <param name="storageProviderId">The value of the 'storageProviderId' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/GetStorageProviderSettingsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/GetStorageProviderSettings", ReplyAction="http://tempuri.org/StorageSetupDomainService/GetStorageProviderSettingsResponse")]
            System.IAsyncResult BeginGetStorageProviderSettings(int storageProviderId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'GetStorageProviderSettings' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginGetStorageProviderSettings.</param>
            /// <returns>The operation's return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<StorageProviderSetting> EndGetStorageProviderSettings(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The value of the 'changeSet' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/StorageSetupDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageSetupDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> instance that represents the result returned from BeginSubmitChanges.</param>
            /// <returns>The operation's return value.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains all entity sets, operations and queries exposed by the 'StorageSetupDomainService' DomainService.
        /// </summary>
        internal sealed class StorageSetupDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Builds every entity set once, when the context is created. Sets not registered here
            /// cannot be fetched through GetEntitySet, and the query results for that type cannot
            /// be loaded.
            /// </summary>
            public StorageSetupDomainContextEntityContainer()
            {
                // Comp and RessSelAfd (line 717) are read-only on this client. Any Add, Remove or
                // edit of these entities throws on the client, so they can only serve as lookup
                // data.
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                // Edit, Add and Remove are allowed here. Each flag must match an update, insert or
                // delete method on the service, or SubmitChanges fails on the server.
                this.CreateEntitySet<JobFolderSetup>(EntitySetOperations.Edit | EntitySetOperations.Add | EntitySetOperations.Remove);
                this.CreateEntitySet<RessourceFolder>(EntitySetOperations.Edit | EntitySetOperations.Add | EntitySetOperations.Remove);
                this.CreateEntitySet<RessSelAfd>(EntitySetOperations.None);
                this.CreateEntitySet<StorageProvider>(EntitySetOperations.Edit | EntitySetOperations.Add | EntitySetOperations.Remove);
                // Settings can be edited and added but not removed, so deleting a
                // StorageProviderSetting on the client fails locally, before any submit. Adding
                // Remove here only helps if the service also exposes a delete method.
                this.CreateEntitySet<StorageProviderSetting>(EntitySetOperations.Edit | EntitySetOperations.Add);
            }
        }
    }
}
