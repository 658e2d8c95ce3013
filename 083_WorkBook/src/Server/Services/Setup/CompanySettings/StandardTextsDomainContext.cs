namespace WorkBook.Server.Services.Setup.CompanySettings {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;


    /// <summary>
    /// The DomainContext corresponding to the 'StandardTextsDomainService' DomainService.
    /// </summary>
    public sealed class StandardTextsDomainContext : DomainContext {

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardTextsDomainContext"/> class.
        /// </summary>
        public StandardTextsDomainContext() :
                this(new WebDomainClient<IStandardTextsDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-CompanySettings-StandardTextsDomainService.svc", UriKind.Relative))) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardTextsDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the DomainService.</param>
        public StandardTextsDomainContext(Uri serviceUri) :
                this(new WebDomainClient<IStandardTextsDomainServiceContract>(serviceUri)) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardTextsDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to be used by the context.</param>
        public StandardTextsDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of ComponentText entities that can be queried using this DomainContext instance.
        /// </summary>
        public EntitySet<ComponentText> ComponentTexts {
            get {
                // Returns the set registered in StandardTextsDomainContextEntityContainer. Asking
                // for a type that was never registered there throws, so this getter and that
                // registration must stay paired.
                return this.EntityContainer.GetEntitySet<ComponentText>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of Language entities that can be queried using this DomainContext instance.
        /// </summary>
        public EntitySet<Language> Languages {
            get {
                // Returns the set registered with EntitySetOperations.None, so its entities can be
                // read and loaded but not changed.
                return this.EntityContainer.GetEntitySet<Language>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ComponentText"/> entities using the
        /// GetComponentTextsByCompany operation.
        /// </summary>
        /// <param name="companyId">The value for the companyId parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> that can be further modified before being executed.</returns>
        public EntityQuery<ComponentText> GetComponentTextsByCompanyQuery(int companyId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary keys must match the server operation's parameter names exactly,
            // because the service binds arguments by name. Renaming a key without renaming the
            // server parameter leaves that argument unbound.
            parameters.Add("companyId", companyId);
            // ValidateMethod checks the parameter values against the validation metadata declared
            // for this operation before any request is built, so a failure throws here on the
            // caller's thread rather than coming back from the server. The name passed must match
            // the method name, here with the Query suffix.
            this.ValidateMethod("GetComponentTextsByCompanyQuery", parameters);
            // Arguments to CreateQuery: the third (false) marks the query as having no side
            // effects, so it may be sent as an HTTP GET, matching the WebGet attribute on the
            // contract. The fourth (true) marks it as returning a collection rather than a single
            // entity.
            return base.CreateQuery<ComponentText>("GetComponentTextsByCompany", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Language"/> entities using the
        /// GetLanguages operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> that can be further modified before being executed.</returns>
        public EntityQuery<Language> GetLanguagesQuery() {
            this.ValidateMethod("GetLanguagesQuery", null);
            // Passes null parameters because GetLanguages takes no arguments, and ValidateMethod
            // above is likewise given null. Loading this query fills the read-only Languages set.
            return base.CreateQuery<Language>("GetLanguages", null, false, true);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is passed as true, so the framework sends this invoke as a POST
            // rather than a GET. Every invoke operation in this class is sent the same way, even
            // the ones whose names suggest a plain read.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /*hasSideEffects:*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped InvokeOperation overload returns the base type, which is cast back to
            // InvokeOperation<byte[]>. The cast holds because the return type passed in is
            // typeof(byte[]); if these two drift apart, the cast fails at runtime.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /*hasSideEffects:*/ true, null, null)));
        }


        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same operation contract as the byte[] variant, but the service decodes the bytes on
            // its side and returns a string. A null or empty data array is sent as given; the
            // client does no length check.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /*hasSideEffects:*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast to InvokeOperation<string> relies on typeof(string) being the declared
            // return type passed in the same call.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /*hasSideEffects:*/ true, null, null)));
        }


        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is sent to the server as a plain value. What the service does when
            // the setting is missing depends on server code; on the client, a server fault shows
            // up as an error on the returned operation rather than as a thrown exception.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // With a callback, completion is reported through the callback, which receives the
            // operation together with userState. Errors should be checked on the operation there;
            // if they are not marked as handled, the framework raises them.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /*hasSideEffects:*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /*hasSideEffects:*/ true, null, null)));
        }


        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key is compId here, while the query above uses companyId. Each key must match
            // its own server parameter name, so the two must not be made to agree without changing
            // the service.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Sent as a POST because hasSideEffects is true, even though the operation only reads
            // a setting.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /*hasSideEffects:*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /*hasSideEffects:*/ true, null, null)));
        }


        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Returns the message text as a string through the callback, or through the Value of
            // the returned operation once it completes.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /*hasSideEffects:*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /*hasSideEffects:*/ true, null, null)));
        }


        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the operation.</param>
        /// <param name="lcid">The value for the lcid parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is passed through as an int with no client-side range check, and the server
            // decides how an unknown value is handled. Parameter order in the dictionary does not
            // matter, because binding is by key name.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /*hasSideEffects:*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the operation.</param>
        /// <param name="lcid">The value for the lcid parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The cast relies on typeof(string) matching the generic argument, as with the other
            // untyped overloads.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /*hasSideEffects:*/ true, null, null)));
        }


        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter of the operation.</param>
        /// <param name="settingId">The value for the settingId parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both ids are plain ints. Zero or negative values are not rejected on the client and
            // are sent as given.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /*hasSideEffects:*/ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter of the operation.</param>
        /// <param name="settingId">The value for the settingId parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Without a callback, callers must watch Completed or poll IsComplete on the returned
            // operation before reading Value; Value is not available until the operation has
            // completed.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /*hasSideEffects:*/ true, null, null)));
        }


        /// <summary>
        /// Creates the entity container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Supplies the container that registers both entity sets. Without it, the set getters
            // and query loads for ComponentText and Language have no set to resolve against.
            return new StandardTextsDomainContextEntityContainer();
        }

        /// <summary>
        /// Base class for the root CompositionContainer that defines the known EntitySet instances and methods on the DomainContext.
        /// </summary>
        internal sealed class StandardTextsDomainContextEntityContainer : EntityContainer {

            /// <summary>
            /// Initializes a new instance of the <see cref="StandardTextsDomainContextEntityContainer"/> class.
            /// </summary>
            public StandardTextsDomainContextEntityContainer() {
                // ComponentText is registered with EntitySetOperations.Edit, so loaded texts can
                // be modified and sent through SubmitChanges. Adding or removing texts is not
                // enabled by this flag, and attempting either on the set is rejected on the client
                // before any submit.
                this.CreateEntitySet<ComponentText>(EntitySetOperations.Edit);
                // Language is registered with EntitySetOperations.None, so loaded languages are
                // read-only on the client. Any attempt to add, edit or remove a Language throws
                // instead of being queued for SubmitChanges.
                this.CreateEntitySet<Language>(EntitySetOperations.None);
            }
        }

        #region Service Contract
        /// <summary>
        /// Contract mapping to the 'StandardTextsDomainService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IStandardTextsDomainServiceContract {

            /// <summary>
            /// Contract stub for invoking the 'ConvertTextBytesToUTF8' operation asynchronously.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">An optional user state object.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing the invocation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextsDomainService/ConvertTextBytesToUTF8DomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/StandardTextsDomainService/ConvertTextBytesToUTF8Response")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
    
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to <see cref="BeginConvertTextBytesToUTF8(byte[], AsyncCallback, object)"/>.</param>
            /// <returns>The result of the 'ConvertTextBytesToUTF8' operation.</returns>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);

            /// <summary>
            /// Contract stub for invoking the 'ConvertTextBytesToUTF8String' operation asynchronously.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">An optional user state object.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing the invocation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextsDomainService/ConvertTextBytesToUTF8StringDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/StandardTextsDomainService/ConvertTextBytesToUTF8StringResponse")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to <see cref="BeginConvertTextBytesToUTF8String(byte[], AsyncCallback, object)"/>.</param>
            /// <returns>The result of the 'ConvertTextBytesToUTF8String' operation.</returns>
            string EndConvertTextBytesToUTF8String(IAsyncResult result);
    
            /// <summary>
            /// Contract stub for invoking the 'GetBasicSetting' operation asynchronously.
            /// </summary>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">An optional user state object.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing the invocation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextsDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/StandardTextsDomainService/GetBasicSettingResponse")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
    
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to <see cref="BeginGetBasicSetting(string, bool, AsyncCallback, object)"/>.</param>
            /// <returns>The result of the 'GetBasicSetting' operation.</returns>
            string EndGetBasicSetting(IAsyncResult result);

            /// <summary>
            /// Contract stub for invoking the 'GetCompanySetting' operation asynchronously.
            /// </summary>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">An optional user state object.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing the invocation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextsDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/StandardTextsDomainService/GetCompanySettingResponse")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
    
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to <see cref="BeginGetCompanySetting(int, string, bool, AsyncCallback, object)"/>.</param>
            /// <returns>The result of the 'GetCompanySetting' operation.</returns>
            string EndGetCompanySetting(IAsyncResult result);

            /// <summary>
            /// Contract stub for invoking the 'GetComponentTextsByCompany' query asynchronously.
            /// </summary>
            /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
            /// <param name="callback">The AsyncCallback to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">An optional user state object.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing the invocation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextsDomainService/GetComponentTextsByCompanyDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextsDomainService/GetComponentTextsByCompany", ReplyAction="http://tempuri.org/StandardTextsDomainService/GetComponentTextsByCompanyResponse")]
            IAsyncResult BeginGetComponentTextsByCompany(int companyId, AsyncCallback callback, object asyncState);
    
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetComponentTextsByCompany' query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to <see cref="BeginGetComponentTextsByCompany(int, AsyncCallback, object)"/>.</param>
            /// <returns>The <see cref="QueryResult{T}"/> returned by the 'GetComponentTextsByCompany' query.</returns>
            QueryResult<ComponentText> EndGetComponentTextsByCompany(IAsyncResult result);

            /// <summary>
            /// Contract stub for invoking the 'GetLanguages' query asynchronously.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">An optional user state object.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing the invocation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextsDomainService/GetLanguagesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextsDomainService/GetLanguages", ReplyAction="http://tempuri.org/StandardTextsDomainService/GetLanguagesResponse")]
            IAsyncResult BeginGetLanguages(AsyncCallback callback, object asyncState);
    
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetLanguages' query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to <see cref="BeginGetLanguages(AsyncCallback, object)"/>.</param>
            /// <returns>The <see cref="QueryResult{T}"/> returned by the 'GetLanguages' query.</returns>
            QueryResult<Language> EndGetLanguages(IAsyncResult result);

            /// <summary>
            /// Contract stub for invoking the 'GetMessageByID' operation asynchronously.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">An optional user state object.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing the invocation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextsDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/StandardTextsDomainService/GetMessageByIDResponse")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
    
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to <see cref="BeginGetMessageByID(int, AsyncCallback, object)"/>.</param>
            /// <returns>The result of the 'GetMessageByID' operation.</returns>
            string EndGetMessageByID(IAsyncResult result);

            /// <summary>
            /// Contract stub for invoking the 'GetMessageByIDWithLcid' operation asynchronously.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">An optional user state object.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/StandardTextsDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextsDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
    
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to <see cref="BeginGetMessageByIDWithLcid(int, int, AsyncCallback, object)"/>.</param>
            /// <returns>The result of the 'GetMessageByIDWithLcid' operation.</returns>
            string EndGetMessageByIDWithLcid(IAsyncResult result);

            /// <summary>
            /// Contract stub for invoking the 'GetResourceSetting' operation asynchronously.
            /// </summary>
            /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
            /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">An optional user state object.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/StandardTextsDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextsDomainService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
    
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to <see cref="BeginGetResourceSetting(int, int, AsyncCallback, object)"/>.</param>
            /// <returns>The result of the 'GetResourceSetting' operation.</returns>
            string EndGetResourceSetting(IAsyncResult result);
    
            /// <summary>
            /// Contract stub for invoking the 'SubmitChanges' operation asynchronously.
            /// </summary>
            /// <param name="changeSet">The value for the 'changeSet' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">An optional user state object.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing the invocation.</returns>
            /// <remarks>This method is conceptually an asynchronous method on the DomainContext named SubmitChanges.</remarks>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextsDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/StandardTextsDomainService/SubmitChangesResponse")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
    
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to <see cref="BeginSubmitChanges(IEnumerable{ChangeSetEntry}, AsyncCallback, object)"/>.</param>
            /// <returns>The <see cref="IEnumerable{T}"/> instance of ChangeSetEntry instances returned by the 'SubmitChanges' operation.</returns>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
        #endregion
    }
}
