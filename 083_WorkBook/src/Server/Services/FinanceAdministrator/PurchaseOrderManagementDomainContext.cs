namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PurchaseOrderManagementDomainContext' domain service proxy.
    /// </summary>
    public sealed class PurchaseOrderManagementDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PurchaseOrderManagementDomainContext"/> class.
        /// </summary>
        public PurchaseOrderManagementDomainContext() : 
                this(new WebDomainClient<IPurchaseOrderManagementDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-PurchaseOrderManagementDomainService.s" +
                            "vc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PurchaseOrderManagementDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The url of the service.</param>
        public PurchaseOrderManagementDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IPurchaseOrderManagementDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PurchaseOrderManagementDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public PurchaseOrderManagementDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobReqEmployeeResponsibleList"/> entities that exist on the 'PurchaseOrderManagementDomainContext'.
        /// </summary>
        public EntitySet<JobReqEmployeeResponsibleList> JobReqEmployeeResponsibleLists {
            get {
                // This always returns the same set instance for this context. Entities from
                // repeated loads build up here until the set is cleared.
                return base.EntityContainer.GetEntitySet<JobReqEmployeeResponsibleList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobReqList"/> entities that exist on the 'PurchaseOrderManagementDomainContext'.
        /// </summary>
        public EntitySet<JobReqList> JobReqLists {
            get {
                // This holds the requisition rows loaded by GetJobRequestsQuery. Because the set
                // is read-only, the rows cannot be edited on the client.
                return base.EntityContainer.GetEntitySet<JobReqList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobReqProjectManagerList"/> entities that exist on the 'PurchaseOrderManagementDomainContext'.
        /// </summary>
        public EntitySet<JobReqProjectManagerList> JobReqProjectManagerLists {
            get {
                // This is filled by GetJobReqProjectManagersQuery.
                return base.EntityContainer.GetEntitySet<JobReqProjectManagerList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobReqResourceCreditorList"/> entities that exist on the 'PurchaseOrderManagementDomainContext'.
        /// </summary>
        public EntitySet<JobReqResourceCreditorList> JobReqResourceCreditorLists {
            get {
                // This is filled by GetJobReqResourceCreditorsQuery.
                return base.EntityContainer.GetEntitySet<JobReqResourceCreditorList>();
            }
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed.  If
        /// no callback is provided, the generated <see cref="InvokeOperation{string}"/> object can be used to track the
        /// progress of the operation.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState) {
            // Each key must match the server operation's parameter name, because the call is bound
            // by name and not by position.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // This checks the argument against any validation attributes on the proxy method with
            // this name, and throws before anything is sent. The name must stay equal to this
            // method's own name, or the lookup fails.
            base.ValidateMethod("GetBasicSetting", parameters);
            // The true flag marks the call as having side effects, so RIA Services sends it as a
            // POST and not as a cacheable GET, even though it only reads a setting.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber) {
            // This overload has no callback. The caller tracks the result through the returned
            // operation's Completed event and its Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            base.ValidateMethod("GetBasicSetting", parameters);
            // This passes the same operation name, return type and side-effect flag as the
            // callback overload, so both overloads reach the server the same way.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSettingAcceptNullValue' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed.  If
        /// no callback is provided, the generated <see cref="InvokeOperation{string}"/> object can be used to track the
        /// progress of the operation.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The name passed here is this proxy method's name. It does not always equal the
            // server operation name, as the query methods show.
            base.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            // The only difference from GetBasicSetting is the server operation invoked. How a null
            // setting value is treated is decided on the server.
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSettingAcceptNullValue' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            base.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetJobReqProjectManagers' operation.
        /// </summary>
        /// <param name="companyId">The 'companyId' parameter.</param>
        /// <returns>An <see cref="EntityQuery{JobReqProjectManagerList}"/> instance that can be used to load <see cref="JobReqProjectManagerList"/> entities.</returns>
        public EntityQuery<JobReqProjectManagerList> GetJobReqProjectManagersQuery(int companyId) {
            // The key "companyId" must match the server query's parameter name. With GET it
            // becomes a query string argument of that name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            // The query methods validate under the proxy name with the "Query" suffix. CreateQuery
            // below uses the server name without the suffix, so the two strings differ on purpose.
            this.ValidateMethod("GetJobReqProjectManagersQuery", parameters);
            // The false flag means no side effects, so the query goes out as a GET, matching
            // WebGet on the contract. The true flag makes it composable, so a caller may add
            // Where, OrderBy, Skip or Take, and those clauses run on the server.
            return base.CreateQuery<JobReqProjectManagerList>("GetJobReqProjectManagers", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetJobReqResourceCreditors' operation.
        /// </summary>
        /// <param name="companyId">The 'companyId' parameter.</param>
        /// <returns>An <see cref="EntityQuery{JobReqResourceCreditorList}"/> instance that can be used to load <see cref="JobReqResourceCreditorList"/> entities.</returns>
        public EntityQuery<JobReqResourceCreditorList> GetJobReqResourceCreditorsQuery(int companyId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetJobReqResourceCreditorsQuery", parameters);
            // The results are merged into JobReqResourceCreditorLists by entity identity. Loading
            // the list again for another company adds to the set and does not replace it, unless
            // the load uses a LoadBehavior that does.
            return base.CreateQuery<JobReqResourceCreditorList>("GetJobReqResourceCreditors", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetJobReqEmployeesResponsible' operation.
        /// </summary>
        /// <param name="companyId">The 'companyId' parameter.</param>
        /// <returns>An <see cref="EntityQuery{JobReqEmployeeResponsibleList}"/> instance that can be used to load <see cref="JobReqEmployeeResponsibleList"/> entities.</returns>
        public EntityQuery<JobReqEmployeeResponsibleList> GetJobReqEmployeesResponsibleQuery(int companyId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetJobReqEmployeesResponsibleQuery", parameters);
            // The results land in JobReqEmployeeResponsibleLists. This set is shared by every load
            // made through this context.
            return base.CreateQuery<JobReqEmployeeResponsibleList>("GetJobReqEmployeesResponsible", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetJobRequests' operation.
        /// </summary>
        /// <param name="companyId">The 'companyId' parameter.</param>
        /// <param name="statusIds">The 'statusIds' parameter.</param>
        /// <param name="respId">The 'respId' parameter.</param>
        /// <param name="pmId">The 'pmId' parameter.</param>
        /// <param name="supplierId">The 'supplierId' parameter.</param>
        /// <param name="deliveryDate">The 'deliveryDate' parameter.</param>
        /// <returns>An <see cref="EntityQuery{JobReqList}"/> instance that can be used to load <see cref="JobReqList"/> entities.</returns>
        public EntityQuery<JobReqList> GetJobRequestsQuery(int companyId, int[] statusIds, Nullable<int> respId, Nullable<int> pmId, Nullable<int> supplierId, Nullable<System.DateTime> deliveryDate) {
            // All six arguments are always added, including null ones. The server operation must
            // accept every key, even when a filter is left empty.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            // The array is serialized into the GET request. A long list of status ids lengthens
            // the URL, and an empty or null array is sent as it stands.
            parameters.Add("statusIds", statusIds);
            parameters.Add("respId", respId);
            parameters.Add("pmId", pmId);
            parameters.Add("supplierId", supplierId);
            // A DateTime carries its Kind through serialization, so a local date and a UTC date
            // can compare differently on the server.
            parameters.Add("deliveryDate", deliveryDate);
            this.ValidateMethod("GetJobRequestsQuery", parameters);
            // Composable GET query. Any clauses a caller adds are appended to the same request URL
            // as these parameters.
            return base.CreateQuery<JobReqList>("GetJobRequests", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed.  If
        /// no callback is provided, the generated <see cref="InvokeOperation{string}"/> object can be used to track the
        /// progress of the operation.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The message id is sent as an int, and the server decides which text it stands for.
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            // Invoked as a side-effecting POST like the other lookups, so the browser never serves
            // a cached message.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed.  If
        /// no callback is provided, the generated <see cref="InvokeOperation{string}"/> object can be used to track the
        /// progress of the operation.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid picks the language of the returned text. The server decides what happens
            // with an unknown lcid.
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The key order does not matter. The keys must match the server parameter names,
            // messageID and lcid.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'SetJobReqStatus' operation.
        /// </summary>
        /// <param name="userId">The 'userId' parameter.</param>
        /// <param name="reqIds">The 'reqIds' parameter.</param>
        /// <param name="newStatusId">The 'newStatusId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed.  If
        /// no callback is provided, the generated <see cref="InvokeOperation"/> object can be used to track the
        /// progress of the operation.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation SetJobReqStatus(int userId, System.Collections.Generic.IEnumerable<int> reqIds, int newStatusId, Action<InvokeOperation> callback, object userState) {
            // This is the only operation that changes data. The entity sets below are read-only,
            // so status changes never go through SubmitChanges.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            // The sequence is enumerated when the request is serialized. Changing the collection
            // before that point changes what is sent.
            parameters.Add("reqIds", reqIds);
            parameters.Add("newStatusId", newStatusId);
            base.ValidateMethod("SetJobReqStatus", parameters);
            // typeof(void) means there is no return value. The caller learns of success or failure
            // only through HasError and Error on the returned operation.
            return this.InvokeOperation("SetJobReqStatus", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'SetJobReqStatus' operation.
        /// </summary>
        /// <param name="userId">The 'userId' parameter.</param>
        /// <param name="reqIds">The 'reqIds' parameter.</param>
        /// <param name="newStatusId">The 'newStatusId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation SetJobReqStatus(int userId, System.Collections.Generic.IEnumerable<int> reqIds, int newStatusId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("reqIds", reqIds);
            parameters.Add("newStatusId", newStatusId);
            base.ValidateMethod("SetJobReqStatus", parameters);
            // There is no callback here, so the caller must check the returned operation for
            // errors, or a failure goes unnoticed.
            return this.InvokeOperation("SetJobReqStatus", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The base DomainContext calls this once to build its container. Every entity type exposed
        /// by a property above must be registered in that container, or GetEntitySet throws.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new PurchaseOrderManagementDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The IPurchaseOrderManagementDomainServiceContract interface.
        /// Contains all service methods, local and remote, for the 'PurchaseOrderManagementDomainContext' domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPurchaseOrderManagementDomainServiceContract {
            
            /// <summary>
            /// Begins the invoke of the asynchronous 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> <paramref name="callback"/> to
            /// be called when the operation is complete.</param>
            /// <param name="asyncState">An optional <see cref="System.Object"/> state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginGetBasicSetting"/> method.</param>
            /// <returns>The result of the 'GetBasicSetting' operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invoke of the asynchronous 'GetBasicSettingAcceptNullValue' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> <paramref name="callback"/> to
            /// be called when the operation is complete.</param>
            /// <param name="asyncState">An optional <see cref="System.Object"/> state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetBasicSettingAcceptNullValue", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetBasicSettingAcceptNullValueRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetBasicSettingAcceptNullVal" +
                "ueDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetBasicSettingAcceptNullValue' operation.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginGetBasicSettingAcceptNullValue"/> method.</param>
            /// <returns>The result of the 'GetBasicSettingAcceptNullValue' operation.</returns>
            string EndGetBasicSettingAcceptNullValue(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invoke of the asynchronous 'GetJobReqProjectManagers' operation.
            /// </summary>
            /// <param name="companyId">The 'companyId' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> <paramref name="callback"/> to
            /// be called when the operation is complete.</param>
            /// <param name="asyncState">An optional <see cref="System.Object"/> state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqProjectManagers", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqProjectManagersRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqProjectManagersDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobReqProjectManagers(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetJobReqProjectManagers' operation.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginGetJobReqProjectManagers"/> method.</param>
            /// <returns>The result of the 'GetJobReqProjectManagers' operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobReqProjectManagerList> EndGetJobReqProjectManagers(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invoke of the asynchronous 'GetJobReqResourceCreditors' operation.
            /// </summary>
            /// <param name="companyId">The 'companyId' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> <paramref name="callback"/> to
            /// be called when the operation is complete.</param>
            /// <param name="asyncState">An optional <see cref="System.Object"/> state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqResourceCreditors", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqResourceCreditorsRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqResourceCreditorsD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobReqResourceCreditors(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetJobReqResourceCreditors' operation.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginGetJobReqResourceCreditors"/> method.</param>
            /// <returns>The result of the 'GetJobReqResourceCreditors' operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobReqResourceCreditorList> EndGetJobReqResourceCreditors(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invoke of the asynchronous 'GetJobReqEmployeesResponsible' operation.
            /// </summary>
            /// <param name="companyId">The 'companyId' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> <paramref name="callback"/> to
            /// be called when the operation is complete.</param>
            /// <param name="asyncState">An optional <see cref="System.Object"/> state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqEmployeesResponsible", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqEmployeesResponsi" +
                "bleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqEmployeesResponsib" +
                "leDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobReqEmployeesResponsible(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetJobReqEmployeesResponsible' operation.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginGetJobReqEmployeesResponsible"/> method.</param>
            /// <returns>The result of the 'GetJobReqEmployeesResponsible' operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobReqEmployeeResponsibleList> EndGetJobReqEmployeesResponsible(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invoke of the asynchronous 'GetJobRequests' operation.
            /// </summary>
            /// <param name="companyId">The 'companyId' parameter.</param>
            /// <param name="statusIds">The 'statusIds' parameter.</param>
            /// <param name="respId">The 'respId' parameter.</param>
            /// <param name="pmId">The 'pmId' parameter.</param>
            /// <param name="supplierId">The 'supplierId' parameter.</param>
            /// <param name="deliveryDate">The 'deliveryDate' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> <paramref name="callback"/> to
            /// be called when the operation is complete.</param>
            /// <param name="asyncState">An optional <see cref="System.Object"/> state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobRequests", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobRequestsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobRequestsDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobRequests(int companyId, int[] statusIds, Nullable<int> respId, Nullable<int> pmId, Nullable<int> supplierId, Nullable<System.DateTime> deliveryDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetJobRequests' operation.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginGetJobRequests"/> method.</param>
            /// <returns>The result of the 'GetJobRequests' operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobReqList> EndGetJobRequests(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invoke of the asynchronous 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> <paramref name="callback"/> to
            /// be called when the operation is complete.</param>
            /// <param name="asyncState">An optional <see cref="System.Object"/> state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetMessageByIDDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginGetMessageByID"/> method.</param>
            /// <returns>The result of the 'GetMessageByID' operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invoke of the asynchronous 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter.</param>
            /// <param name="lcid">The 'lcid' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> <paramref name="callback"/> to
            /// be called when the operation is complete.</param>
            /// <param name="asyncState">An optional <see cref="System.Object"/> state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetMessageByIDWithLcidRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetMessageByIDWithLcidDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginGetMessageByIDWithLcid"/> method.</param>
            /// <returns>The result of the 'GetMessageByIDWithLcid' operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invoke of the asynchronous 'SetJobReqStatus' operation.
            /// </summary>
            /// <param name="userId">The 'userId' parameter.</param>
            /// <param name="reqIds">The 'reqIds' parameter.</param>
            /// <param name="newStatusId">The 'newStatusId' parameter.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> <paramref name="callback"/> to
            /// be called when the operation is complete.</param>
            /// <param name="asyncState">An optional <see cref="System.Object"/> state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/SetJobReqStatus", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/SetJobReqStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/SetJobReqStatusDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetJobReqStatus(int userId, System.Collections.Generic.IEnumerable<int> reqIds, int newStatusId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'SetJobReqStatus' operation.
            /// </summary>
            /// <param name="result">The result returned from the <see cref="BeginSetJobReqStatus"/> method.</param>
            void EndSetJobReqStatus(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The entity container that holds the entity sets of the 'PurchaseOrderManagementDomainContext'.
        /// </summary>
        internal sealed class PurchaseOrderManagementDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Creates one set per entity type that the queries return. A type returned by a query
            /// but missing here makes the load fail.
            /// </summary>
            public PurchaseOrderManagementDomainContextEntityContainer() {
                // EntitySetOperations.None allows no add, edit or remove. Trying any of them
                // throws InvalidOperationException, so the sets serve only as lookup and display
                // data.
                this.CreateEntitySet<JobReqEmployeeResponsibleList>(EntitySetOperations.None);
                this.CreateEntitySet<JobReqList>(EntitySetOperations.None);
                this.CreateEntitySet<JobReqProjectManagerList>(EntitySetOperations.None);
                this.CreateEntitySet<JobReqResourceCreditorList>(EntitySetOperations.None);
            }
        }
    }
}
