namespace WorkBook.Server.Services.FavoriteView {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// Context used to access all 'FavoriteView' entities and all their exposed methods.
    /// </summary>
    public sealed class FavoriteViewDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FavoriteViewDomainContext"/> class.
        /// </summary>
        public FavoriteViewDomainContext() : 
                this(new WebDomainClient<IFavoriteViewDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FavoriteView-FavoriteViewDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FavoriteViewDomainContext"/> class with the specified
        /// <see cref="System.Uri"/>.
        /// </summary>
        /// <param name="serviceUri">The URI of the service this context should communicate with.</param>
        public FavoriteViewDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IFavoriteViewDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FavoriteViewDomainContext"/> class with the specified
        /// <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">
        /// The <see cref="DomainClient"/> instance to be used by the <see cref="DomainContext"/>.
        /// </param>
        public FavoriteViewDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="FavoriteView"/> entities that can be queried
        /// using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<FavoriteView> FavoriteViews {
            get {
                // The set comes from this context's container, so entities loaded by one context
                // are not seen by another.
                return base.EntityContainer.GetEntitySet<FavoriteView>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FavoriteView}"/> that can be executed to invoke the 'GetFavoriteViews' query.
        /// </summary>
        /// <param name="viewReference">
        /// The input to the query.
        /// </param>
        /// <returns>
        /// An <see cref="EntityQuery{FavoriteView}"/>.
        /// </returns>
        public EntityQuery<FavoriteView> GetFavoriteViewsQuery(string viewReference) {
            // Parameter names must match the service operation's parameter names exactly, since
            // ValidateMethod and the request look them up by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("viewReference", viewReference);
            // ValidateMethod checks the parameters against the operation's declared validation
            // before anything is sent.
            this.ValidateMethod("GetFavoriteViewsQuery", parameters);
            // The fourth argument marks the query as composable, so the caller can add further
            // where, order or paging clauses; the third says it has no side effects, which lets it
            // be sent as a GET to match WebGet.
            return base.CreateQuery<FavoriteView>("GetFavoriteViews", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// </param>
        /// <param name="callback">
        /// The delegate that will handle the result.
        /// </param>
        /// <param name="userState">
        /// A user-specified value that will be returned as part of the result.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.Byte[]}"/>.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // All operations here follow one pattern: build the named parameter dictionary,
            // validate it, then start an asynchronous call whose result is only ready once the
            // operation completes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument marks the call as having side effects, so it is sent as a POST;
            // with a callback the result arrives there instead of being read from the returned
            // operation.
            return this.InvokeOperation<System.Byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.Byte[]}"/>.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Without a callback the caller must watch the returned operation's Completed event or
            // status to read Value or Error.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// </param>
        /// <param name="callback">
        /// The delegate that will handle the result.
        /// </param>
        /// <param name="userState">
        /// A user-specified value that will be returned as part of the result.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/>.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same request as ConvertTextBytesToUTF8 but the converted text comes back as a string
            // rather than bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/>.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// </param>
        /// <param name="throwException">
        /// </param>
        /// <param name="callback">
        /// The delegate that will handle the result.
        /// </param>
        /// <param name="userState">
        /// A user-specified value that will be returned as part of the result.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/>.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed through to the service as it stands.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// </param>
        /// <param name="throwException">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/>.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">
        /// </param>
        /// <param name="nameOrNumber">
        /// </param>
        /// <param name="throwException">
        /// </param>
        /// <param name="callback">
        /// The delegate that will handle the result.
        /// </param>
        /// <param name="userState">
        /// A user-specified value that will be returned as part of the result.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/>.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The company id goes first, matching the order in BeginGetCompanySetting.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">
        /// </param>
        /// <param name="nameOrNumber">
        /// </param>
        /// <param name="throwException">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/>.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// </param>
        /// <param name="callback">
        /// The delegate that will handle the result.
        /// </param>
        /// <param name="userState">
        /// A user-specified value that will be returned as part of the result.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/>.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/>.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// </param>
        /// <param name="lcid">
        /// </param>
        /// <param name="callback">
        /// The delegate that will handle the result.
        /// </param>
        /// <param name="userState">
        /// A user-specified value that will be returned as part of the result.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/>.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is sent as a plain int; no range or culture check happens on the client.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// </param>
        /// <param name="lcid">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/>.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// </param>
        /// <param name="settingId">
        /// </param>
        /// <param name="callback">
        /// The delegate that will handle the result.
        /// </param>
        /// <param name="userState">
        /// A user-specified value that will be returned as part of the result.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/>.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // resourceId and settingId are both ints; swapping them compiles and sends without
            // complaint.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// </param>
        /// <param name="settingId">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{System.String}"/>.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the entity container for this <see cref="DomainContext"/> type.
        /// </summary>
        /// <returns></returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this when it builds its container, so every context gets its
            // own sets for both entity types.
            return new FavoriteViewDomainContextEntityContainer();
        }
        
        internal sealed class FavoriteViewDomainContextEntityContainer : EntityContainer {
            
            public FavoriteViewDomainContextEntityContainer() : 
                    base() {
                // Both sets allow only Add, so edits and deletes of loaded views or details are
                // refused on the client before SubmitChanges.
                this.CreateEntitySet<FavoriteView>(EntitySetOperations.Add);
                // The detail set must exist in the same container so the association between views
                // and details can resolve across the two sets.
                this.CreateEntitySet<FavoriteViewDetail>(EntitySetOperations.Add);
            }
        }
        
        /// <summary>
        /// This interface is used by the WebDomainClient to communicate with the correct service contract.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IFavoriteViewDomainServiceContract {
            
            /// <summary>
            /// Each Action and ReplyAction must equal the server's operation names; a mismatch
            /// makes the call fail at run time, not at compile time.
            /// </summary>
            [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteViewDomainService/ConvertTextBytesToUTF8", ReplyAction = "http://tempuri.org/FavoriteViewDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteViewDomainService/ConvertTextBytesToUTF8Domain" +
                        "ServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteViewDomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/FavoriteViewDomainService/ConvertTextBytesToUTF8StringRes" +
                "ponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteViewDomainService/ConvertTextBytesToUTF8StringDo" +
                        "mainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteViewDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/FavoriteViewDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteViewDomainService/GetBasicSettingDomainServiceFa" +
                        "ult", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteViewDomainService/GetCompanySetting", ReplyAction = "http://tempuri.org/FavoriteViewDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteViewDomainService/GetCompanySettingDomainService" +
                        "Fault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// Only the query carries WebGet, so it alone goes over HTTP GET; the invoke operations
            /// and SubmitChanges are sent as POST.
            /// </summary>
            [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteViewDomainService/GetFavoriteViews", ReplyAction = "http://tempuri.org/FavoriteViewDomainService/GetFavoriteViewsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteViewDomainService/GetFavoriteViewsDomainService" +
                        "Fault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetFavoriteViews(string viewReference, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The query returns QueryResult, which carries the views together with any included
            /// details and a total count when asked for.
            /// </summary>
            QueryResult<FavoriteView> EndGetFavoriteViews(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteViewDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/FavoriteViewDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteViewDomainService/GetMessageByIDDomainServiceF" +
                        "ault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByID(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteViewDomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/FavoriteViewDomainService/GetMessageByIDWithLcidResponse" +
                    "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteViewDomainService/GetMessageByIDWithLcidDomai" +
                        "nServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteViewDomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/FavoriteViewDomainService/GetResourceSettingResponse" +
                "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteViewDomainService/GetResourceSettingDomainSer" +
                        "viceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges sends the whole change set in one call and returns the entries with
            /// server-assigned keys and any errors.
            /// </summary>
            [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteViewDomainService/SubmitChanges", ReplyAction = "http://tempuri.org/FavoriteViewDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteViewDomainService/SubmitChangesDomainServiceFault" +
                        "", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
