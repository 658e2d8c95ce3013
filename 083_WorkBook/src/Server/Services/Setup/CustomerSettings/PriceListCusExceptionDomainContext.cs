namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup;
    using WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote;
    
    
    /// <summary>
    /// The 'PriceListCusExceptionDomainContext' DomainContext.
    /// </summary>
    public sealed class PriceListCusExceptionDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceListCusExceptionDomainContext"/> class.
        /// </summary>
        public PriceListCusExceptionDomainContext() : 
                this(new WebDomainClient<IPriceListCusExceptionDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-CustomerSettings-PriceListCusExceptionDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceListCusExceptionDomainContext"/> class.
        /// </summary>
        public PriceListCusExceptionDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IPriceListCusExceptionDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceListCusExceptionDomainContext"/> class.
        /// </summary>
        public PriceListCusExceptionDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{TEntity}"/> of <see cref="Act"/> entities that can be queried and added to.
        /// </summary>
        public EntitySet<Act> Acts
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{TEntity}"/> of <see cref="ActPriceCust"/> entities that can be queried and added to.
        /// </summary>
        public EntitySet<ActPriceCust> ActPriceCusts
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ActPriceCust>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{TEntity}"/> of <see cref="ActPriceCustView"/> entities that can be queried and added to.
        /// </summary>
        public EntitySet<ActPriceCustView> ActPriceCustViews
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ActPriceCustView>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Act}"/> to invoke <see cref="GetActByCustId"/>.
        /// </summary>
        public EntityQuery<Act> GetActByCustIdQuery(int custId)
        {
            // The key "custId" must match the server query's parameter name exactly, since the
            // parameters are bound by name when the query is sent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            // ValidateMethod checks the parameters against the client-side metadata for this query
            // before any request is built, so a bad value fails here rather than on the server.
            this.ValidateMethod("GetActByCustIdQuery", parameters);
            // The flags say the query has no side effects and is composable, so the caller can add
            // Where, OrderBy or paging before loading and the server applies them.
            return this.CreateQuery<Act>("GetActByCustId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ActPriceCust}"/> to invoke <see cref="GetActPriceCustByCustId"/>.
        /// </summary>
        public EntityQuery<ActPriceCust> GetActPriceCustByCustIdQuery(int custId)
        {
            // Results load into the shared ActPriceCusts set, so entities already held by this
            // context with the same key are merged rather than duplicated.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("GetActPriceCustByCustIdQuery", parameters);
            return this.CreateQuery<ActPriceCust>("GetActPriceCustByCustId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ActPriceCust}"/> to invoke <see cref="GetActPriceCusts"/>.
        /// </summary>
        public EntityQuery<ActPriceCust> GetActPriceCustsQuery()
        {
            // No parameters are sent, so every row the server's GetActPriceCusts returns is
            // loaded; add a filter to the query when only one customer is needed.
            this.ValidateMethod("GetActPriceCustsQuery", null);
            return this.CreateQuery<ActPriceCust>("GetActPriceCusts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ActPriceCustView}"/> to invoke <see cref="GetActPriceCustView"/>.
        /// </summary>
        public EntityQuery<ActPriceCustView> GetActPriceCustViewQuery(int custId)
        {
            // View rows come back into an editable set, so they can be changed locally, but only
            // changes accepted by the server survive SubmitChanges.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("GetActPriceCustViewQuery", parameters);
            return this.CreateQuery<ActPriceCustView>("GetActPriceCustView", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Act}"/> to invoke <see cref="GetActs"/>.
        /// </summary>
        public EntityQuery<Act> GetActsQuery()
        {
            // Act rows load into a set created with EntitySetOperations.None, so they are
            // read-only on the client and cannot be added, edited or removed.
            this.ValidateMethod("GetActsQuery", null);
            return this.CreateQuery<Act>("GetActs", null, false, true);
        }
        
        /// <summary>
        /// Invokes the <see cref="ActPriceCustAdd"/> operation.
        /// </summary>
        /// <param name="custId">The value for the 'custId' parameter of the operation.</param>
        /// <param name="aId">The value for the 'aId' parameter of the operation.</param>
        /// <param name="recId">The value for the 'recId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke on completion of the operation.  This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the 'callback' delegate when invoked.  This value can be null.</param>
        public InvokeOperation ActPriceCustAdd(System.Nullable<int> custId, System.Nullable<int> aId, System.Nullable<int> recId, Action<InvokeOperation> callback, object userState)
        {
            // All three ids are nullable, and a null is passed through as is; this method does not
            // check for a missing id.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("aId", aId);
            parameters.Add("recId", recId);
            // The key names and their order must match the server operation's parameters, and
            // "aId" here differs in case from "aID" in the delete operation.
            this.ValidateMethod("ActPriceCustAdd", parameters);
            // This is a direct server call that returns nothing, and it does not touch the local
            // entity sets, so reload ActPriceCusts or the view afterwards to see the added
            // exception.
            return base.InvokeOperation("ActPriceCustAdd", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="ActPriceCustAdd"/> operation.
        /// </summary>
        /// <param name="custId">The value for the 'custId' parameter of the operation.</param>
        /// <param name="aId">The value for the 'aId' parameter of the operation.</param>
        /// <param name="recId">The value for the 'recId' parameter of the operation.</param>
        public InvokeOperation ActPriceCustAdd(System.Nullable<int> custId, System.Nullable<int> aId, System.Nullable<int> recId)
        {
            // This overload takes no callback, so the caller has to watch the returned
            // InvokeOperation's Completed event or HasError to learn the outcome.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("aId", aId);
            parameters.Add("recId", recId);
            this.ValidateMethod("ActPriceCustAdd", parameters);
            return base.InvokeOperation("ActPriceCustAdd", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="ActPriceCustDelete"/> operation.
        /// </summary>
        /// <param name="custId">The value for the 'custId' parameter of the operation.</param>
        /// <param name="aID">The value for the 'aID' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke on completion of the operation.  This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the 'callback' delegate when invoked.  This value can be null.</param>
        public InvokeOperation ActPriceCustDelete(System.Nullable<int> custId, System.Nullable<int> aID, Action<InvokeOperation> callback, object userState)
        {
            // The parameter is spelled "aID" with a capital D; it must keep that exact name to
            // bind to the server operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("aID", aID);
            this.ValidateMethod("ActPriceCustDelete", parameters);
            // This removes the exception on the server only; entities already loaded for the
            // customer stay in the local sets until they are reloaded or detached.
            return base.InvokeOperation("ActPriceCustDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="ActPriceCustDelete"/> operation.
        /// </summary>
        /// <param name="custId">The value for the 'custId' parameter of the operation.</param>
        /// <param name="aID">The value for the 'aID' parameter of the operation.</param>
        public InvokeOperation ActPriceCustDelete(System.Nullable<int> custId, System.Nullable<int> aID)
        {
            // Without a callback, a server failure appears only on the returned operation's Error
            // and HasError, so check them or handle Completed.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("aID", aID);
            this.ValidateMethod("ActPriceCustDelete", parameters);
            return base.InvokeOperation("ActPriceCustDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetBasicSetting"/> operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke on completion of the operation.  This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the 'callback' delegate when invoked.  This value can be null.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            // One string carries either a setting name or its number, as the server interprets it;
            // no parsing happens on the client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetBasicSetting"/> operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The base method returns an untyped InvokeOperation, and the cast is valid because
            // the return type passed is typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByID"/> operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke on completion of the operation.  This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the 'callback' delegate when invoked.  This value can be null.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // Message lookups go through a server call each time; nothing in this context caches
            // the returned text.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByID"/> operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the <see cref="EntityContainer"/> for this <see cref="DomainContext"/>.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The container decides which entity types this context tracks and what edits each one
            // allows, so a new entity type must be registered there before it can be loaded.
            return new PriceListCusExceptionDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The 'PriceListCusExceptionDomainContextEntityContainer' DomainContext.
        /// </summary>
        internal sealed class PriceListCusExceptionDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Only these three types can be tracked, and loading any other entity type through
            /// this context fails.
            /// </summary>
            public PriceListCusExceptionDomainContextEntityContainer()
            {
                // None means Act is load-only, so any attempt to add, edit or remove an Act on the
                // client throws.
                this.CreateEntitySet<Act>(EntitySetOperations.None);
                // Edit allows changing existing rows but not adding or removing them; new
                // exceptions go through ActPriceCustAdd.
                this.CreateEntitySet<ActPriceCust>(EntitySetOperations.Edit);
                this.CreateEntitySet<ActPriceCustView>(EntitySetOperations.Edit);
            }
        }
        
        /// <summary>
        /// The 'IPriceListCusExceptionDomainServiceContract' ServiceContract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPriceListCusExceptionDomainServiceContract
        {
            /// <summary>
            /// Action and ReplyAction must match the server's contract exactly, or WCF cannot route
            /// the message to the operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceListCusExceptionDomainService/ActPriceCustAdd", ReplyAction="http://tempuri.org/PriceListCusExceptionDomainService/ActPriceCustAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceListCusExceptionDomainService/ActPriceCustAddDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginActPriceCustAdd(System.Nullable<int> custId, System.Nullable<int> aId, System.Nullable<int> recId, System.AsyncCallback callback, object asyncState);
            
            void EndActPriceCustAdd(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceListCusExceptionDomainService/ActPriceCustDelete", ReplyAction="http://tempuri.org/PriceListCusExceptionDomainService/ActPriceCustDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceListCusExceptionDomainService/ActPriceCustDeleteDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginActPriceCustDelete(System.Nullable<int> custId, System.Nullable<int> aID, System.AsyncCallback callback, object asyncState);
            
            void EndActPriceCustDelete(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet sends this query as an HTTP GET, so the custId parameter travels in the URL.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceListCusExceptionDomainService/GetActByCustId", ReplyAction="http://tempuri.org/PriceListCusExceptionDomainService/GetActByCustIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceListCusExceptionDomainService/GetActByCustIdDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetActByCustId(int custId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Act> EndGetActByCustId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceListCusExceptionDomainService/GetActPriceCustByCustId", ReplyAction="http://tempuri.org/PriceListCusExceptionDomainService/GetActPriceCustByCustIdResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceListCusExceptionDomainService/GetActPriceCustByCustIdDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActPriceCustByCustId(int custId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ActPriceCust> EndGetActPriceCustByCustId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceListCusExceptionDomainService/GetActPriceCusts", ReplyAction="http://tempuri.org/PriceListCusExceptionDomainService/GetActPriceCustsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceListCusExceptionDomainService/GetActPriceCustsDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActPriceCusts(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ActPriceCust> EndGetActPriceCusts(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceListCusExceptionDomainService/GetActPriceCustView", ReplyAction="http://tempuri.org/PriceListCusExceptionDomainService/GetActPriceCustViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceListCusExceptionDomainService/GetActPriceCustViewDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActPriceCustView(int custId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ActPriceCustView> EndGetActPriceCustView(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceListCusExceptionDomainService/GetActs", ReplyAction="http://tempuri.org/PriceListCusExceptionDomainService/GetActsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceListCusExceptionDomainService/GetActsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActs(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Act> EndGetActs(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceListCusExceptionDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PriceListCusExceptionDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceListCusExceptionDomainService/GetBasicSettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceListCusExceptionDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PriceListCusExceptionDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceListCusExceptionDomainService/GetMessageByIDDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges is the one route for sending local edits to ActPriceCust and
            /// ActPriceCustView back to the server, and it returns the processed change set
            /// entries.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceListCusExceptionDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PriceListCusExceptionDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceListCusExceptionDomainService/SubmitChangesDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
