namespace WorkBook.Server.Services.FinanceAdministrator.GeneralLedgerImport
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    
    
    /// <summary>
    /// The 'GeneralLedgerImportDomainContext' DomainContext.
    /// </summary>
    public sealed class GeneralLedgerImportDomainContext : DomainContext
    {
        #region Client Method Invocation
        /// <summary>
        /// Invokes the 'FinJournalFileImportTextFile' operation.
        /// </summary>
        /// <param name="importId">Parameter of type 'int'.</param>
        /// <param name="seqNum">Parameter of type 'int'.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The state to pass back to the 'callback' delegate if specified.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous invocation.</returns>
        public InvokeOperation FinJournalFileImportTextFile(int importId, int seqNum, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary keys must match the server operation's parameter names exactly. A
            // misspelt key would not bind to importId and seqNum on the server side.
            parameters.Add("importId", importId);
            parameters.Add("seqNum", seqNum);
            // ValidateMethod checks the parameters against the validation rules for this operation
            // before anything is sent. An invalid value throws here on the calling thread and
            // never reaches the server. Keep it ahead of InvokeOperation for that reason.
            this.ValidateMethod("FinJournalFileImportTextFile", parameters);
            // The fourth argument, true, marks the operation as having side effects, so RIA
            // Services sends it as a POST and never as a cacheable GET. The import changes server
            // state, so it must stay true. The return type is typeof(void), so a completed
            // operation carries no value. Success or failure is known only from the operation's
            // error state.
            return this.InvokeOperation("FinJournalFileImportTextFile", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'FinJournalFileImportTextFile' operation.
        /// </summary>
        /// <param name="importId">Parameter of type 'int'.</param>
        /// <param name="seqNum">Parameter of type 'int'.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous invocation.</returns>
        public InvokeOperation FinJournalFileImportTextFile(int importId, int seqNum)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The keys must match the server parameter names, as in the callback overload.
            parameters.Add("importId", importId);
            parameters.Add("seqNum", seqNum);
            this.ValidateMethod("FinJournalFileImportTextFile", parameters);
            // Without a callback the caller must watch the returned operation's Completed event or
            // IsComplete. An error left unobserved is raised as an exception by RIA Services once
            // the operation completes.
            return this.InvokeOperation("FinJournalFileImportTextFile", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">Parameter of type 'string'.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The state to pass back to the 'callback' delegate if specified.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null nameOrNumber is still added to the dictionary. Whether null is accepted is
            // decided by ValidateMethod and the server, not here.
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // These settings lookups are also sent with side effects set to true, so they go out
            // as POST and responses are not cached by the browser. The result string is available
            // from Value only after the operation completes without error.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">Parameter of type 'string'.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The untyped InvokeOperation overload is cast to InvokeOperation<string>. The cast
            // holds only while the return type passed here is typeof(string). Changing one without
            // the other would fail at runtime with an invalid cast.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSettingAcceptNullValue' operation.
        /// </summary>
        /// <param name="nameOrNumber">Parameter of type 'string'.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The state to pass back to the 'callback' delegate if specified.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous invocation.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            // This call differs from GetBasicSetting only in the server operation it names. The
            // callback must check HasError before reading Value, because Value is not usable on a
            // failed operation.
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSettingAcceptNullValue' operation.
        /// </summary>
        /// <param name="nameOrNumber">Parameter of type 'string'.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous invocation.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            // The cast depends on typeof(string) being passed as the return type, as in the other
            // string-returning overloads.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">Parameter of type 'int'.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The state to pass back to the 'callback' delegate if specified.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // messageID is boxed into the dictionary as an int. The callback and userState are
            // handed back unchanged when the operation completes.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">Parameter of type 'int'.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The cast depends on typeof(string) being passed as the return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">Parameter of type 'int'.</param>
        /// <param name="lcid">Parameter of type 'int'.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The state to pass back to the 'callback' delegate if specified.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both keys must match the server parameter names of GetMessageByIDWithLcid.
            parameters.Add("messageID", messageID);
            // lcid is passed through as given and is not checked against any range here. Any int
            // reaches the server unless ValidateMethod rejects it.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">Parameter of type 'int'.</param>
        /// <param name="lcid">Parameter of type 'int'.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The cast depends on typeof(string) matching the type requested, as in the other
            // string-returning overloads.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        #endregion
        #region Client Query Support
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="FinJournalFileImportData"/> entities using the 'GetFinJournalFileImportDatas' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery`1"/> that can be executed to return <see cref="FinJournalFileImportData"/> entities.</returns>
        public EntityQuery<FinJournalFileImportData> GetFinJournalFileImportDatasQuery() {
            this.ValidateMethod("GetFinJournalFileImportDatasQuery", null);
            // The third argument, false, means the query has no side effects and is sent as a GET,
            // matching the WebGet attribute on the contract. The fourth, true, makes the query
            // composable, so callers may add Where, OrderBy, Skip or Take and have them applied on
            // the server. The query takes no parameters, so null is passed for both validation and
            // parameters.
            return this.CreateQuery<FinJournalFileImportData>("GetFinJournalFileImportDatas", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="FinJournalFileImportScript"/> entities using the 'GetFinJournalFileImportScripts' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery`1"/> that can be executed to return <see cref="FinJournalFileImportScript"/> entities.</returns>
        public EntityQuery<FinJournalFileImportScript> GetFinJournalFileImportScriptsQuery() {
            this.ValidateMethod("GetFinJournalFileImportScriptsQuery", null);
            // The query is likewise a side-effect-free GET and composable. Loaded scripts are
            // merged into FinJournalFileImportScripts and are not returned as a separate list.
            return this.CreateQuery<FinJournalFileImportScript>("GetFinJournalFileImportScripts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="FinJournalFileImportSpec"/> entities using the 'GetFinJournalFileImportSpecs' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery`1"/> that can be executed to return <see cref="FinJournalFileImportSpec"/> entities.</returns>
        public EntityQuery<FinJournalFileImportSpec> GetFinJournalFileImportSpecsQuery() {
            this.ValidateMethod("GetFinJournalFileImportSpecsQuery", null);
            // The query is likewise a side-effect-free GET and composable. Loaded specs are merged
            // into FinJournalFileImportSpecs by entity key.
            return this.CreateQuery<FinJournalFileImportSpec>("GetFinJournalFileImportSpecs", null, false, true);
        }
        #endregion
        #region Entity Set Properties
        /// <summary>
        /// Gets the set of <see cref="FinJournalFileImportData"/> entities that can be
        /// retrieved using this context and are optionally exposed through
        /// a DomainService.
        /// </summary>
        public EntitySet<FinJournalFileImportData> FinJournalFileImportDatas {
            get {
                // Each call returns the set held by the context's single container, so repeated
                // reads share the same cached entities. Loading a query again merges into this set
                // rather than replacing it.
                return this.EntityContainer.GetEntitySet<FinJournalFileImportData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinJournalFileImportScript"/> entities that can be
        /// retrieved using this context and are optionally exposed through
        /// a DomainService.
        /// </summary>
        public EntitySet<FinJournalFileImportScript> FinJournalFileImportScripts {
            get {
                // This is the same shared, container-held set that the scripts query loads into.
                return this.EntityContainer.GetEntitySet<FinJournalFileImportScript>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinJournalFileImportSpec"/> entities that can be
        /// retrieved using this context and are optionally exposed through
        /// a DomainService.
        /// </summary>
        public EntitySet<FinJournalFileImportSpec> FinJournalFileImportSpecs {
            get {
                // This is the same shared, container-held set that the specs query loads into.
                return this.EntityContainer.GetEntitySet<FinJournalFileImportSpec>();
            }
        }
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerImportDomainContext"/> class.
        /// </summary>
        public GeneralLedgerImportDomainContext() : 
                this(new WebDomainClient<IGeneralLedgerImportDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-GeneralLedgerImport-GeneralLedgerImportDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerImportDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the DomainService.</param>
        public GeneralLedgerImportDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IGeneralLedgerImportDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerImportDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient" /> instance to use for this <see cref="GeneralLedgerImportDomainContext"/>.</param>
        public GeneralLedgerImportDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        #region Nested Service Contract
        /// <summary>
        /// Contract used by the underlying <see cref="DomainClient"/> to communicate
        /// with the GeneralLedgerImportDomainService DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IGeneralLedgerImportDomainServiceContract {
            
            /// <summary>
            /// Asynchronous invocation of the 'FinJournalFileImportTextFile' operation.
            /// </summary>
            /// <param name="importId">Parameter of type 'int'.</param>
            /// <param name="seqNum">Parameter of type 'int'.</param>
            /// <param name="callback">The callback to invoke when the operation completes.  If specified, the callback will be invoked on the calling thread.</param>
            /// <param name="asyncState">An optional user-supplied state object that will get passed to the callback delegate (or null).</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerImportDomainService/FinJournalFileImportTextFile", ReplyAction="http://tempuri.org/GeneralLedgerImportDomainService/FinJournalFileImportTextFileResponse" +
                "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerImportDomainService/FinJournalFileImportTextFileD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinJournalFileImportTextFile(int importId, int seqNum, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'FinJournalFileImportTextFile' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            void EndFinJournalFileImportTextFile(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">Parameter of type 'string'.</param>
            /// <param name="callback">The callback to invoke when the operation completes.  If specified, the callback will be invoked on the calling thread.</param>
            /// <param name="asyncState">An optional user-supplied state object that will get passed to the callback delegate (or null).</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerImportDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/GeneralLedgerImportDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerImportDomainService/GetBasicSettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous invocation of the 'GetBasicSettingAcceptNullValue' operation.
            /// </summary>
            /// <param name="nameOrNumber">Parameter of type 'string'.</param>
            /// <param name="callback">The callback to invoke when the operation completes.  If specified, the callback will be invoked on the calling thread.</param>
            /// <param name="asyncState">An optional user-supplied state object that will get passed to the callback delegate (or null).</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerImportDomainService/GetBasicSettingAcceptNullValue" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerImportDomainService/GetBasicSettingAcceptNullValueResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerImportDomainService/GetBasicSettingAcceptNullVal" +
                "ueDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetBasicSettingAcceptNullValue' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            string EndGetBasicSettingAcceptNullValue(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous invocation of the 'GetFinJournalFileImportDatas' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation completes.  If specified, the callback will be invoked on the calling thread.</param>
            /// <param name="asyncState">An optional user-supplied state object that will get passed to the callback delegate (or null).</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerImportDomainService/GetFinJournalFileImportDatas" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerImportDomainService/GetFinJournalFileImportDatasResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerImportDomainService/GetFinJournalFileImportData" +
                "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinJournalFileImportDatas(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFinJournalFileImportDatas' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            QueryResult<FinJournalFileImportData> EndGetFinJournalFileImportDatas(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous invocation of the 'GetFinJournalFileImportScripts' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation completes.  If specified, the callback will be invoked on the calling thread.</param>
            /// <param name="asyncState">An optional user-supplied state object that will get passed to the callback delegate (or null).</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerImportDomainService/GetFinJournalFileImportScripts" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerImportDomainService/GetFinJournalFileImportScriptsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerImportDomainService/GetFinJournalFileImportScri" +
                "ptsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinJournalFileImportScripts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFinJournalFileImportScripts' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            QueryResult<FinJournalFileImportScript> EndGetFinJournalFileImportScripts(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous invocation of the 'GetFinJournalFileImportSpecs' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation completes.  If specified, the callback will be invoked on the calling thread.</param>
            /// <param name="asyncState">An optional user-supplied state object that will get passed to the callback delegate (or null).</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerImportDomainService/GetFinJournalFileImportSpecs" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerImportDomainService/GetFinJournalFileImportSpecsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerImportDomainService/GetFinJournalFileImportSpec" +
                "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinJournalFileImportSpecs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFinJournalFileImportSpecs' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            QueryResult<FinJournalFileImportSpec> EndGetFinJournalFileImportSpecs(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">Parameter of type 'int'.</param>
            /// <param name="callback">The callback to invoke when the operation completes.  If specified, the callback will be invoked on the calling thread.</param>
            /// <param name="asyncState">An optional user-supplied state object that will get passed to the callback delegate (or null).</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerImportDomainService/GetMessageByID", ReplyAction="http://tempuri.org/GeneralLedgerImportDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerImportDomainService/GetMessageByIDDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">Parameter of type 'int'.</param>
            /// <param name="lcid">Parameter of type 'int'.</param>
            /// <param name="callback">The callback to invoke when the operation completes.  If specified, the callback will be invoked on the calling thread.</param>
            /// <param name="asyncState">An optional user-supplied state object that will get passed to the callback delegate (or null).</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerImportDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/GeneralLedgerImportDomainService/GetMessageByIDWithLcidResponse" +
                "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerImportDomainService/GetMessageByIDWithLcidDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">Parameter of type 'IEnumerable'.</param>
            /// <param name="callback">The callback to invoke when the operation completes.  If specified, the callback will be invoked on the calling thread.</param>
            /// <param name="asyncState">An optional user-supplied state object that will get passed to the callback delegate (or null).</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerImportDomainService/SubmitChanges", ReplyAction="http://tempuri.org/GeneralLedgerImportDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerImportDomainService/SubmitChangesDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #endregion
        #region Nested Entity Set Class
        /// <summary>
        /// Class used to represent the endpoints exposed by the GeneralLedgerImportDomainService DomainService
        /// when using the <see cref="WebDomainClient&lt;TServiceContract&gt;"/>.
        /// </summary>
        internal sealed class GeneralLedgerImportDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// The container enables add, edit and remove on all three entity sets with
            /// EntitySetOperations.All. Changes the client makes to loaded import data, scripts or
            /// specs can therefore be queued and sent through SubmitChanges. Narrowing these flags
            /// makes such edits throw on the client before any request is sent.
            /// </summary>
            public GeneralLedgerImportDomainContextEntityContainer() {
                this.CreateEntitySet<FinJournalFileImportData>(EntitySetOperations.All);
                this.CreateEntitySet<FinJournalFileImportScript>(EntitySetOperations.All);
                this.CreateEntitySet<FinJournalFileImportSpec>(EntitySetOperations.All);
            }
        }
        #endregion
        /// <summary>
        /// Creates the <see cref="EntityContainer"/> that is used for handling <see cref="Entity"/> instances.
        /// </summary>
        /// <returns>The <see cref="EntityContainer"/> for this context.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this to build the container behind EntityContainer. The
            // entity sets exposed by the properties above exist only because this container
            // registers them. An entity type missing here would make GetEntitySet fail for that
            // type.
            return new GeneralLedgerImportDomainContextEntityContainer();
        }
    }
}
