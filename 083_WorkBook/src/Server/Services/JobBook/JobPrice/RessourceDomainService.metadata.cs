namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'Current' DomainContext for the SL Client
    /// </summary>
    public sealed partial class RessourceDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext {
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessourceDomainContext"/> class.
        /// </summary>
        public RessourceDomainContext() : 
                this((global::System.ServiceModel.DomainServices.Client.DomainClient)new global::System.ServiceModel.DomainServices.Client.WebDomainClient<RessourceDomainContext.IRessourceDomainServiceContract>(new global::System.Uri("WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc", global::System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessourceDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public RessourceDomainContext(global::System.Uri serviceUri) : 
                this((global::System.ServiceModel.DomainServices.Client.DomainClient)new global::System.ServiceModel.DomainServices.Client.WebDomainClient<RessourceDomainContext.IRessourceDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessourceDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">An instance of <see cref="global::System.ServiceModel.DomainServices.Client.WebDomainClient&lt;TServiceContract&gt;"/></param>
        public RessourceDomainContext(global::System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
            // Runs the optional partial hook after the base constructor has attached the domain
            // client, so any setup in it can already reach the client. When no implementation
            // exists, the compiler removes the call.
            this.InitializeComponent();
        }
        #endregion

        /// <summary>
        /// A partial method with no body. Both this call and the hook disappear unless another part
        /// of the class supplies an implementation.
        /// </summary>
        partial void InitializeComponent();
        
        #region Entity Set Properties
        
        /// <summary>
        /// Gets the set of all JobPriceApproveList entity instances that have been loaded into this <see cref="global::System.ServiceModel.DomainServices.Client.DomainContext"/> instance. This property should not be used for querying for JobPriceApproveList entity instances.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<JobPriceApproveList> JobPriceApproveLists {
            get {
                // Returns the set held by the entity container, which holds only entities that
                // earlier loads have put there. Reading it never sends a request. Use
                // GetJobPriceInternalApprovalQuery to fetch from the server.
                return base.EntityContainer.GetEntitySet<JobPriceApproveList>();
            }
        }
        
        /// <summary>
        /// Gets the set of all Ress entity instances that have been loaded into this <see cref="global::System.ServiceModel.DomainServices.Client.DomainContext"/> instance. This property should not be used for querying for Ress entity instances.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<Ress> Resses {
            get {
                // Ress entities are loaded by three queries: GetJobResourceByJobID, GetResources
                // and GetResses. All of them merge into this one set, keyed by entity identity.
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of all ResponsibleResource entity instances that have been loaded into this <see cref="global::System.ServiceModel.DomainServices.Client.DomainContext"/> instance. This property should not be used for querying for ResponsibleResource entity instances.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<ResponsibleResource> ResponsibleResources {
            get {
                // Filled only through GetResponsibleResourcesQuery. The container registers this
                // set with all operations allowed, so changes made here can be submitted.
                return base.EntityContainer.GetEntitySet<ResponsibleResource>();
            }
        }
        
        /// <summary>
        /// Gets the set of all RessProjekter entity instances that have been loaded into this <see cref="global::System.ServiceModel.DomainServices.Client.DomainContext"/> instance. This property should not be used for querying for RessProjekter entity instances.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<RessProjekter> RessProjekters {
            get {
                // Filled only through GetRessProjektersQuery. Entries are identified by ProjektID
                // alone, so two links that share a project but have different resources end up as
                // a single entity.
                return base.EntityContainer.GetEntitySet<RessProjekter>();
            }
        }
        #endregion
        
        #region Invoke Methods
        
        /// <summary>
        /// Creates a query for the 'GetJobPriceInternalApproval' operation.
        /// </summary>
        /// <param name="priceId">The value for the 'priceId' parameter of the operation.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetJobPriceInternalApproval(int)"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetJobPriceInternalApproval.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<JobPriceApproveList> GetJobPriceInternalApprovalQuery(int priceId) {
            // The parameter names have to match the server method's parameter names exactly,
            // because the framework binds them by name.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            // Checks the arguments against the validation rules on the operation before anything
            // is sent. A failure throws here on the caller's side and no request is made.
            this.ValidateMethod("GetJobPriceInternalApprovalQuery", parameters);
            // The two flags mean no side effects, so the query is sent as an HTTP GET, and that
            // the query may be composed on the client. This agrees with WebGet on
            // BeginGetJobPriceInternalApproval.
            return base.CreateQuery<JobPriceApproveList>("GetJobPriceInternalApproval", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query for the 'GetJobResourceByJobID' operation.
        /// </summary>
        /// <param name="jobID">The value for the 'jobID' parameter of the operation.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetJobResourceByJobID(int)"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetJobResourceByJobID.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetJobResourceByJobIDQuery(int jobID) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            this.ValidateMethod("GetJobResourceByJobIDQuery", parameters);
            // Results merge into Resses together with results from the other Ress queries. An
            // entity with the same identity is updated in place, not added again.
            return base.CreateQuery<Ress>("GetJobResourceByJobID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query for the 'GetResources' operation.
        /// </summary>
        /// <param name="jobID">The value for the 'jobID' parameter of the operation.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetResources(System.Nullable&lt;int&gt;)"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetResources.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetResourcesQuery(global::System.Nullable<int> jobID) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // jobID can be null, and null goes to the server as a real argument. How the server
            // treats null is decided by the server.
            parameters.Add("jobID", jobID);
            this.ValidateMethod("GetResourcesQuery", parameters);
            // Goes through the same GET path as the other queries. If the method name or its
            // parameters change, BeginGetResources in the contract has to be changed to match.
            return base.CreateQuery<Ress>("GetResources", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query for the 'GetResponsibleResources' operation.
        /// </summary>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetResponsibleResources()"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetResponsibleResources.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<ResponsibleResource> GetResponsibleResourcesQuery() {
            // There are no parameters, so null goes in place of a dictionary, both for validation
            // and for building the query.
            this.ValidateMethod("GetResponsibleResourcesQuery", null);
            return base.CreateQuery<ResponsibleResource>("GetResponsibleResources", null, false, true);
        }
        
        /// <summary>
        /// Creates a query for the 'GetResses' operation.
        /// </summary>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetResses()"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetResses.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetRessesQuery() {
            this.ValidateMethod("GetRessesQuery", null);
            return base.CreateQuery<Ress>("GetResses", null, false, true);
        }
        
        /// <summary>
        /// Creates a query for the 'GetRessProjekters' operation.
        /// </summary>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetRessProjekters()"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetRessProjekters.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<RessProjekter> GetRessProjektersQuery() {
            this.ValidateMethod("GetRessProjektersQuery", null);
            return base.CreateQuery<RessProjekter>("GetRessProjekters", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The user-provided callback to be called once the invoke operation finishes.</param>
        /// <param name="userState">The user-provided state object that will be passed to the callback.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.ConvertTextBytesToUTF8(byte[])"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/ConvertTextBytesToUTF8.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The operation is marked as having side effects, so it is sent as a POST and its byte
            // array goes in the request body. Because of this, BeginConvertTextBytesToUTF8 has no
            // WebGet attribute.
            return base.InvokeOperation<global::System.Byte[]>("ConvertTextBytesToUTF8", typeof(global::System.Byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.ConvertTextBytesToUTF8(byte[])"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/ConvertTextBytesToUTF8.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Byte[]> ConvertTextBytesToUTF8(byte[] data) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload has no callback or user state. The caller has to watch the returned
            // operation's Completed event or its properties to get the result or the error.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(global::System.Byte[]), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The user-provided callback to be called once the invoke operation finishes.</param>
        /// <param name="userState">The user-provided state object that will be passed to the callback.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.ConvertTextBytesToUTF8String(byte[])"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/ConvertTextBytesToUTF8String.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The string is returned through InvokeOperation.Value only once the call has
            // finished. Until then Value holds its default, which is null.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.ConvertTextBytesToUTF8String(byte[])"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/ConvertTextBytesToUTF8String.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The user-provided callback to be called once the invoke operation finishes.</param>
        /// <param name="userState">The user-provided state object that will be passed to the callback.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetBasicSetting(string, bool)"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetBasicSetting.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The order parameters are added in does not matter because they are bound by name.
            // Only the keys have to match the server's parameter names.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Each setting lookup is marked as having side effects, so it goes out as a POST and
            // no HTTP cache ever serves it.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetBasicSetting(string, bool)"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetBasicSetting.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The non-generic InvokeOperation returns the base type, and the cast is needed to get
            // the typed Value. Both Type arguments have to name the same result type.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The user-provided callback to be called once the invoke operation finishes.</param>
        /// <param name="userState">The user-provided state object that will be passed to the callback.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetCompanySetting(int, string, bool)"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetCompanySetting.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // All three arguments are passed as given, with no local defaults or checks beyond the
            // validation step. A null nameOrNumber is sent to the server unchanged.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetCompanySetting(int, string, bool)"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetCompanySetting.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">The user-provided callback to be called once the invoke operation finishes.</param>
        /// <param name="userState">The user-provided state object that will be passed to the callback.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetMessageByID(int)"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetMessageByID.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Looks up one message by id. The server picks the language, unlike
            // GetMessageByIDWithLcid, which takes an explicit lcid.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetMessageByID(int)"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetMessageByID.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">The user-provided callback to be called once the invoke operation finishes.</param>
        /// <param name="userState">The user-provided state object that will be passed to the callback.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetMessageByIDWithLcid(int, int)"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetMessageByIDWithLcid.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The lcid goes with the request exactly as passed. No conversion or range check
            // happens on the client.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetMessageByIDWithLcid(int, int)"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetMessageByIDWithLcid.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="callback">The user-provided callback to be called once the invoke operation finishes.</param>
        /// <param name="userState">The user-provided state object that will be passed to the callback.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetResourceSetting(int, int)"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetResourceSetting.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are required ints. This operation has no throwException flag, unlike
            // GetBasicSetting and GetCompanySetting.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <remarks>
        /// Invokes the service operation defined by server method <see cref="global::WorkBook.Server.Services.JobBook.JobPrice.RessourceDomainService.GetResourceSetting(int, int)"/>
        /// defined at Uri: WorkBook-Server-Services-JobBook-JobPrice-RessourceDomainService.svc/GetResourceSetting.
        /// </remarks>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        #endregion
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer{TEntityContract}"/> type.
        /// </summary>
        /// <returns>A new instance of the <see cref="EntityContainer{TEntityContract}"/>.</returns>
        protected override global::System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            // The base class calls this method to create the container. The container's
            // constructor decides which entity types this context can track and which changes to
            // them may be submitted.
            return new RessourceDomainContextEntityContainer();
        }
        
        #region Nested Service Interface
        /// <summary>
        /// The RessourceDomainService interface. Contains the client operation contracts and the source service contract shape for the RessourceDomainContext class.
        /// </summary>
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface IRessourceDomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobPriceInternalApproval' operation.
            /// </summary>
            /// <param name="priceId">The value for the 'priceId' parameter of the operation.</param>
            /// <param name="callback">The user-provided <see cref="TransferObject"/> callback to be called when complete.</param>
            /// <param name="asyncState">The user-provided state object that is to be passed to the <see cref="TransferObject"/> callback when complete. This may be null.</param>
            /// <returns>An <see cref="TransferObject"/> that represents the result of the invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceDomainService/GetJobPriceInternalApproval", ReplyAction="http://tempuri.org/RessourceDomainService/GetJobPriceInternalApprovalResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceDomainService/GetJobPriceInternalApprovalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobPriceInternalApproval(int priceId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJobPriceInternalApproval' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult&lt;JobPriceApproveList&gt;"/> that represents the completion of the invocation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<JobPriceApproveList> EndGetJobPriceInternalApproval(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobResourceByJobID' operation.
            /// </summary>
            /// <param name="jobID">The value for the 'jobID' parameter of the operation.</param>
            /// <param name="callback">The user-provided <see cref="TransferObject"/> callback to be called when complete.</param>
            /// <param name="asyncState">The user-provided state object that is to be passed to the <see cref="TransferObject"/> callback when complete. This may be null.</param>
            /// <returns>An <see cref="TransferObject"/> that represents the result of the invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceDomainService/GetJobResourceByJobID", ReplyAction="http://tempuri.org/RessourceDomainService/GetJobResourceByJobIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceDomainService/GetJobResourceByJobIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobResourceByJobID(int jobID, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJobResourceByJobID' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult&lt;Ress&gt;"/> that represents the completion of the invocation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetJobResourceByJobID(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetResources' operation.
            /// </summary>
            /// <param name="jobID">The value for the 'jobID' parameter of the operation.</param>
            /// <param name="callback">The user-provided <see cref="TransferObject"/> callback to be called when complete.</param>
            /// <param name="asyncState">The user-provided state object that is to be passed to the <see cref="TransferObject"/> callback when complete. This may be null.</param>
            /// <returns>An <see cref="TransferObject"/> that represents the result of the invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceDomainService/GetResources", ReplyAction="http://tempuri.org/RessourceDomainService/GetResourcesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceDomainService/GetResourcesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResources(global::System.Nullable<int> jobID, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResources' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult&lt;Ress&gt;"/> that represents the completion of the invocation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetResources(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetResponsibleResources' operation.
            /// </summary>
            /// <param name="callback">The user-provided <see cref="TransferObject"/> callback to be called when complete.</param>
            /// <param name="asyncState">The user-provided state object that is to be passed to the <see cref="TransferObject"/> callback when complete. This may be null.</param>
            /// <returns>An <see cref="TransferObject"/> that represents the result of the invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceDomainService/GetResponsibleResources", ReplyAction="http://tempuri.org/RessourceDomainService/GetResponsibleResourcesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceDomainService/GetResponsibleResourcesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResponsibleResources(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResponsibleResources' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult&lt;ResponsibleResource&gt;"/> that represents the completion of the invocation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<ResponsibleResource> EndGetResponsibleResources(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetResses' operation.
            /// </summary>
            /// <param name="callback">The user-provided <see cref="TransferObject"/> callback to be called when complete.</param>
            /// <param name="asyncState">The user-provided state object that is to be passed to the <see cref="TransferObject"/> callback when complete. This may be null.</param>
            /// <returns>An <see cref="TransferObject"/> that represents the result of the invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceDomainService/GetResses", ReplyAction="http://tempuri.org/RessourceDomainService/GetRessesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceDomainService/GetRessesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResses(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResses' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult&lt;Ress&gt;"/> that represents the completion of the invocation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetResses(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetRessProjekters' operation.
            /// </summary>
            /// <param name="callback">The user-provided <see cref="TransferObject"/> callback to be called when complete.</param>
            /// <param name="asyncState">The user-provided state object that is to be passed to the <see cref="TransferObject"/> callback when complete. This may be null.</param>
            /// <returns>An <see cref="TransferObject"/> that represents the result of the invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceDomainService/GetRessProjekters", ReplyAction="http://tempuri.org/RessourceDomainService/GetRessProjektersResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceDomainService/GetRessProjektersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessProjekters(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetRessProjekters' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult&lt;RessProjekter&gt;"/> that represents the completion of the invocation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<RessProjekter> EndGetRessProjekters(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            /// <param name="callback">The user-provided <see cref="TransferObject"/> callback to be called when complete.</param>
            /// <param name="asyncState">The user-provided state object that is to be passed to the <see cref="TransferObject"/> callback when complete. This may be null.</param>
            /// <returns>An <see cref="TransferObject"/> that represents the result of the invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/RessourceDomainService/ConvertTextBytesToUTF8Response")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>A <see cref="Byte[]"/> that represents the completion of the invocation.</returns>
            byte[] EndConvertTextBytesToUTF8(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            /// <param name="callback">The user-provided <see cref="TransferObject"/> callback to be called when complete.</param>
            /// <param name="asyncState">The user-provided state object that is to be passed to the <see cref="TransferObject"/> callback when complete. This may be null.</param>
            /// <returns>An <see cref="TransferObject"/> that represents the result of the invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/RessourceDomainService/ConvertTextBytesToUTF8StringResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceDomainService/ConvertTextBytesToUTF8StringDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>A <see cref="System.String"/> that represents the completion of the invocation.</returns>
            string EndConvertTextBytesToUTF8String(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">The user-provided <see cref="TransferObject"/> callback to be called when complete.</param>
            /// <param name="asyncState">The user-provided state object that is to be passed to the <see cref="TransferObject"/> callback when complete. This may be null.</param>
            /// <returns>An <see cref="TransferObject"/> that represents the result of the invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/RessourceDomainService/GetBasicSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>A <see cref="System.String"/> that represents the completion of the invocation.</returns>
            string EndGetBasicSetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">The user-provided <see cref="TransferObject"/> callback to be called when complete.</param>
            /// <param name="asyncState">The user-provided state object that is to be passed to the <see cref="TransferObject"/> callback when complete. This may be null.</param>
            /// <returns>An <see cref="TransferObject"/> that represents the result of the invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/RessourceDomainService/GetCompanySettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>A <see cref="System.String"/> that represents the completion of the invocation.</returns>
            string EndGetCompanySetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="callback">The user-provided <see cref="TransferObject"/> callback to be called when complete.</param>
            /// <param name="asyncState">The user-provided state object that is to be passed to the <see cref="TransferObject"/> callback when complete. This may be null.</param>
            /// <returns>An <see cref="TransferObject"/> that represents the result of the invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceDomainService/GetMessageByID", ReplyAction="http://tempuri.org/RessourceDomainService/GetMessageByIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>A <see cref="System.String"/> that represents the completion of the invocation.</returns>
            string EndGetMessageByID(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
            /// <param name="callback">The user-provided <see cref="TransferObject"/> callback to be called when complete.</param>
            /// <param name="asyncState">The user-provided state object that is to be passed to the <see cref="TransferObject"/> callback when complete. This may be null.</param>
            /// <returns>An <see cref="TransferObject"/> that represents the result of the invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/RessourceDomainService/GetMessageByIDWithLcidResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceDomainService/GetMessageByIDWithLcidDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>A <see cref="System.String"/> that represents the completion of the invocation.</returns>
            string EndGetMessageByIDWithLcid(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
            /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
            /// <param name="callback">The user-provided <see cref="TransferObject"/> callback to be called when complete.</param>
            /// <param name="asyncState">The user-provided state object that is to be passed to the <see cref="TransferObject"/> callback when complete. This may be null.</param>
            /// <returns>An <see cref="TransferObject"/> that represents the result of the invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/RessourceDomainService/GetResourceSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>A <see cref="System.String"/> that represents the completion of the invocation.</returns>
            string EndGetResourceSetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The value for the 'changeSet' parameter of the operation.</param>
            /// <param name="callback">The user-provided <see cref="TransferObject"/> callback to be called when complete.</param>
            /// <param name="asyncState">The user-provided state object that is to be passed to the <see cref="TransferObject"/> callback when complete. This may be null.</param>
            /// <returns>An <see cref="TransferObject"/> that represents the result of the invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceDomainService/SubmitChanges", ReplyAction="http://tempuri.org/RessourceDomainService/SubmitChangesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>A <see cref="global::System.Collections.Generic.IEnumerable&lt;ChangeSetEntry&gt;"/> that represents the completion of the invocation.</returns>
            global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(global::System.IAsyncResult result);
        }
        #endregion
        
        
        /// <summary>
        /// The EntityContainer that represents our RessourceDomainContext.
        /// </summary>
        internal sealed class RessourceDomainContextEntityContainer : global::System.ServiceModel.DomainServices.Client.EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="RessourceDomainContextEntityContainer"/> class.
            /// </summary>
            public RessourceDomainContextEntityContainer() {
                // Registered as read-only. Adding, editing or removing a JobPriceApproveList
                // throws, and SubmitChanges never includes these entities.
                this.CreateEntitySet<JobPriceApproveList>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // All operations are allowed on the three sets below. Insert, update and delete
                // are all accepted on the client and go out through BeginSubmitChanges.
                this.CreateEntitySet<ResponsibleResource>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<Ress>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<RessProjekter>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
            }
        }
    }
}
