namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'JobPriceListDomainContext' class.
    /// </summary>
    public sealed class JobPriceListDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobPriceListDomainContext"/> class.
        /// </summary>
        public JobPriceListDomainContext() : 
                this(new WebDomainClient<IJobPriceListDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobPrice-JobPriceListDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobPriceListDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI to the service for this domain.</param>
        public JobPriceListDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobPriceListDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobPriceListDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to be used by the domain context.</param>
        public JobPriceListDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="BottomSummationResult"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<BottomSummationResult> BottomSummationResults {
            get {
                // The set comes from the container built in CreateEntityContainer. It holds every
                // BottomSummationResult loaded through this context, and repeated loads merge by
                // entity key rather than clearing it.
                return base.EntityContainer.GetEntitySet<BottomSummationResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cust"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<Cust> Custs {
            get {
                // This set is read-only; see the container constructor. Entities appear here only
                // after a GetCustQuery load.
                return base.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobPriceListResult"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<GetJobPriceListResult> GetJobPriceListResults {
            get {
                // Rows here can be edited or removed and submitted, but never added on the client.
                return base.EntityContainer.GetEntitySet<GetJobPriceListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPriceList"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<JobPriceList> JobPriceLists {
            get {
                // This is the one set with full add, edit and remove support through
                // SubmitChanges.
                return base.EntityContainer.GetEntitySet<JobPriceList>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetBottomSummation' operation.
        /// </summary>
        /// <returns>The query instance.</returns>
        /// <remarks>
        /// Usage note: This method is typically called from the LoadAsync() or Load() method of a
        /// DomainDataSource control. If you have any questions regarding the usage of this API please
        /// post a message in the Silverlight.Net forum (http://silverlight.net/forums/default.aspx?forumid=48).
        /// </remarks>
        public EntityQuery<BottomSummationResult> GetBottomSummationQuery(int priceId) {
            // The dictionary keys must match the server method's parameter names exactly. The
            // service binds arguments by name, so a renamed key leaves the server parameter
            // unbound.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            // ValidateMethod checks the arguments against validation attributes declared for this
            // method. It throws before any request is sent if they fail, so invalid input never
            // reaches the server.
            this.ValidateMethod("GetBottomSummationQuery", parameters);
            // The last two arguments are hasSideEffects = false and isComposable = false. Because
            // this query is not composable, callers cannot add Where, OrderBy, Skip or Take to it,
            // and attempting that fails. The result is exactly what the server returns for
            // priceId.
            return base.CreateQuery<BottomSummationResult>("GetBottomSummation", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetCust' operation.
        /// </summary>
        /// <returns>The query instance.</returns>
        /// <remarks>
        /// Usage note: This method is typically called from the LoadAsync() or Load() method of a
        /// DomainDataSource control. If you have any questions regarding the usage of this API please
        /// post a message in the Silverlight.Net forum (http://silverlight.net/forums/default.aspx?forumid=48).
        /// </remarks>
        public EntityQuery<Cust> GetCustQuery() {
            this.ValidateMethod("GetCustQuery", null);
            // isComposable = true, so LINQ operators applied to this query are serialized and
            // evaluated on the server. The query has no parameters, which is why ValidateMethod
            // receives null.
            return base.CreateQuery<Cust>("GetCust", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetJobPriceList' operation.
        /// </summary>
        /// <returns>The query instance.</returns>
        /// <remarks>
        /// Usage note: This method is typically called from the LoadAsync() or Load() method of a
        /// DomainDataSource control. If you have any questions regarding the usage of this API please
        /// post a message in the Silverlight.Net forum (http://silverlight.net/forums/default.aspx?forumid=48).
        /// </remarks>
        public EntityQuery<GetJobPriceListResult> GetJobPriceListQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobPriceListQuery", parameters);
            // This query is composable and has no side effects, so it is sent as a GET, matching
            // the WebGet attribute on BeginGetJobPriceList. Filtering and paging added by callers
            // run on the server.
            return base.CreateQuery<GetJobPriceListResult>("GetJobPriceList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetJobPriceLists' operation.
        /// </summary>
        /// <returns>The query instance.</returns>
        /// <remarks>
        /// Usage note: This method is typically called from the LoadAsync() or Load() method of a
        /// DomainDataSource control. If you have any questions regarding the usage of this API please
        /// post a message in the Silverlight.Net forum (http://silverlight.net/forums/default.aspx?forumid=48).
        /// </remarks>
        public EntityQuery<JobPriceList> GetJobPriceListsQuery() {
            this.ValidateMethod("GetJobPriceListsQuery", null);
            // This query is composable and takes no parameters. Without client-side filtering or
            // paging, the server's whole JobPriceList result is loaded into JobPriceLists.
            return base.CreateQuery<JobPriceList>("GetJobPriceLists", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetJobPriceListsById' operation.
        /// </summary>
        /// <returns>The query instance.</returns>
        /// <remarks>
        /// Usage note: This method is typically called from the LoadAsync() or Load() method of a
        /// DomainDataSource control. If you have any questions regarding the usage of this API please
        /// post a message in the Silverlight.Net forum (http://silverlight.net/forums/default.aspx?forumid=48).
        /// </remarks>
        public EntityQuery<JobPriceList> GetJobPriceListsByIdQuery(int jobPriceListId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobPriceListId", jobPriceListId);
            this.ValidateMethod("GetJobPriceListsByIdQuery", parameters);
            // This query is also marked not composable, unlike GetJobPriceListsQuery. Callers
            // cannot page or filter it on the client; they get whatever the server returns for
            // jobPriceListId.
            return base.CreateQuery<JobPriceList>("GetJobPriceListsById", parameters, false, false);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ApproveJobPrice' method of the DomainService.
        /// </summary>
        public InvokeOperation<int> ApproveJobPrice(Nullable<int> priceId, string newTitle, Action<InvokeOperation<int>> callback, object userState) {
            // priceId is nullable, so null is a legal value and is sent as-is. How the server
            // treats null is up to the service.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("newTitle", newTitle);
            this.ValidateMethod("ApproveJobPrice", parameters);
            // The true argument marks this invoke as having side effects, so it is sent as a POST
            // rather than a cacheable GET. The callback receives the int result returned by
            // EndApproveJobPrice.
            return this.InvokeOperation<int>("ApproveJobPrice", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ApproveJobPrice' method of the DomainService.
        /// </summary>
        public InvokeOperation<int> ApproveJobPrice(Nullable<int> priceId, string newTitle) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("newTitle", newTitle);
            this.ValidateMethod("ApproveJobPrice", parameters);
            // The non-generic InvokeOperation overload returns the base type. The cast is valid
            // because typeof(int) makes the framework build an InvokeOperation<int>. Without a
            // callback, callers must watch Completed or check HasError themselves.
            return ((InvokeOperation<int>)(this.InvokeOperation("ApproveJobPrice", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'CancelApproval' method of the DomainService.
        /// </summary>
        public InvokeOperation CancelApproval(Nullable<int> priceId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("CancelApproval", parameters);
            // typeof(void) matches EndCancelApproval returning nothing. The operation carries no
            // value, only completion or error.
            return this.InvokeOperation("CancelApproval", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'CancelApproval' method of the DomainService.
        /// </summary>
        public InvokeOperation CancelApproval(Nullable<int> priceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("CancelApproval", parameters);
            // With no callback, an unobserved failure surfaces through the operation's error
            // handling. Callers should check HasError and call MarkErrorAsHandled, or the error is
            // rethrown.
            return this.InvokeOperation("CancelApproval", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' method of the DomainService.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The byte array travels in the request body. An empty array is sent as empty and null
            // is sent as null; the service decides what each produces.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This returns raw bytes, while ConvertTextBytesToUTF8String returns the decoded
            // string. Pick the overload by what the caller needs; both take the same input.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' method of the DomainService.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The string result comes back through the callback, or through Value once the
            // operation completes. Value is default until then.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed to the service untouched. When false, the caller must
            // handle whatever value the service returns for a missing setting instead of a fault.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The same rule applies here: a fault only reaches this operation's Error when the
            // service raises one, which throwException controls.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId is sent before nameOrNumber, but because binding is by name, the order of Add
            // calls does not matter. Only the key spelling does.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCustByCustId' method of the DomainService.
        /// </summary>
        public InvokeOperation<Cust> GetCustByCustId(int custId, Action<InvokeOperation<Cust>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("GetCustByCustId", parameters);
            // Cust comes back as the value of an invoke operation, not through a query. The
            // returned entity is not attached to the Custs entity set, so changes to it are not
            // tracked.
            return this.InvokeOperation<Cust>("GetCustByCustId", typeof(Cust), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCustByCustId' method of the DomainService.
        /// </summary>
        public InvokeOperation<Cust> GetCustByCustId(int custId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("GetCustByCustId", parameters);
            // As above, the Cust returned here stays detached from Custs. Load it with
            // GetCustQuery if it has to appear in the set.
            return ((InvokeOperation<Cust>)(this.InvokeOperation("GetCustByCustId", typeof(Cust), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This returns the message text for the given id. The language is chosen by the
            // service; use GetMessageByIDWithLcid to request a specific culture.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is a Windows locale identifier passed through unchanged, for example 1033 for
            // English (United States).
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // resourceId and settingId are both plain ints with no client-side range checks beyond
            // whatever validation attributes ValidateMethod finds.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> subclass used by this <see cref="DomainContext"/> subclass to represent its entity graph.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // Each context gets its own container, so entity sets and their cached entities are
            // never shared between JobPriceListDomainContext instances.
            return new JobPriceListDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Represents the ServiceContract for the JobPriceListDomainService domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobPriceListDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the ApproveJobPrice service method.
            /// </summary>
            /// <param name="priceId">The service method parameter.</param>
            /// <param name="newTitle">The service method parameter.</param>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/ApproveJobPrice", ReplyAction="http://tempuri.org/JobPriceListDomainService/ApproveJobPriceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/ApproveJobPriceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginApproveJobPrice(Nullable<int> priceId, string newTitle, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ApproveJobPrice operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginApproveJobPrice"/>.</param>
            /// <returns>The value returned from the ApproveJobPrice operation.</returns>
            int EndApproveJobPrice(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the CancelApproval service method.
            /// </summary>
            /// <param name="priceId">The service method parameter.</param>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/CancelApproval", ReplyAction="http://tempuri.org/JobPriceListDomainService/CancelApprovalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/CancelApprovalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCancelApproval(Nullable<int> priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the CancelApproval operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginCancelApproval"/>.</param>
            void EndCancelApproval(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8 service method.
            /// </summary>
            /// <param name="data">The service method parameter.</param>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobPriceListDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginConvertTextBytesToUTF8"/>.</param>
            /// <returns>The value returned from the ConvertTextBytesToUTF8 operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8String service method.
            /// </summary>
            /// <param name="data">The service method parameter.</param>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobPriceListDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginConvertTextBytesToUTF8String"/>.</param>
            /// <returns>The value returned from the ConvertTextBytesToUTF8String operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetBasicSetting service method.
            /// </summary>
            /// <param name="nameOrNumber">The service method parameter.</param>
            /// <param name="throwException">The service method parameter.</param>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobPriceListDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginGetBasicSetting"/>.</param>
            /// <returns>The value returned from the GetBasicSetting operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetBottomSummation service method.
            /// </summary>
            /// <param name="priceId">The service method parameter.</param>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/GetBottomSummation", ReplyAction="http://tempuri.org/JobPriceListDomainService/GetBottomSummationResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/GetBottomSummationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBottomSummation(int priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetBottomSummation operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginGetBottomSummation"/>.</param>
            /// <returns>The <see cref="QueryResult{T}"/> returned from the GetBottomSummation operation.</returns>
            /// <remarks>The results of the service operation are enumerated by the returned <see cref="QueryResult{T}"/>.</remarks>
            QueryResult<BottomSummationResult> EndGetBottomSummation(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetCompanySetting service method.
            /// </summary>
            /// <param name="compId">The service method parameter.</param>
            /// <param name="nameOrNumber">The service method parameter.</param>
            /// <param name="throwException">The service method parameter.</param>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobPriceListDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginGetCompanySetting"/>.</param>
            /// <returns>The value returned from the GetCompanySetting operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetCust service method.
            /// </summary>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/GetCust", ReplyAction="http://tempuri.org/JobPriceListDomainService/GetCustResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/GetCustDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCust(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCust operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginGetCust"/>.</param>
            /// <returns>The <see cref="QueryResult{T}"/> returned from the GetCust operation.</returns>
            /// <remarks>The results of the service operation are enumerated by the returned <see cref="QueryResult{T}"/>.</remarks>
            QueryResult<Cust> EndGetCust(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetCustByCustId service method.
            /// </summary>
            /// <param name="custId">The service method parameter.</param>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/GetCustByCustId", ReplyAction="http://tempuri.org/JobPriceListDomainService/GetCustByCustIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/GetCustByCustIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustByCustId(int custId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCustByCustId operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginGetCustByCustId"/>.</param>
            /// <returns>The value returned from the GetCustByCustId operation.</returns>
            Cust EndGetCustByCustId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetJobPriceList service method.
            /// </summary>
            /// <param name="jobId">The service method parameter.</param>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/GetJobPriceList", ReplyAction="http://tempuri.org/JobPriceListDomainService/GetJobPriceListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/GetJobPriceListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPriceList(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobPriceList operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginGetJobPriceList"/>.</param>
            /// <returns>The <see cref="QueryResult{T}"/> returned from the GetJobPriceList operation.</returns>
            /// <remarks>The results of the service operation are enumerated by the returned <see cref="QueryResult{T}"/>.</remarks>
            QueryResult<GetJobPriceListResult> EndGetJobPriceList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetJobPriceLists service method.
            /// </summary>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/GetJobPriceLists", ReplyAction="http://tempuri.org/JobPriceListDomainService/GetJobPriceListsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/GetJobPriceListsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPriceLists(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobPriceLists operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginGetJobPriceLists"/>.</param>
            /// <returns>The <see cref="QueryResult{T}"/> returned from the GetJobPriceLists operation.</returns>
            /// <remarks>The results of the service operation are enumerated by the returned <see cref="QueryResult{T}"/>.</remarks>
            QueryResult<JobPriceList> EndGetJobPriceLists(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetJobPriceListsById service method.
            /// </summary>
            /// <param name="jobPriceListId">The service method parameter.</param>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/GetJobPriceListsById", ReplyAction="http://tempuri.org/JobPriceListDomainService/GetJobPriceListsByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/GetJobPriceListsByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPriceListsById(int jobPriceListId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobPriceListsById operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginGetJobPriceListsById"/>.</param>
            /// <returns>The <see cref="QueryResult{T}"/> returned from the GetJobPriceListsById operation.</returns>
            /// <remarks>The results of the service operation are enumerated by the returned <see cref="QueryResult{T}"/>.</remarks>
            QueryResult<JobPriceList> EndGetJobPriceListsById(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByID service method.
            /// </summary>
            /// <param name="messageID">The service method parameter.</param>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobPriceListDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginGetMessageByID"/>.</param>
            /// <returns>The value returned from the GetMessageByID operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByIDWithLcid service method.
            /// </summary>
            /// <param name="messageID">The service method parameter.</param>
            /// <param name="lcid">The service method parameter.</param>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobPriceListDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginGetMessageByIDWithLcid"/>.</param>
            /// <returns>The value returned from the GetMessageByIDWithLcid operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetResourceSetting service method.
            /// </summary>
            /// <param name="resourceId">The service method parameter.</param>
            /// <param name="settingId">The service method parameter.</param>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobPriceListDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginGetResourceSetting"/>.</param>
            /// <returns>The value returned from the GetResourceSetting operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SubmitChanges service method.
            /// </summary>
            /// <param name="changeSet">The set of changed entities in the <see cref="DomainContext"/>.</param>
            /// <param name="callback">The delegate that is called when the asynchronous method has returned.</param>
            /// <param name="asyncState">The user state passed to the delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to query the status of the asynchronous method.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPriceListDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobPriceListDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceListDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the call to <see cref="BeginSubmitChanges"/>.</param>
            /// <returns>The set of change set entries with any server-generated values or conflicts populated.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implements the client <see cref="EntityContainer"/> for the JobPriceListDomainContext domain context.
        /// </summary>
        internal sealed class JobPriceListDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="JobPriceListDomainContextEntityContainer"/> class.
            /// </summary>
            public JobPriceListDomainContextEntityContainer() {
                // Entity sets created with None are read-only on the client. Adding, editing or
                // removing a BottomSummationResult, Cust or ResAccess entity throws, and those
                // entities are never sent back through SubmitChanges.
                this.CreateEntitySet<BottomSummationResult>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Cust>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // GetJobPriceListResult rows may be edited or removed and submitted. Add is not
                // granted, so calling Add on this set throws. New rows can only come from the
                // server.
                this.CreateEntitySet<GetJobPriceListResult>(((System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove)));
                // JobPriceList is the only set allowing add, edit and remove. If a flag is dropped
                // here, the matching client call fails before any request is made.
                this.CreateEntitySet<JobPriceList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                // ResAccess gets an entity set so that it can be tracked when it arrives with
                // query results. No public property exposes it, and None keeps it read-only.
                this.CreateEntitySet<ResAccess>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
