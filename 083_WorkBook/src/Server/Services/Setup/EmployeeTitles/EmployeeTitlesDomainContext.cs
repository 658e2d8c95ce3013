namespace WorkBook.Server.Services.Setup.EmployeeTitles {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'EmployeeTitlesDomainContext' DomainContext.
    /// </summary>
    public sealed class EmployeeTitlesDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeTitlesDomainContext"/> class.
        /// </summary>
        public EmployeeTitlesDomainContext() : 
                this(new WebDomainClient<IEmployeeTitlesDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-EmployeeTitles-EmployeeTitlesDomainService.svc" +
                            "", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeTitlesDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public EmployeeTitlesDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IEmployeeTitlesDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeTitlesDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="EmployeeTitlesDomainContext"/>.</param>
        public EmployeeTitlesDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EmpPost"/> entities that have been loaded into this <see cref="EmployeeTitlesDomainContext"/>.
        /// </summary>
        public EntitySet<EmpPost> EmpPosts
        {
            // The set exists only because the container creates it; EmpPost is the only set here
            // that permits edits.
            get
            {
                return this.EntityContainer.GetEntitySet<EmpPost>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Ress"/> entities that have been loaded into this <see cref="EmployeeTitlesDomainContext"/>.
        /// </summary>
        public EntitySet<Ress> Resses
        {
            // The Ress set is read-only here: the container creates it with no allowed operations,
            // so adding, editing or removing loaded resources fails on the client.
            get
            {
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the 'GetEmpPosts' query.
        /// </summary>
        public EntityQuery<EmpPost> GetEmpPostsQuery()
        {
            // Checks the method's validation attributes before the query object is built; throws
            // if they fail.
            this.ValidateMethod("GetEmpPostsQuery", null);
            // Marks the query as composable, so callers may add Where or OrderBy clauses that are
            // sent to the server.
            return base.CreateQuery<EmpPost>("GetEmpPosts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the 'GetResourceList' query.
        /// </summary>
        public EntityQuery<Ress> GetResourceListQuery()
        {
            this.ValidateMethod("GetResourceListQuery", null);
            return base.CreateQuery<Ress>("GetResourceList", null, false, true);
        }
        
        /// <summary>
        /// The asynchronous invoke returns immediately; the result, or an error, is available only
        /// when the callback runs or the operation completes.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Parameter names must match the server method's parameter names exactly, as they are
            // bound by name.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument true marks the call as having side effects, so it is sent as a
            // POST rather than a GET.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Overload without a callback; the caller must watch Completed on the returned
            // operation to read Value.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Same input as ConvertTextBytesToUTF8, but the server returns the decoded text instead of
        /// the re-encoded bytes.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Takes no arguments and returns an int from the server; the new EmpPost is not added to
        /// the EmpPosts set on the client, which must be reloaded to see it.
        /// </summary>
        public InvokeOperation<int> EmpPostInsert(Action<InvokeOperation<int>> callback, object userState) {
            this.ValidateMethod("EmpPostInsert", null);
            return base.InvokeOperation<int>("EmpPostInsert", typeof(int), null, true, callback, userState);
        }
        
        public InvokeOperation<int> EmpPostInsert() {
            this.ValidateMethod("EmpPostInsert", null);
            return ((InvokeOperation<int>)(this.InvokeOperation("EmpPostInsert", typeof(int), null, true, null, null)));
        }
        
        /// <summary>
        /// throwException is passed through to the server, which decides whether an unknown setting
        /// produces a fault or a returned value.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The setting is looked up for the company given by compId; the other rules match
        /// GetBasicSetting.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Message text is looked up by numeric id only; the variant with an lcid chooses the
        /// language.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// lcid is a Windows locale identifier sent as is; no check on its value happens on the
        /// client.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Both ids are sent unchecked; a bad resource or setting id is reported only by the
        /// server's response.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> used by this <see cref="DomainContext"/> to manage instances of type <see cref="Entity"/>.
        /// </summary>
        /// <seealso cref="DomainContext.CreateEntityContainer"/>
        protected override EntityContainer CreateEntityContainer() {
            // Called once by the base DomainContext to build the container that holds the entity
            // sets exposed above.
            return new EmployeeTitlesDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Entity container type for <see cref="EmployeeTitlesDomainContext"/>.
        /// </summary>
        internal sealed class EmployeeTitlesDomainContextEntityContainer : EntityContainer {
            /// <summary>
            /// Initializes the EntitySet and AssociationSet instances on the EmployeeTitlesDomainContext.EmployeeTitlesDomainContextEntityContainer
            /// </summary>
            public EmployeeTitlesDomainContextEntityContainer() {
                // All allows add, edit and remove for EmpPost, so SubmitChanges can carry its
                // changes.
                this.CreateEntitySet<EmpPost>(EntitySetOperations.All);
                // None makes Ress read-only here; any add, edit or remove on this set throws on
                // the client.
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// Service client interface for the 'EmployeeTitlesDomainService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IEmployeeTitlesDomainServiceContract {
            
            /// <summary>
            /// Begins operation 'ConvertTextBytesToUTF8'.
            /// </summary>
            /// <param name="data">The data value for the 'data' parameter.</param>
            /// <param name="callback">Callback for the asynchronous query completion.</param>
            /// <param name="asyncState">Optional user-supplied asynchronous state.</param>
            /// <returns><see cref="System.IAsyncResult"/> reference to the asynchronous request that can be used to cancel the query or used during the callback.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTitlesDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/EmployeeTitlesDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeTitlesDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to either <c>Begin*</c> or <c>BeginInvoke*</c>.</param>
            /// <remarks>
            /// This method is invoked automatically by <see cref="DomainContext"/>, and should not need to be called directly by the user.
            /// </remarks>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins operation 'ConvertTextBytesToUTF8String'.
            /// </summary>
            /// <param name="data">The data value for the 'data' parameter.</param>
            /// <param name="callback">Callback for the asynchronous query completion.</param>
            /// <param name="asyncState">Optional user-supplied asynchronous state.</param>
            /// <returns><see cref="System.IAsyncResult"/> reference to the asynchronous request that can be used to cancel the query or used during the callback.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTitlesDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/EmployeeTitlesDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeTitlesDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to either <c>Begin*</c> or <c>BeginInvoke*</c>.</param>
            /// <remarks>
            /// This method is invoked automatically by <see cref="DomainContext"/>, and should not need to be called directly by the user.
            /// </remarks>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins operation 'EmpPostInsert'.
            /// </summary>
            /// <param name="callback">Callback for the asynchronous query completion.</param>
            /// <param name="asyncState">Optional user-supplied asynchronous state.</param>
            /// <returns><see cref="System.IAsyncResult"/> reference to the asynchronous request that can be used to cancel the query or used during the callback.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTitlesDomainService/EmpPostInsert", ReplyAction="http://tempuri.org/EmployeeTitlesDomainService/EmpPostInsertResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeTitlesDomainService/EmpPostInsertDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginEmpPostInsert(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to either <c>Begin*</c> or <c>BeginInvoke*</c>.</param>
            /// <remarks>
            /// This method is invoked automatically by <see cref="DomainContext"/>, and should not need to be called directly by the user.
            /// </remarks>
            int EndEmpPostInsert(System.IAsyncResult result);
            
            /// <summary>
            /// Begins operation 'GetBasicSetting'.
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber value for the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The throwException value for the 'throwException' parameter.</param>
            /// <param name="callback">Callback for the asynchronous query completion.</param>
            /// <param name="asyncState">Optional user-supplied asynchronous state.</param>
            /// <returns><see cref="System.IAsyncResult"/> reference to the asynchronous request that can be used to cancel the query or used during the callback.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTitlesDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/EmployeeTitlesDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeTitlesDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to either <c>Begin*</c> or <c>BeginInvoke*</c>.</param>
            /// <remarks>
            /// This method is invoked automatically by <see cref="DomainContext"/>, and should not need to be called directly by the user.
            /// </remarks>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins operation 'GetCompanySetting'.
            /// </summary>
            /// <param name="compId">The compId value for the 'compId' parameter.</param>
            /// <param name="nameOrNumber">The nameOrNumber value for the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The throwException value for the 'throwException' parameter.</param>
            /// <param name="callback">Callback for the asynchronous query completion.</param>
            /// <param name="asyncState">Optional user-supplied asynchronous state.</param>
            /// <returns><see cref="System.IAsyncResult"/> reference to the asynchronous request that can be used to cancel the query or used during the callback.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTitlesDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/EmployeeTitlesDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeTitlesDomainService/GetCompanySettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to either <c>Begin*</c> or <c>BeginInvoke*</c>.</param>
            /// <remarks>
            /// This method is invoked automatically by <see cref="DomainContext"/>, and should not need to be called directly by the user.
            /// </remarks>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins operation 'GetEmpPosts'.
            /// </summary>
            /// <param name="callback">Callback for the asynchronous query completion.</param>
            /// <param name="asyncState">Optional user-supplied asynchronous state.</param>
            /// <returns><see cref="System.IAsyncResult"/> reference to the asynchronous request that can be used to cancel the query or used during the callback.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTitlesDomainService/GetEmpPosts", ReplyAction="http://tempuri.org/EmployeeTitlesDomainService/GetEmpPostsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeTitlesDomainService/GetEmpPostsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetEmpPosts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to either <c>Begin*</c> or <c>BeginInvoke*</c>.</param>
            /// <returns>A <see cref="QueryResult{EmpPost}"/> instance containing the queried results.</returns>
            /// <remarks>
            /// This method is invoked automatically by <see cref="DomainContext"/>, and should not need to be called directly by the user.
            /// </remarks>
            QueryResult<EmpPost> EndGetEmpPosts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins operation 'GetMessageByID'.
            /// </summary>
            /// <param name="messageID">The messageID value for the 'messageID' parameter.</param>
            /// <param name="callback">Callback for the asynchronous query completion.</param>
            /// <param name="asyncState">Optional user-supplied asynchronous state.</param>
            /// <returns><see cref="System.IAsyncResult"/> reference to the asynchronous request that can be used to cancel the query or used during the callback.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTitlesDomainService/GetMessageByID", ReplyAction="http://tempuri.org/EmployeeTitlesDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeTitlesDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to either <c>Begin*</c> or <c>BeginInvoke*</c>.</param>
            /// <remarks>
            /// This method is invoked automatically by <see cref="DomainContext"/>, and should not need to be called directly by the user.
            /// </remarks>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins operation 'GetMessageByIDWithLcid'.
            /// </summary>
            /// <param name="messageID">The messageID value for the 'messageID' parameter.</param>
            /// <param name="lcid">The lcid value for the 'lcid' parameter.</param>
            /// <param name="callback">Callback for the asynchronous query completion.</param>
            /// <param name="asyncState">Optional user-supplied asynchronous state.</param>
            /// <returns><see cref="System.IAsyncResult"/> reference to the asynchronous request that can be used to cancel the query or used during the callback.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTitlesDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/EmployeeTitlesDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeTitlesDomainService/GetMessageByIDWithLcidDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to either <c>Begin*</c> or <c>BeginInvoke*</c>.</param>
            /// <remarks>
            /// This method is invoked automatically by <see cref="DomainContext"/>, and should not need to be called directly by the user.
            /// </remarks>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins operation 'GetResourceList'.
            /// </summary>
            /// <param name="callback">Callback for the asynchronous query completion.</param>
            /// <param name="asyncState">Optional user-supplied asynchronous state.</param>
            /// <returns><see cref="System.IAsyncResult"/> reference to the asynchronous request that can be used to cancel the query or used during the callback.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTitlesDomainService/GetResourceList", ReplyAction="http://tempuri.org/EmployeeTitlesDomainService/GetResourceListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeTitlesDomainService/GetResourceListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetResourceList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to either <c>Begin*</c> or <c>BeginInvoke*</c>.</param>
            /// <returns>A <see cref="QueryResult{Ress}"/> instance containing the queried results.</returns>
            /// <remarks>
            /// This method is invoked automatically by <see cref="DomainContext"/>, and should not need to be called directly by the user.
            /// </remarks>
            QueryResult<Ress> EndGetResourceList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins operation 'GetResourceSetting'.
            /// </summary>
            /// <param name="resourceId">The resourceId value for the 'resourceId' parameter.</param>
            /// <param name="settingId">The settingId value for the 'settingId' parameter.</param>
            /// <param name="callback">Callback for the asynchronous query completion.</param>
            /// <param name="asyncState">Optional user-supplied asynchronous state.</param>
            /// <returns><see cref="System.IAsyncResult"/> reference to the asynchronous request that can be used to cancel the query or used during the callback.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTitlesDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/EmployeeTitlesDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeTitlesDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the call to either <c>Begin*</c> or <c>BeginInvoke*</c>.</param>
            /// <remarks>
            /// This method is invoked automatically by <see cref="DomainContext"/>, and should not need to be called directly by the user.
            /// </remarks>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins operation 'SubmitChanges'.
            /// </summary>
            /// <param name="changeSet">The set of changes to submit.</param>
            /// <param name="callback">Callback for the asynchronous operation.</param>
            /// <param name="asyncState">Optional user-supplied asynchronous state.</param>
            /// <returns><see cref="System.IAsyncResult"/> reference to the asynchronous request that can be used to cancel or be used during the callback.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTitlesDomainService/SubmitChanges", ReplyAction="http://tempuri.org/EmployeeTitlesDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeTitlesDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation initiated by calling <see cref="DomainClient.BeginSubmitChanges"/>.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A collection of entities that are returned from the asynchronous operation.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
