namespace WorkBook.Server.Services.Setup.Projects {
    using System;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'JobTemplateDomainService' DomainService.
    /// </summary>
    public sealed class JobTemplateDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTemplateDomainContext"/> class.
        /// </summary>
        public JobTemplateDomainContext() : 
                this(new WebDomainClient<IJobTemplateDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Projects-JobTemplateDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTemplateDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The URI of the service this context should communicate with.</param>
        public JobTemplateDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobTemplateDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTemplateDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public JobTemplateDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet"/> of <see cref="TemplateList"/> entities that can be
        /// added to and removed from this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<TemplateList> TemplateLists {
            // GetEntitySet only finds sets registered in JobTemplateDomainContextEntityContainer.
            // This property stays valid only while that container creates a TemplateList set.
            get {
                return base.EntityContainer.GetEntitySet<TemplateList>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TTemplateList}"/> query for the 'GetTemplateList' operation.
        /// </summary>
        public EntityQuery<TemplateList> GetTemplateListQuery(int enumVal) {
            // The parameter names added here must match the service operation's parameter names
            // exactly, because the call is matched to its server counterpart by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("enumVal", enumVal);
            // ValidateMethod checks the parameters against the validation rules declared for this
            // operation and throws before any request is sent if they fail. A bad enumVal
            // therefore fails on the client, not as a server fault.
            this.ValidateMethod("GetTemplateListQuery", parameters);
            // The query has no side effects and is composable, so the framework may send it as a
            // GET, which matches the WebGet attribute on BeginGetTemplateList. Callers can also
            // add Where, OrderBy, Skip or Take before loading, and the server applies them. Loaded
            // entities are merged into TemplateLists by their composite key, so loading again with
            // another enumVal adds to the set instead of replacing it.
            return base.CreateQuery<TemplateList>("GetTemplateList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityContainer for this DomainContext's EntitySets.
        /// </summary>
        /// <returns>A new container instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The framework calls this once, when the context is built. Every entity set exposed
            // by this context has to be created inside the returned container.
            return new JobTemplateDomainContextEntityContainer();
        }
        
        // The 'EntityContainer' subclass is the container class for all of the EntitySets that belong 
        // to the DomainContext.
        internal sealed class JobTemplateDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Only TemplateList is registered. Any entity type the server returns that is not
            /// registered here cannot be stored by this context.
            /// </summary>
            public JobTemplateDomainContextEntityContainer() {
                // The set allows Edit and Delete but not Add. Calling TemplateLists.Add with a new
                // entity throws, so templates can be changed or removed from the client but never
                // created here. If Add is ever needed, the server's insert operation and this flag
                // have to change together.
                this.CreateEntitySet<WorkBook.Server.Services.Setup.Projects.TemplateList>(EntitySetOperations.Edit | EntitySetOperations.Remove);
            }
        }
        #region Client Methods
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Each call builds a new parameter dictionary, so operations running at the same time
            // never share parameter state.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs synchronously on the caller's thread, so a failed check throws from
            // this method and the callback is never invoked.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The call is marked as having side effects, so it is sent as a POST and the byte
            // array travels in the message body rather than the URL. That keeps large inputs
            // within limits. The callback and userState are handed back on completion, including
            // on failure; the callback must check HasError and call MarkErrorAsHandled, or the
            // error is raised as an unhandled exception.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload takes no callback. Callers must attach to the returned operation's
            // Completed event or watch its IsComplete property to get the result.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped InvokeOperation is used because no callback is passed, and the cast is
            // valid because typeof(byte[]) fixes the result type. Unless the caller handles it, an
            // error is raised as an unhandled exception once the operation completes.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // This is the same input as ConvertTextBytesToUTF8, but the server returns a string
            // instead of bytes. Pick this overload when the result is shown directly in the UI.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The call is marked as having side effects and so is sent as a POST. The byte payload
            // is not encoded into a query string.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Without a callback, the result is read from the returned operation's Value once
            // Completed has fired. Before that, Value is the type's default, which is null for
            // string.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast matches the typeof(string) result type passed in this same call, so both
            // must change together.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // The nameOrNumber parameter is passed as a string whether it holds a name or a
            // number. Any parsing of it happens on the server, not here.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The throwException flag is sent to the server as it is. What the server does when
            // the flag is false is decided there. When a fault does come back, it surfaces through
            // the operation's HasError and Error, not as a thrown exception here.
            parameters.Add("throwException", throwException);
            // The name given to ValidateMethod must match the operation name passed on the next
            // line, or the wrong rules are checked.
            this.ValidateMethod("GetBasicSetting", parameters);
            // Even though this only reads a setting, it is invoked as a POST with side effects.
            // Results are not cached by the browser stack between calls.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // This is the callback-free form of GetBasicSetting. The parameters are built in the
            // same order and with the same names as the callback form, so both overloads reach the
            // same server method.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The compId.</param>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // The compId parameter picks the company whose setting is read. It is sent as an int
            // with no range check on the client.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // The parameters are added in the order of the server signature. Names, not order, are
            // what bind them, but keeping the order makes the two overloads easy to compare.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The callback receives a string. A setting the server does not find comes back
            // however the server reports it, either as a fault or as a value.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The compId.</param>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // This is the callback-free form of GetCompanySetting. Read Value only after Completed
            // fires.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // The message is looked up by number alone. Any choice of language is left to the
            // server; use GetMessageByIDWithLcid to ask for a specific one.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The result is the message text as a string, handed to the callback on completion.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // This is the callback-free form of GetMessageByID. Until Completed fires, Value is
            // null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // The lcid parameter is a Windows locale identifier sent as an int. The client does
            // not check that it names a real culture.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid parameter is sent together with messageID, so a different locale is a
            // different request. Nothing is cached on the client between them.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The callback gets the localized text, and userState is handed back unchanged to tell
            // concurrent lookups apart.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // This is the callback-free form of GetMessageByIDWithLcid, with the same parameter
            // names and result type.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The resourceId.</param>
        /// <param name="settingId">The settingId.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // The setting is identified by a numeric settingId, unlike the basic and company
            // settings, which take a name or number as a string.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both IDs are ints sent without any range check on the client.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The value comes back as a string whatever the type of the setting. Any conversion is
            // up to the caller.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The resourceId.</param>
        /// <param name="settingId">The settingId.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // This is the callback-free form of GetResourceSetting. Read Value after Completed,
            // and check HasError first.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        #endregion
        
        #region Service Client Contract
        /// <summary>
        /// Contract corresponding to the 'JobTemplateDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobTemplateDomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes the 'GetTemplateList' method.
            /// </summary>
            /// <param name="enumVal">The enumVal.</param>
            /// <param name="callback">Callback method to invoke on completion.</param>
            /// <param name="asyncState">An optional state object to make available during the asynchronous operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the asynchronous method invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTemplateDomainService/GetTemplateList", ReplyAction="http://tempuri.org/JobTemplateDomainService/GetTemplateListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTemplateDomainService/GetTemplateListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTemplateList(int enumVal, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetTemplateList' operation.
            /// </summary>
            /// <param name="result">The result returned from the call to <see cref="BeginGetTemplateList"/>.</param>
            /// <returns>The results of the corresponding operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<TemplateList> EndGetTemplateList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The data.</param>
            /// <param name="callback">Callback method to invoke on completion.</param>
            /// <param name="asyncState">An optional state object to make available during the asynchronous operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the asynchronous method invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTemplateDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobTemplateDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTemplateDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The result returned from the call to <see cref="BeginConvertTextBytesToUTF8"/>.</param>
            /// <returns>The results of the corresponding operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The data.</param>
            /// <param name="callback">Callback method to invoke on completion.</param>
            /// <param name="asyncState">An optional state object to make available during the asynchronous operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the asynchronous method invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTemplateDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobTemplateDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTemplateDomainService/ConvertTextBytesToUTF8StringDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The result returned from the call to <see cref="BeginConvertTextBytesToUTF8String"/>.</param>
            /// <returns>The results of the corresponding operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber.</param>
            /// <param name="throwException">The throwException.</param>
            /// <param name="callback">Callback method to invoke on completion.</param>
            /// <param name="asyncState">An optional state object to make available during the asynchronous operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the asynchronous method invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTemplateDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobTemplateDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTemplateDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the call to <see cref="BeginGetBasicSetting"/>.</param>
            /// <returns>The results of the corresponding operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The compId.</param>
            /// <param name="nameOrNumber">The nameOrNumber.</param>
            /// <param name="throwException">The throwException.</param>
            /// <param name="callback">Callback method to invoke on completion.</param>
            /// <param name="asyncState">An optional state object to make available during the asynchronous operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the asynchronous method invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTemplateDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobTemplateDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTemplateDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the call to <see cref="BeginGetCompanySetting"/>.</param>
            /// <returns>The results of the corresponding operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The messageID.</param>
            /// <param name="callback">Callback method to invoke on completion.</param>
            /// <param name="asyncState">An optional state object to make available during the asynchronous operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the asynchronous method invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTemplateDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobTemplateDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTemplateDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result returned from the call to <see cref="BeginGetMessageByID"/>.</param>
            /// <returns>The results of the corresponding operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The messageID.</param>
            /// <param name="lcid">The lcid.</param>
            /// <param name="callback">Callback method to invoke on completion.</param>
            /// <param name="asyncState">An optional state object to make available during the asynchronous operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the asynchronous method invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTemplateDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobTemplateDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTemplateDomainService/GetMessageByIDWithLcidDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result returned from the call to <see cref="BeginGetMessageByIDWithLcid"/>.</param>
            /// <returns>The results of the corresponding operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The resourceId.</param>
            /// <param name="settingId">The settingId.</param>
            /// <param name="callback">Callback method to invoke on completion.</param>
            /// <param name="asyncState">An optional state object to make available during the asynchronous operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the asynchronous method invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTemplateDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobTemplateDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTemplateDomainService/GetResourceSettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the call to <see cref="BeginGetResourceSetting"/>.</param>
            /// <returns>The results of the corresponding operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The set of changes to be applied by the 'SubmitChanges' operation.</param>
            /// <param name="callback">Callback method to invoke on completion.</param>
            /// <param name="asyncState">An optional state object to make available during the asynchronous operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the asynchronous method invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTemplateDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobTemplateDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTemplateDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result returned from the call to <see cref="BeginSubmitChanges"/>.</param>
            /// <returns>The results of the corresponding operation.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #endregion
    }
}
