using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.Setup
{
    #region Client Data Model
    
    /// <summary>
    /// Client entity that partially mirrors entity 'EnumTableResult'.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed class EnumTableResult : Entity
    {
        
        /// <summary>
        /// The same shape as the SchedulingBook lookup entity, except the key here is non-nullable.
        /// A new instance therefore has identity 0.
        /// </summary>
        private string _enumDescr;
        
        private int _enumVal;

        /// <summary>
        /// StringLength 1000 is checked on each assignment before the field changes.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLength(1000)]
        public string EnumDescr
        {
            get
            {
                return this._enumDescr;
            }
            set
            {
                if ((this._enumDescr != value))
                {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        
        /// <summary>
        /// The key is writable only as an initial value. Attached rows are identified by EnumVal,
        /// so changing it later breaks lookup in the EntitySet.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginalAttribute()]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                // The guard avoids a PropertyChanged event when the same value is reassigned.
                if ((this._enumVal != value))
                {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }
        
        public EnumTableResult()
        {
        }

        /// <summary>
        /// Identity is the boxed int key. Two rows sharing an EnumVal cannot both be attached.
        /// </summary>
        public override object GetIdentity()
        {
            return this._enumVal;
        }
    }
    #endregion

}

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    #region Contexts
    /// <summary>
    /// Context
    /// </summary>
    public sealed class ApprovalSettingDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApprovalSettingDomainContext"/> class.
        /// </summary>
        public ApprovalSettingDomainContext() : 
                this(new WebDomainClient<IApprovalSettingDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-CompanySettings-ApprovalSettingDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ApprovalSettingDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">The ApprovalSettingDomainService service URI.</param>
        public ApprovalSettingDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IApprovalSettingDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ApprovalSettingDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this DomainContext.</param>
        public ApprovalSettingDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        #region Invoke Operations
        
        /// <summary>
        /// Invokes the 'CompApprRuleAdd' operation.
        /// </summary>
        /// <param name="approvalType">The 'approvalType' parameter of the operation.</param>
        /// <param name="companyId">The 'companyId' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked upon operation completion.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback delegate.</param>
        /// <returns>The invoke operation object.</returns>
        public InvokeOperation CompApprRuleAdd(int companyId, int approvalType, Action<InvokeOperation> callback, object userState)
        {
            // Parameter names in this dictionary must match the server operation's parameter names
            // exactly, or the call does not bind.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("approvalType", approvalType);
            // ValidateMethod checks the parameters on the client and throws before any request is
            // sent.
            this.ValidateMethod("CompApprRuleAdd", parameters);
            // Passing true declares side effects, so the call is not treated as a cacheable read.
            // The callback runs when the operation completes, whether it succeeds or fails.
            return this.InvokeOperation("CompApprRuleAdd", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CompApprRuleAdd' operation.
        /// </summary>
        /// <param name="approvalType">The 'approvalType' parameter of the operation.</param>
        /// <param name="companyId">The 'companyId' parameter of the operation.</param>
        /// <returns>The invoke operation object.</returns>
        public InvokeOperation CompApprRuleAdd(int companyId, int approvalType)
        {
            // This overload has no callback. Callers must watch the returned operation's Completed
            // event or its HasError flag to see the result.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("approvalType", approvalType);
            this.ValidateMethod("CompApprRuleAdd", parameters);
            // The null callback and user state mean completion is observed only through the
            // returned InvokeOperation.
            return this.InvokeOperation("CompApprRuleAdd", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'CompApprRuleRemove' operation.
        /// </summary>
        /// <param name="recId">The 'recId' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked upon operation completion.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback delegate.</param>
        /// <returns>The invoke operation object.</returns>
        public InvokeOperation CompApprRuleRemove(int recId, Action<InvokeOperation> callback, object userState)
        {
            // recId is sent as-is. The client does not check whether the record exists; that
            // outcome comes back from the server in the completed operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            this.ValidateMethod("CompApprRuleRemove", parameters);
            return this.InvokeOperation("CompApprRuleRemove", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CompApprRuleRemove' operation.
        /// </summary>
        /// <param name="recId">The 'recId' parameter of the operation.</param>
        /// <returns>The invoke operation object.</returns>
        public InvokeOperation CompApprRuleRemove(int recId)
        {
            // This is the same request as the callback overload, without a completion delegate.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            this.ValidateMethod("CompApprRuleRemove", parameters);
            return this.InvokeOperation("CompApprRuleRemove", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked upon operation completion.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback delegate.</param>
        /// <returns>The invoke operation object.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            // nameOrNumber may be null. It is still added to the dictionary, and the server
            // decides how to treat it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The typed overload returns InvokeOperation<string>. Its Value is available only
            // after completion and only when HasError is false.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the operation.</param>
        /// <returns>The invoke operation object.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            // The untyped InvokeOperation call is cast to the string-typed operation. The return
            // type passed as typeof(string) must agree with the cast.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The cast depends on InvokeOperation creating a typed operation for the given return
            // type; a mismatch would fail here at run time.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked upon operation completion.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback delegate.</param>
        /// <returns>The invoke operation object.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // messageID is sent without client-side range checks. Values such as 0 or negatives go
            // to the server unchanged.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the operation.</param>
        /// <returns>The invoke operation object.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // This overload has no callback. The message text is read from Value after the
            // operation completes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        #endregion
        
        #region Entity Sets
        
        /// <summary>
        /// Gets the 'Resources' entity set.
        /// </summary>
        public EntitySet<Resource> Resources
        {
            get
            {
                // The set is created once by the container, so every call returns the same
                // EntitySet instance.
                return this.EntityContainer.GetEntitySet<Resource>();
            }
        }
        
        /// <summary>
        /// Gets the 'CompApprAdditionals' entity set.
        /// </summary>
        public EntitySet<CompApprAdditional> CompApprAdditionals
        {
            get
            {
                // Every call returns the single shared set. Loaded and added CompApprAdditional
                // entities accumulate here until removed or cleared.
                return this.EntityContainer.GetEntitySet<CompApprAdditional>();
            }
        }
        #endregion
        
        #region Query Methods
        
        /// <summary>
        /// Gets the 'GetApproverQuery' query.
        /// </summary>
        public EntityQuery<Resource> GetApproverQuery()
        {
            // Null parameters means the query takes no arguments. ValidateMethod still runs, so a
            // misnamed query fails on the client.
            this.ValidateMethod("GetApproverQuery", null);
            // Passing false for side effects matches the WebGet marking on BeginGetApprover.
            // Passing true for composable lets callers add Where or OrderBy clauses that are sent
            // to the server.
            return base.CreateQuery<Resource>("GetApprover", null, false, true);
        }
        
        /// <summary>
        /// Gets the 'GetCompApprAdditionalByCompIdQuery' query.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the query.</param>
        /// <returns>The query instance.</returns>
        public EntityQuery<CompApprAdditional> GetCompApprAdditionalByCompIdQuery(int compId)
        {
            // The key compId must match the server query's parameter name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCompApprAdditionalByCompIdQuery", parameters);
            // A composable, side-effect-free query. Results loaded into the context merge into
            // CompApprAdditionals by identity.
            return base.CreateQuery<CompApprAdditional>("GetCompApprAdditionalByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Gets the 'GetCompApprAdditionalsQuery' query.
        /// </summary>
        public EntityQuery<CompApprAdditional> GetCompApprAdditionalsQuery()
        {
            // With no parameters, this returns all CompApprAdditional rows the server exposes,
            // subject to any composed filter.
            this.ValidateMethod("GetCompApprAdditionalsQuery", null);
            return base.CreateQuery<CompApprAdditional>("GetCompApprAdditionals", null, false, true);
        }
        #endregion
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> for this <see cref="DomainContext"/>'s entity sets.
        /// </summary>
        /// <returns>The EntityContainer instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called by the base DomainContext to build the container. The entity sets and their
            // allowed operations are fixed in that container's constructor.
            return new ApprovalSettingDomainContextEntityContainer();
        }

        /// <summary>
        /// Contains the client endpoint and service contract for ApprovalSettingDomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IApprovalSettingDomainServiceContract
        {
            /// <summary>
            /// Begins invocation of the 'CompApprRuleAdd' operation with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="companyId">The 'companyId' parameter of the operation.</param>
            /// <param name="approvalType">The 'approvalType' parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> method to invoke when the operation has completed.</param>
            /// <param name="asyncState">A user-supplied object to pass to the <see cref="AsyncCallback"/> method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the current asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/CompApprRuleAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/CompApprRuleAdd", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/CompApprRuleAddResponse")]
            System.IAsyncResult BeginCompApprRuleAdd(int companyId, int approvalType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes invocation of the 'CompApprRuleAdd' operation with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            void EndCompApprRuleAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the 'CompApprRuleRemove' operation with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="recId">The 'recId' parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> method to invoke when the operation has completed.</param>
            /// <param name="asyncState">A user-supplied object to pass to the <see cref="AsyncCallback"/> method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the current asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/CompApprRuleRemoveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/CompApprRuleRemove", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/CompApprRuleRemoveResponse")]
            System.IAsyncResult BeginCompApprRuleRemove(int recId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes invocation of the 'CompApprRuleRemove' operation with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            void EndCompApprRuleRemove(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the 'GetApprover' query with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="callback">The <see cref="AsyncCallback"/> method to invoke when the operation has completed.</param>
            /// <param name="asyncState">A user-supplied object to pass to the <see cref="AsyncCallback"/> method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the current asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/GetApproverDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/GetApprover", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/GetApproverResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetApprover(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes invocation of the 'GetApprover' query with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult`1"/> that contains the result of the operation.</returns>
            QueryResult<Resource> EndGetApprover(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the 'GetBasicSetting' operation with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> method to invoke when the operation has completed.</param>
            /// <param name="asyncState">A user-supplied object to pass to the <see cref="AsyncCallback"/> method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the current asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes invocation of the 'GetBasicSetting' operation with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The result of the operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the 'GetCompApprAdditionalByCompId' query with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="compId">The 'compId' parameter of the query.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> method to invoke when the operation has completed.</param>
            /// <param name="asyncState">A user-supplied object to pass to the <see cref="AsyncCallback"/> method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the current asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/GetCompApprAdditionalByCompIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/GetCompApprAdditionalByCompId", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/GetCompApprAdditionalByCompIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompApprAdditionalByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes invocation of the 'GetCompApprAdditionalByCompId' query with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult`1"/> that contains the result of the operation.</returns>
            QueryResult<CompApprAdditional> EndGetCompApprAdditionalByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the 'GetCompApprAdditionals' query with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="callback">The <see cref="AsyncCallback"/> method to invoke when the operation has completed.</param>
            /// <param name="asyncState">A user-supplied object to pass to the <see cref="AsyncCallback"/> method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the current asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/GetCompApprAdditionalsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/GetCompApprAdditionals", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/GetCompApprAdditionalsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompApprAdditionals(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes invocation of the 'GetCompApprAdditionals' query with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult`1"/> that contains the result of the operation.</returns>
            QueryResult<CompApprAdditional> EndGetCompApprAdditionals(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the 'GetMessageByID' operation with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> method to invoke when the operation has completed.</param>
            /// <param name="asyncState">A user-supplied object to pass to the <see cref="AsyncCallback"/> method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the current asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes invocation of the 'GetMessageByID' operation with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The result of the operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the 'SubmitChanges' operation with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="changeSet">The set of data changes to send to the service.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> method to invoke when the operation has completed.</param>
            /// <param name="asyncState">A user-supplied object to pass to the <see cref="AsyncCallback"/> method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the current asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes invocation of the 'SubmitChanges' operation with the 'CompanySettings-ApprovalSettingDomainService' service
            /// after invoking a client side interceptor.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>A collection of objects that were submitted to the service.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// EntityContainer.
        /// </summary>
        internal sealed class ApprovalSettingDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// The entity sets and their permitted operations must be registered before any load or
            /// submit touches them.
            /// </summary>
            public ApprovalSettingDomainContextEntityContainer()
            {
                // Edit permits add, update and remove on CompApprAdditional, so changes to it can
                // be submitted.
                this.CreateEntitySet<CompApprAdditional>(EntitySetOperations.Edit);
                // None makes Resources read-only. Adding, editing or removing a Resource in this
                // context raises an error on the client instead of reaching SubmitChanges.
                this.CreateEntitySet<Resource>(EntitySetOperations.None);
            }
        }
    }
    #endregion
}
