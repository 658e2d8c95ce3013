namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'ProspectManagementDomainService' DomainService.
    /// <para>
    /// To add custom methods, properties, or event handlers to the client context,
    /// update the partial context class in the shared code file.
    /// </para>
    /// To extend or modify a {&lt;T&gt;}Entity type, please see the shared code file
    /// and create a new partial class for the {&lt;T&gt;}Entity type.
    /// </summary>
    public sealed partial class ProspectManagementDomainContext : DomainContext {
        
        #region Client Context Extensibility
        
        /// <summary>
        /// Called at the end of each constructor for additional setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ProspectManagementDomainContext"/> class.
        /// </summary>
        public ProspectManagementDomainContext() : 
                base(new System.ServiceModel.DomainServices.Client.WebDomainClient<WorkBook.Server.Services.PipelineManagement.ProspectManagementDomainContext.IProspectManagementDomainServiceContract>(new System.Uri("WorkBook-Server-Services-PipelineManagement-ProspectManagementDomainService.svc", System.UriKind.Relative))) {
            // Each constructor calls OnCreated after the base DomainContext is fully built.
            // Partial implementations can therefore rely on the entity container and domain client
            // being ready.
            this.OnCreated();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ProspectManagementDomainContext"/> class.
        /// </summary>
        public ProspectManagementDomainContext(System.Uri serviceUri) : 
                base(new System.ServiceModel.DomainServices.Client.WebDomainClient<WorkBook.Server.Services.PipelineManagement.ProspectManagementDomainContext.IProspectManagementDomainServiceContract>(serviceUri)) {
            this.OnCreated();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ProspectManagementDomainContext"/> class.
        /// </summary>
        public ProspectManagementDomainContext(DomainClient domainClient) : 
                base(domainClient) {
            this.OnCreated();
        }
        #endregion
        
        #region Entity Sets
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="CountryList"/> entities.
        /// </summary>
        public EntitySet<CountryList> CountryLists {
            get {
                // Each entity-set getter returns the single set held by the entity container for
                // that type, so every read of the property gives the same instance. Entities
                // loaded by any query of that type accumulate in it.
                return base.EntityContainer.GetEntitySet<CountryList>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="CurrencyIso"/> entities.
        /// </summary>
        public EntitySet<CurrencyIso> CurrencyIsos {
            get {
                return base.EntityContainer.GetEntitySet<CurrencyIso>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Company"/> entities.
        /// </summary>
        public EntitySet<Company> Companies {
            get {
                return base.EntityContainer.GetEntitySet<Company>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="SysRessGrp"/> entities.
        /// </summary>
        public EntitySet<SysRessGrp> SysRessGrps {
            get {
                return base.EntityContainer.GetEntitySet<SysRessGrp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PipeLineRating"/> entities.
        /// </summary>
        public EntitySet<PipeLineRating> PipeLineRatings {
            get {
                return base.EntityContainer.GetEntitySet<PipeLineRating>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ActiveProjectManager"/> entities.
        /// </summary>
        public EntitySet<ActiveProjectManager> ActiveProjectManagers {
            get {
                return base.EntityContainer.GetEntitySet<ActiveProjectManager>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="RessourceProspect"/> entities.
        /// </summary>
        public EntitySet<RessourceProspect> RessourceProspects {
            get {
                return base.EntityContainer.GetEntitySet<RessourceProspect>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PipeLineStatus"/> entities.
        /// </summary>
        public EntitySet<PipeLineStatus> PipeLineStatus {
            // The property has the same name as its entity type. Inside this class, unqualified
            // references to PipeLineStatus in a type position still bind to the type, but a member
            // access could bind to this property instead.
            get {
                return base.EntityContainer.GetEntitySet<PipeLineStatus>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PostCode"/> entities.
        /// </summary>
        public EntitySet<PostCode> PostCodes {
            get {
                return base.EntityContainer.GetEntitySet<PostCode>();
            }
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CountryList}"/> to query <see cref="CountryList"/> entities using the 'GetCountryList' query.
        /// </summary>
        public EntityQuery<CountryList> GetCountryListQuery() {
            // ValidateMethod runs before the query is built. A method name with no matching server
            // operation, or a parameter set that fails validation, throws on the client before any
            // request is sent.
            this.ValidateMethod("GetCountryListQuery", null);
            // The trailing false and true arguments mark the query as a non-side-effecting,
            // composable read. That lets the contract send it as an HTTP GET, matching the WebGet
            // attribute on BeginGetCountryList.
            return this.CreateQuery<CountryList>("GetCountryList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CurrencyIso}"/> to query <see cref="CurrencyIso"/> entities using the 'GetCurrency' query.
        /// </summary>
        public EntityQuery<CurrencyIso> GetCurrencyQuery(System.Nullable<int> compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId is passed even when null. The key must be present in the dictionary so the
            // parameter names line up with BeginGetCurrency; only the value may be null.
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCurrencyQuery", parameters);
            return this.CreateQuery<CurrencyIso>("GetCurrency", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Company}"/> to query <see cref="Company"/> entities using the 'GetDefaultComp' query.
        /// </summary>
        public EntityQuery<Company> GetDefaultCompQuery() {
            this.ValidateMethod("GetDefaultCompQuery", null);
            return this.CreateQuery<Company>("GetDefaultComp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysRessGrp}"/> to query <see cref="SysRessGrp"/> entities using the 'GetPrimaryGroup' query.
        /// </summary>
        public EntityQuery<SysRessGrp> GetPrimaryGroupQuery() {
            this.ValidateMethod("GetPrimaryGroupQuery", null);
            return this.CreateQuery<SysRessGrp>("GetPrimaryGroup", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PipeLineRating}"/> to query <see cref="PipeLineRating"/> entities using the 'GetRating' query.
        /// </summary>
        public EntityQuery<PipeLineRating> GetRatingQuery() {
            this.ValidateMethod("GetRatingQuery", null);
            return this.CreateQuery<PipeLineRating>("GetRating", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ActiveProjectManager}"/> to query <see cref="ActiveProjectManager"/> entities using the 'GetResponsible' query.
        /// </summary>
        public EntityQuery<ActiveProjectManager> GetResponsibleQuery(System.Nullable<int> compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary keys must match the server method's parameter names exactly, because
            // parameters are bound by name. Renaming "compId" here without the server side would
            // leave the server argument unset.
            parameters.Add("compId", compId);
            this.ValidateMethod("GetResponsibleQuery", parameters);
            return this.CreateQuery<ActiveProjectManager>("GetResponsible", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessourceProspect}"/> to query <see cref="RessourceProspect"/> entities using the 'GetRessourcesProspectAccount' query.
        /// </summary>
        public EntityQuery<RessourceProspect> GetRessourcesProspectAccountQuery() {
            this.ValidateMethod("GetRessourcesProspectAccountQuery", null);
            return this.CreateQuery<RessourceProspect>("GetRessourcesProspectAccount", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PipeLineStatus}"/> to query <see cref="PipeLineStatus"/> entities using the 'GetStatusCode' query.
        /// </summary>
        public EntityQuery<PipeLineStatus> GetStatusCodeQuery() {
            this.ValidateMethod("GetStatusCodeQuery", null);
            return this.CreateQuery<PipeLineStatus>("GetStatusCode", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PostCode}"/> to query <see cref="PostCode"/> entities using the 'GetZipCode' query.
        /// </summary>
        public EntityQuery<PostCode> GetZipCodeQuery(string countryCd) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null countryCd is sent as-is. No client-side check is made, so whatever filtering
            // happens on null is decided by the server.
            parameters.Add("countryCd", countryCd);
            this.ValidateMethod("GetZipCodeQuery", parameters);
            return this.CreateQuery<PostCode>("GetZipCode", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value of the 'data' argument to send to the server.</param>
        /// <param name="callback">An optional callback method to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be returned
        /// via the <see cref="InvokeOperation.UserState"/> property of the <see cref="InvokeOperation{TValue}"/>
        /// returned from the <see cref="OperationContext.CompleteOperation"/> method.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState) {
            // The callback overload hands callback and userState to InvokeOperation. The callback
            // runs once the operation completes, whether it succeeds, fails or is cancelled, so it
            // must check HasError before reading Value.
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramterValues);
            // The true argument marks the invoke as having side effects, so it is sent as a POST
            // even though it only converts data. The byte array travels in the request body.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value of the 'data' argument to send to the server.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramterValues);
            // The non-generic InvokeOperation returns the untyped base. The cast to
            // InvokeOperation<byte[]> holds only because the return type passed in is
            // typeof(byte[]).
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramterValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value of the 'data' argument to send to the server.</param>
        /// <param name="callback">An optional callback method to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be returned
        /// via the <see cref="InvokeOperation.UserState"/> property of the <see cref="InvokeOperation{TValue}"/>
        /// returned from the <see cref="OperationContext.CompleteOperation"/> method.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramterValues);
            // This returns a decoded string rather than a byte array. Otherwise it sends the same
            // single "data" parameter as ConvertTextBytesToUTF8, and ValidateMethod checks it
            // under its own operation name.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value of the 'data' argument to send to the server.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramterValues);
            // The cast to InvokeOperation<string> depends on the declared return type
            // typeof(string) matching the server operation's return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramterValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'CreateNewBizz' operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> CreateNewBizz(string resourceName, string countryCd, string address, string postCd, string city, System.Nullable<int> compId, System.Nullable<int> responsibleEmpId, System.Nullable<int> resGrp, System.Nullable<int> ratingID, System.Nullable<int> progressStatusId, System.Nullable<decimal> probability, System.Nullable<int> currencyID, System.Nullable<decimal> pipelineAmount, System.Nullable<int> monthAllocation, System.Nullable<System.DateTime> pipelineStartDate, System.Nullable<bool> ignoreDup, string webAddress, System.Nullable<int> businessId, bool createPipeline, string tel, string mobileTel, System.Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // All twenty-one parameters have to be added under their exact server names. The order
            // is irrelevant, but every key must be present exactly once, since Dictionary.Add
            // throws on a duplicate key.
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("resourceName", resourceName);
            paramterValues.Add("countryCd", countryCd);
            paramterValues.Add("address", address);
            paramterValues.Add("postCd", postCd);
            paramterValues.Add("city", city);
            paramterValues.Add("compId", compId);
            paramterValues.Add("responsibleEmpId", responsibleEmpId);
            paramterValues.Add("resGrp", resGrp);
            paramterValues.Add("ratingID", ratingID);
            paramterValues.Add("progressStatusId", progressStatusId);
            paramterValues.Add("probability", probability);
            paramterValues.Add("currencyID", currencyID);
            paramterValues.Add("pipelineAmount", pipelineAmount);
            paramterValues.Add("monthAllocation", monthAllocation);
            paramterValues.Add("pipelineStartDate", pipelineStartDate);
            // ignoreDup is a nullable bool. Null, true and false are three distinct values sent to
            // the server, and a null value is not turned into false on the client.
            paramterValues.Add("ignoreDup", ignoreDup);
            paramterValues.Add("webAddress", webAddress);
            paramterValues.Add("businessId", businessId);
            // createPipeline is the only non-nullable flag. It is always sent with a value, while
            // the pipeline fields before it (probability, currencyID, pipelineAmount,
            // monthAllocation, pipelineStartDate) may each be null.
            paramterValues.Add("createPipeline", createPipeline);
            paramterValues.Add("tel", tel);
            paramterValues.Add("mobileTel", mobileTel);
            this.ValidateMethod("CreateNewBizz", paramterValues);
            // The result is a nullable int, so a completed operation may carry a null Value.
            // Callers must handle null separately from the error case, which is reported through
            // HasError.
            return this.InvokeOperation<System.Nullable<int>>("CreateNewBizz", typeof(System.Nullable<int>), paramterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CreateNewBizz' operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> CreateNewBizz(string resourceName, string countryCd, string address, string postCd, string city, System.Nullable<int> compId, System.Nullable<int> responsibleEmpId, System.Nullable<int> resGrp, System.Nullable<int> ratingID, System.Nullable<int> progressStatusId, System.Nullable<decimal> probability, System.Nullable<int> currencyID, System.Nullable<decimal> pipelineAmount, System.Nullable<int> monthAllocation, System.Nullable<System.DateTime> pipelineStartDate, System.Nullable<bool> ignoreDup, string webAddress, System.Nullable<int> businessId, bool createPipeline, string tel, string mobileTel) {
            // This body must stay identical to the callback overload above it. Any parameter added
            // to one has to be added to the other, and to BeginCreateNewBizz in the contract.
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("resourceName", resourceName);
            paramterValues.Add("countryCd", countryCd);
            paramterValues.Add("address", address);
            paramterValues.Add("postCd", postCd);
            paramterValues.Add("city", city);
            paramterValues.Add("compId", compId);
            paramterValues.Add("responsibleEmpId", responsibleEmpId);
            paramterValues.Add("resGrp", resGrp);
            paramterValues.Add("ratingID", ratingID);
            paramterValues.Add("progressStatusId", progressStatusId);
            paramterValues.Add("probability", probability);
            paramterValues.Add("currencyID", currencyID);
            paramterValues.Add("pipelineAmount", pipelineAmount);
            paramterValues.Add("monthAllocation", monthAllocation);
            paramterValues.Add("pipelineStartDate", pipelineStartDate);
            paramterValues.Add("ignoreDup", ignoreDup);
            paramterValues.Add("webAddress", webAddress);
            paramterValues.Add("businessId", businessId);
            paramterValues.Add("createPipeline", createPipeline);
            paramterValues.Add("tel", tel);
            paramterValues.Add("mobileTel", mobileTel);
            this.ValidateMethod("CreateNewBizz", paramterValues);
            // No callback is registered here. Completion is only observable through the returned
            // operation's Completed event or its IsComplete property.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("CreateNewBizz", typeof(System.Nullable<int>), paramterValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded to the server unchanged. Whether a missing setting
            // surfaces as an error on the returned operation or as some other result depends on
            // this flag and on server behaviour.
            paramterValues.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramterValues);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("nameOrNumber", nameOrNumber);
            paramterValues.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramterValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramterValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            // compId is a non-nullable int here, unlike the nullable compId in the queries. A
            // company must always be supplied for a company-level setting.
            paramterValues.Add("compId", compId);
            paramterValues.Add("nameOrNumber", nameOrNumber);
            paramterValues.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramterValues);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("compId", compId);
            paramterValues.Add("nameOrNumber", nameOrNumber);
            paramterValues.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramterValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramterValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            // messageID is sent without range checks. Zero and negative ids reach the server
            // unchanged.
            paramterValues.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramterValues);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramterValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramterValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("messageID", messageID);
            // lcid is a plain int passed through unchanged to select the message language. No
            // culture validation happens on the client.
            paramterValues.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramterValues);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("messageID", messageID);
            paramterValues.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramterValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramterValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            // resourceId and settingId are both required non-nullable ints, so a value is always
            // sent for each.
            paramterValues.Add("resourceId", resourceId);
            paramterValues.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramterValues);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("resourceId", resourceId);
            paramterValues.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramterValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramterValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ResourceDeActivate' operation.
        /// </summary>
        public InvokeOperation ResourceDeActivate(int uid, int resourceid, System.Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            // uid is sent alongside resourceid. The server receives both under the keys "uid" and
            // "resourceid", lowercase as written, and the binding depends on that exact casing.
            paramterValues.Add("uid", uid);
            paramterValues.Add("resourceid", resourceid);
            this.ValidateMethod("ResourceDeActivate", paramterValues);
            // typeof(void) makes this an operation with no return value. The non-generic
            // InvokeOperation only reports completion or error.
            return this.InvokeOperation("ResourceDeActivate", typeof(void), paramterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ResourceDeActivate' operation.
        /// </summary>
        public InvokeOperation ResourceDeActivate(int uid, int resourceid) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("uid", uid);
            paramterValues.Add("resourceid", resourceid);
            this.ValidateMethod("ResourceDeActivate", paramterValues);
            // Calling this twice sends two separate requests. Nothing on the client stops a
            // duplicate deactivation.
            return this.InvokeOperation("ResourceDeActivate", typeof(void), paramterValues, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'ResourceReActivate' operation.
        /// </summary>
        public InvokeOperation ResourceReActivate(int uid, int resourceid, System.Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("uid", uid);
            paramterValues.Add("resourceid", resourceid);
            this.ValidateMethod("ResourceReActivate", paramterValues);
            // ResourceReActivate takes exactly the same parameters as ResourceDeActivate but
            // targets its own operation name. Swapping the name string would silently invert the
            // effect.
            return this.InvokeOperation("ResourceReActivate", typeof(void), paramterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ResourceReActivate' operation.
        /// </summary>
        public InvokeOperation ResourceReActivate(int uid, int resourceid) {
            Dictionary<string, object> paramterValues = new Dictionary<string, object>();
            paramterValues.Add("uid", uid);
            paramterValues.Add("resourceid", resourceid);
            this.ValidateMethod("ResourceReActivate", paramterValues);
            return this.InvokeOperation("ResourceReActivate", typeof(void), paramterValues, true, null, null);
        }
        
        /// <summary>
        /// Creates the entity container that holds the entity sets of this context.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // This override is how the base DomainContext gets its entity container. Every
            // EntitySet property above resolves through the instance created here, so an entity
            // type missing from that container would make its getter fail.
            return new ProspectManagementDomainContextEntityContainer();
        }
        #endregion
        
        /// <summary>
        /// Defines the service contract used by the <see cref="WebDomainClient{TContract}"/> to invoke the 'ProspectManagementDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IProspectManagementDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The value of the 'data' argument to send to the server.</param>
            /// <param name="callback">The AsyncCallback to invoke upon completion.</param>
            /// <param name="asyncState">The state object to return from <see cref="AsyncCallback.EndInvoke" />.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to poll or wait for the results, or both; this value is also needed when invoking <see cref="AsyncCallback.EndInvoke" />.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ProspectManagementDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/ConvertTextBytesToUTF8DomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The '(denormalized) return value' if such exists.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The value of the 'data' argument to send to the server.</param>
            /// <param name="callback">The AsyncCallback to invoke upon completion.</param>
            /// <param name="asyncState">The state object to return from <see cref="AsyncCallback.EndInvoke" />.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to poll or wait for the results, or both; this value is also needed when invoking <see cref="AsyncCallback.EndInvoke" />.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ProspectManagementDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/ConvertTextBytesToUTF8StringDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The '(denormalized) return value' if such exists.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'CreateNewBizz' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/CreateNewBizz", ReplyAction="http://tempuri.org/ProspectManagementDomainService/CreateNewBizzResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/CreateNewBizzDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateNewBizz(string resourceName, string countryCd, string address, string postCd, string city, System.Nullable<int> compId, System.Nullable<int> responsibleEmpId, System.Nullable<int> resGrp, System.Nullable<int> ratingID, System.Nullable<int> progressStatusId, System.Nullable<decimal> probability, System.Nullable<int> currencyID, System.Nullable<decimal> pipelineAmount, System.Nullable<int> monthAllocation, System.Nullable<System.DateTime> pipelineStartDate, System.Nullable<bool> ignoreDup, string webAddress, System.Nullable<int> businessId, bool createPipeline, string tel, string mobileTel, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'CreateNewBizz' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The '(denormalized) return value' if such exists.</returns>
            System.Nullable<int> EndCreateNewBizz(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'GetBasicSetting' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ProspectManagementDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/GetBasicSettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The '(denormalized) return value' if such exists.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'GetCompanySetting' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ProspectManagementDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/GetCompanySettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The '(denormalized) return value' if such exists.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'GetCountryList' query.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke upon completion.</param>
            /// <param name="asyncState">The state object to return from <see cref="AsyncCallback.EndInvoke" />.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to poll or wait for the results, or both; this value is also needed when invoking <see cref="AsyncCallback.EndInvoke" />.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/GetCountryList", ReplyAction="http://tempuri.org/ProspectManagementDomainService/GetCountryListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/GetCountryListDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCountryList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'GetCountryList' query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> that was returned from the server.</returns>
            QueryResult<CountryList> EndGetCountryList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'GetCurrency' query.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke upon completion.</param>
            /// <param name="asyncState">The state object to return from <see cref="AsyncCallback.EndInvoke" />.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to poll or wait for the results, or both; this value is also needed when invoking <see cref="AsyncCallback.EndInvoke" />.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/GetCurrency", ReplyAction="http://tempuri.org/ProspectManagementDomainService/GetCurrencyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/GetCurrencyDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrency(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'GetCurrency' query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> that was returned from the server.</returns>
            QueryResult<CurrencyIso> EndGetCurrency(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'GetDefaultComp' query.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke upon completion.</param>
            /// <param name="asyncState">The state object to return from <see cref="AsyncCallback.EndInvoke" />.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to poll or wait for the results, or both; this value is also needed when invoking <see cref="AsyncCallback.EndInvoke" />.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/GetDefaultComp", ReplyAction="http://tempuri.org/ProspectManagementDomainService/GetDefaultCompResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/GetDefaultCompDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDefaultComp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'GetDefaultComp' query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> that was returned from the server.</returns>
            QueryResult<Company> EndGetDefaultComp(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'GetMessageByID' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ProspectManagementDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/GetMessageByIDDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The '(denormalized) return value' if such exists.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ProspectManagementDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/GetMessageByIDWithLcidDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The '(denormalized) return value' if such exists.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'GetPrimaryGroup' query.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke upon completion.</param>
            /// <param name="asyncState">The state object to return from <see cref="AsyncCallback.EndInvoke" />.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to poll or wait for the results, or both; this value is also needed when invoking <see cref="AsyncCallback.EndInvoke" />.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/GetPrimaryGroup", ReplyAction="http://tempuri.org/ProspectManagementDomainService/GetPrimaryGroupResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/GetPrimaryGroupDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPrimaryGroup(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'GetPrimaryGroup' query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> that was returned from the server.</returns>
            QueryResult<SysRessGrp> EndGetPrimaryGroup(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'GetRating' query.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke upon completion.</param>
            /// <param name="asyncState">The state object to return from <see cref="AsyncCallback.EndInvoke" />.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to poll or wait for the results, or both; this value is also needed when invoking <see cref="AsyncCallback.EndInvoke" />.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/GetRating", ReplyAction="http://tempuri.org/ProspectManagementDomainService/GetRatingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/GetRatingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRating(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'GetRating' query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> that was returned from the server.</returns>
            QueryResult<PipeLineRating> EndGetRating(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'GetResourceSetting' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ProspectManagementDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/GetResourceSettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The '(denormalized) return value' if such exists.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'GetResponsible' query.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke upon completion.</param>
            /// <param name="asyncState">The state object to return from <see cref="AsyncCallback.EndInvoke" />.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to poll or wait for the results, or both; this value is also needed when invoking <see cref="AsyncCallback.EndInvoke" />.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/GetResponsible", ReplyAction="http://tempuri.org/ProspectManagementDomainService/GetResponsibleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/GetResponsibleDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResponsible(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'GetResponsible' query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> that was returned from the server.</returns>
            QueryResult<ActiveProjectManager> EndGetResponsible(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'GetRessourcesProspectAccount' query.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke upon completion.</param>
            /// <param name="asyncState">The state object to return from <see cref="AsyncCallback.EndInvoke" />.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to poll or wait for the results, or both; this value is also needed when invoking <see cref="AsyncCallback.EndInvoke" />.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/GetRessourcesProspectAccount", ReplyAction="http://tempuri.org/ProspectManagementDomainService/GetRessourcesProspectAccountResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/GetRessourcesProspectAccoun" +
                "tDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessourcesProspectAccount(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'GetRessourcesProspectAccount' query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> that was returned from the server.</returns>
            QueryResult<RessourceProspect> EndGetRessourcesProspectAccount(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'GetStatusCode' query.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke upon completion.</param>
            /// <param name="asyncState">The state object to return from <see cref="AsyncCallback.EndInvoke" />.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to poll or wait for the results, or both; this value is also needed when invoking <see cref="AsyncCallback.EndInvoke" />.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/GetStatusCode", ReplyAction="http://tempuri.org/ProspectManagementDomainService/GetStatusCodeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/GetStatusCodeDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetStatusCode(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'GetStatusCode' query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> that was returned from the server.</returns>
            QueryResult<PipeLineStatus> EndGetStatusCode(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'GetZipCode' query.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke upon completion.</param>
            /// <param name="asyncState">The state object to return from <see cref="AsyncCallback.EndInvoke" />.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to poll or wait for the results, or both; this value is also needed when invoking <see cref="AsyncCallback.EndInvoke" />.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/GetZipCode", ReplyAction="http://tempuri.org/ProspectManagementDomainService/GetZipCodeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/GetZipCodeDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetZipCode(string countryCd, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'GetZipCode' query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> that was returned from the server.</returns>
            QueryResult<PostCode> EndGetZipCode(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'ResourceDeActivate' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/ResourceDeActivate", ReplyAction="http://tempuri.org/ProspectManagementDomainService/ResourceDeActivateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/ResourceDeActivateDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResourceDeActivate(int uid, int resourceid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'ResourceDeActivate' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            void EndResourceDeActivate(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous (Silverlight-style) invocation of the 'ResourceReActivate' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProspectManagementDomainService/ResourceReActivate", ReplyAction="http://tempuri.org/ProspectManagementDomainService/ResourceReActivateRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProspectManagementDomainService/ResourceReActivateD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResourceReActivate(int uid, int resourceid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous (Silverlight-style) invocation of the 'ResourceReActivate' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding 'Begin' method.</param>
            void EndResourceReActivate(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implements the client side interface for the 'ProspectManagementDomainService' DomainService.
        /// </summary>
        internal sealed class ProspectManagementDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every set is created with EntitySetOperations.None, so the client can load these
            /// entities but cannot add, edit or delete them through this context. Calling Add,
            /// Remove or SubmitChanges on any of them throws. Creating or changing a prospect has
            /// to go through the CreateNewBizz invoke operation, not through the entity sets.
            /// </summary>
            public ProspectManagementDomainContextEntityContainer() {
                // The order in which the sets are created has no effect. Lookups go by entity
                // type, so each type may appear only once in this list.
                this.CreateEntitySet<ActiveProjectManager>(EntitySetOperations.None);
                this.CreateEntitySet<Company>(EntitySetOperations.None);
                this.CreateEntitySet<CountryList>(EntitySetOperations.None);
                this.CreateEntitySet<CurrencyIso>(EntitySetOperations.None);
                // EmpResponsibleProspect gets a set here even though no query on this context
                // returns it and no public property exposes it. It is registered so that entities
                // reached through associations or included in query results have a set to land in.
                // Removing it would break loading of those results.
                this.CreateEntitySet<EmpResponsibleProspect>(EntitySetOperations.None);
                this.CreateEntitySet<PipeLineRating>(EntitySetOperations.None);
                this.CreateEntitySet<PipeLineStatus>(EntitySetOperations.None);
                this.CreateEntitySet<PostCode>(EntitySetOperations.None);
                this.CreateEntitySet<RessourceProspect>(EntitySetOperations.None);
                this.CreateEntitySet<SysRessGrp>(EntitySetOperations.None);
            }
        }
    }
}
