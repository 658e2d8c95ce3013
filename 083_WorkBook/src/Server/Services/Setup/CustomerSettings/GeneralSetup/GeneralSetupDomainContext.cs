namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'GeneralSetupDomainContext' domain data context.
    /// </summary>
    public sealed class GeneralSetupDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralSetupDomainContext"/> class.
        /// </summary>
        public GeneralSetupDomainContext() : 
                this(new WebDomainClient<IGeneralSetupDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-CustomerSettings-GeneralSetup-GeneralSetupDomainSe" +
                            "rvice.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralSetupDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of this domain service.</param>
        public GeneralSetupDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IGeneralSetupDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralSetupDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use when loading and submitting changes.</param>
        public GeneralSetupDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that can be queried using the current DomainContext.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                // The entity set is fetched from the container on every read rather than cached.
                // The set object is the same instance each time, because the container creates it
                // once.
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Currency"/> entities that can be queried using the current DomainContext.
        /// </summary>
        public EntitySet<Currency> Currencies {
            get {
                // Entities appear here only after a load with GetCurrencyListQuery completes.
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CustomerAccess"/> entities that can be queried using the current DomainContext.
        /// </summary>
        public EntitySet<CustomerAccess> CustomerAccesses {
            get {
                // Changes made to these entities are held locally until SubmitChanges is called.
                // They are sent as one change set.
                return base.EntityContainer.GetEntitySet<CustomerAccess>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cust"/> entities that can be queried using the current DomainContext.
        /// </summary>
        public EntitySet<Cust> Custs {
            get {
                // Edits to Cust entities are tracked here and submitted with SubmitChanges
                // together with any CustomerAccess edits.
                return base.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="MaterialGroup"/> entities that can be queried using the current DomainContext.
        /// </summary>
        public EntitySet<MaterialGroup> MaterialGroups {
            get {
                // This set is read-only. It is filled by GetMaterialGroupQuery.
                return base.EntityContainer.GetEntitySet<MaterialGroup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayTerm"/> entities that can be queried using the current DomainContext.
        /// </summary>
        public EntitySet<PayTerm> PayTerms {
            get {
                // This set is read-only. It is filled by GetPayTermQuery.
                return base.EntityContainer.GetEntitySet<PayTerm>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> instance to query <see cref="Ress"/> entities using the 'GetAccountManagers' query.
        /// </summary>
        /// <returns>
        /// A new, uninitialized <see cref="EntityQuery{TEntity}"/> instance for loading <see cref="Ress"/> entities using the 
        /// 'GetAccountManagers' query.
        /// </returns>
        public EntityQuery<Ress> GetAccountManagersQuery() {
            // ValidateMethod runs the validation attributes declared for this operation before the
            // query is built. If they fail it throws at once, so nothing is sent.
            this.ValidateMethod("GetAccountManagersQuery", null);
            // hasSideEffects false and isComposable true let the caller add Where, OrderBy, Skip
            // or Take. Those clauses are sent with the request and applied on the server, not on
            // the client.
            return base.CreateQuery<Ress>("GetAccountManagers", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> instance to query <see cref="Currency"/> entities using the 'GetCurrencyList' query.
        /// </summary>
        /// <returns>
        /// A new, uninitialized <see cref="EntityQuery{TEntity}"/> instance for loading <see cref="Currency"/> entities using the 
        /// 'GetCurrencyList' query.
        /// </returns>
        public EntityQuery<Currency> GetCurrencyListQuery() {
            // The currency list takes no parameters, so ValidateMethod receives null.
            this.ValidateMethod("GetCurrencyListQuery", null);
            return base.CreateQuery<Currency>("GetCurrencyList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> instance to query <see cref="CustomerAccess"/> entities using the 'GetCustomerAccess' query.
        /// </summary>
        /// <returns>
        /// A new, uninitialized <see cref="EntityQuery{TEntity}"/> instance for loading <see cref="CustomerAccess"/> entities using the 
        /// 'GetCustomerAccess' query.
        /// </returns>
        public EntityQuery<CustomerAccess> GetCustomerAccessQuery(int empId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            // Parameter names in the dictionary must match the server operation's parameter names
            // exactly. A misspelt key is neither sent nor validated correctly.
            this.ValidateMethod("GetCustomerAccessQuery", parameters);
            // empId is the only server-side filter. Any further narrowing must be composed onto
            // the returned query before it is loaded.
            return base.CreateQuery<CustomerAccess>("GetCustomerAccess", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> instance to query <see cref="Cust"/> entities using the 'GetCustsById' query.
        /// </summary>
        /// <returns>
        /// A new, uninitialized <see cref="EntityQuery{TEntity}"/> instance for loading <see cref="Cust"/> entities using the 
        /// 'GetCustsById' query.
        /// </returns>
        public EntityQuery<Cust> GetCustsByIdQuery(int custId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("GetCustsByIdQuery", parameters);
            // The result goes into Custs alongside any Cust already loaded. A repeated load with
            // the same key merges into the existing entity rather than adding a duplicate.
            return base.CreateQuery<Cust>("GetCustsById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> instance to query <see cref="MaterialGroup"/> entities using the 'GetMaterialGroup' query.
        /// </summary>
        /// <returns>
        /// A new, uninitialized <see cref="EntityQuery{TEntity}"/> instance for loading <see cref="MaterialGroup"/> entities using the 
        /// 'GetMaterialGroup' query.
        /// </returns>
        public EntityQuery<MaterialGroup> GetMaterialGroupQuery() {
            this.ValidateMethod("GetMaterialGroupQuery", null);
            // Material groups load without parameters and go into the read-only MaterialGroups
            // set.
            return base.CreateQuery<MaterialGroup>("GetMaterialGroup", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> instance to query <see cref="PayTerm"/> entities using the 'GetPayTerm' query.
        /// </summary>
        /// <returns>
        /// A new, uninitialized <see cref="EntityQuery{TEntity}"/> instance for loading <see cref="PayTerm"/> entities using the 
        /// 'GetPayTerm' query.
        /// </returns>
        public EntityQuery<PayTerm> GetPayTermQuery() {
            this.ValidateMethod("GetPayTermQuery", null);
            // Pay terms load without parameters and go into the read-only PayTerms set.
            return base.CreateQuery<PayTerm>("GetPayTerm", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The byte array is serialised whole into the request, so large inputs make the
            // request larger in proportion. A null array is passed through as null for the server
            // to handle.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is true, so the call is sent as a POST rather than a GET. The
            // callback runs when the server replies or fails; a failure shows in the operation's
            // Error property.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{TValue}"/>.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramValues);
            // This overload passes no callback or user state. The caller must watch the returned
            // operation's Completed event or its Value. The cast is valid because the return type
            // passed in is byte[].
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8String' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This mirrors ConvertTextBytesToUTF8 but returns the decoded text as a string instead
            // of bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8String' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{TValue}"/>.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetBasicSetting' operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetBasicSetting' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed through to the server unchanged. What the server does with
            // it decides whether a missing setting comes back as a fault or as a returned value.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetBasicSetting' operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetBasicSetting' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{TValue}"/>.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramValues);
            // The cast matches because the return type passed in is string.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetCompanySetting' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The order of keys does not matter to the call, but each name must appear once.
            // Dictionary.Add throws on a duplicate key before anything is sent.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetCompanySetting' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{TValue}"/>.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("compId", compId);
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCustCheckCreditMax operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="userID">The value for the 'userID' parameter of the 'GetCustCheckCreditMax' operation.</param>
        /// <param name="custID">The value for the 'custID' parameter of the 'GetCustCheckCreditMax' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<int> GetCustCheckCreditMax(int userID, int custID, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            parameters.Add("custID", custID);
            this.ValidateMethod("GetCustCheckCreditMax", parameters);
            // The result is an int, so a reply the server does not produce leaves Value at its
            // default of 0 until the operation completes. Read Value only after checking
            // IsComplete and HasError.
            return this.InvokeOperation<int>("GetCustCheckCreditMax", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCustCheckCreditMax operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="userID">The value for the 'userID' parameter of the 'GetCustCheckCreditMax' operation.</param>
        /// <param name="custID">The value for the 'custID' parameter of the 'GetCustCheckCreditMax' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{TValue}"/>.</returns>
        public InvokeOperation<int> GetCustCheckCreditMax(int userID, int custID) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("userID", userID);
            paramValues.Add("custID", custID);
            this.ValidateMethod("GetCustCheckCreditMax", paramValues);
            // The cast matches because the return type passed in is int.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetCustCheckCreditMax", typeof(int), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCustNameBasedOncusId operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="custId">The value for the 'custId' parameter of the 'GetCustNameBasedOncusId' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetCustNameBasedOncusId(int custId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("GetCustNameBasedOncusId", parameters);
            return this.InvokeOperation<string>("GetCustNameBasedOncusId", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCustNameBasedOncusId operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="custId">The value for the 'custId' parameter of the 'GetCustNameBasedOncusId' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{TValue}"/>.</returns>
        public InvokeOperation<string> GetCustNameBasedOncusId(int custId) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("custId", custId);
            this.ValidateMethod("GetCustNameBasedOncusId", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCustNameBasedOncusId", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByID' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByID' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{TValue}"/>.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is sent as a plain int with no check on this side. Any range rule is enforced
            // on the server, if at all.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{TValue}"/>.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            paramValues.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetNumOfCreatedJobByCustId operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="custId">The value for the 'custId' parameter of the 'GetNumOfCreatedJobByCustId' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<int> GetNumOfCreatedJobByCustId(int custId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("GetNumOfCreatedJobByCustId", parameters);
            // The count comes back asynchronously. Code that decides on it, such as whether a
            // customer has jobs, must wait for completion, because Value is 0 before then.
            return this.InvokeOperation<int>("GetNumOfCreatedJobByCustId", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetNumOfCreatedJobByCustId operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="custId">The value for the 'custId' parameter of the 'GetNumOfCreatedJobByCustId' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{TValue}"/>.</returns>
        public InvokeOperation<int> GetNumOfCreatedJobByCustId(int custId) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("custId", custId);
            this.ValidateMethod("GetNumOfCreatedJobByCustId", paramValues);
            // The cast matches because the return type passed in is int.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetNumOfCreatedJobByCustId", typeof(int), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the 'GetResourceSetting' operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the 'GetResourceSetting' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // resourceId and settingId are sent unchecked. A setting that is absent comes back as
            // whatever the server returns for that case.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation on the current <see cref="GeneralSetupDomainContext" />.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the 'GetResourceSetting' operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the 'GetResourceSetting' operation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{TValue}"/>.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("resourceId", resourceId);
            paramValues.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// The base DomainContext calls this once to build its container. The Resses, Currencies
        /// and other set properties all read from that container, so every entity type they expose
        /// must be registered in it.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new GeneralSetupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The container holds one EntitySet per entity type. Loads from different queries that
        /// return the same type merge into the same set, keyed by entity identity.
        /// </summary>
        internal sealed class GeneralSetupDomainContextEntityContainer : EntityContainer {
            
            public GeneralSetupDomainContextEntityContainer() {
                // EntitySetOperations.None makes Currency read-only here. Adding, removing or
                // editing a loaded Currency throws, and SubmitChanges never carries Currency
                // changes.
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                // Edit permits changes to loaded Cust entities only. Adding a new Cust or removing
                // one throws, because the Add and Remove flags are not included.
                this.CreateEntitySet<Cust>(EntitySetOperations.Edit);
                // CustomerAccess is editable on the same terms as Cust. Loaded rows can be changed
                // and submitted, but they cannot be added or removed.
                this.CreateEntitySet<CustomerAccess>(EntitySetOperations.Edit);
                // MaterialGroup, PayTerm and Ress are read-only lookups, like Currency. Making
                // them writable needs matching insert, update or delete operations on the server.
                this.CreateEntitySet<MaterialGroup>(EntitySetOperations.None);
                this.CreateEntitySet<PayTerm>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Service contract for the 'GeneralSetupDomainService' domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IGeneralSetupDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction strings must match the ones the server publishes for this
            /// operation. If either side is renamed on its own, the call fails at run time, not at
            /// compile time.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/GeneralSetupDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method must be called with the IAsyncResult returned by the matching Begin
            /// call. It returns the result or rethrows the server's fault.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/GeneralSetupDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/ConvertTextBytesToUTF8StringDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This returns the decoded text.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/GetAccountManagers", ReplyAction="http://tempuri.org/GeneralSetupDomainService/GetAccountManagersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/GetAccountManagersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetAccountManagers(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the entities together with any related included entities and the
            /// total count, if one was requested.
            /// </summary>
            QueryResult<Ress> EndGetAccountManagers(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/GeneralSetupDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This returns the setting as a string whatever its underlying type. Callers parse it
            /// themselves.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/GeneralSetupDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This returns the company setting as a string. How a failure is reported follows
            /// throwException.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/GetCurrencyList", ReplyAction="http://tempuri.org/GeneralSetupDomainService/GetCurrencyListResponse")]
            [System.ServiceModel.Web.WebGet()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/GetCurrencyListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrencyList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Currencies arrive as a QueryResult and merge into the Currencies set.
            /// </summary>
            QueryResult<Currency> EndGetCurrencyList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/GetCustCheckCreditMax", ReplyAction="http://tempuri.org/GeneralSetupDomainService/GetCustCheckCreditMaxResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/GetCustCheckCreditMaxDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustCheckCreditMax(int userID, int custID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The meaning of the returned int is set by the server; this side only passes it
            /// through.
            /// </summary>
            int EndGetCustCheckCreditMax(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/GetCustNameBasedOncusId", ReplyAction="http://tempuri.org/GeneralSetupDomainService/GetCustNameBasedOncusIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/GetCustNameBasedOncusIdDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustNameBasedOncusId(int custId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The customer name is fetched as a bare string, without loading a Cust entity into
            /// the context.
            /// </summary>
            string EndGetCustNameBasedOncusId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/GetCustomerAccess", ReplyAction="http://tempuri.org/GeneralSetupDomainService/GetCustomerAccessResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/GetCustomerAccessDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetCustomerAccess(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Access rows for the employee merge into CustomerAccesses.
            /// </summary>
            QueryResult<CustomerAccess> EndGetCustomerAccess(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/GetCustsById", ReplyAction="http://tempuri.org/GeneralSetupDomainService/GetCustsByIdResponse")]
            [System.ServiceModel.Web.WebGet()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/GetCustsByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustsById(int custId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Customers returned for the given id merge into Custs, where they can be edited and
            /// submitted.
            /// </summary>
            QueryResult<Cust> EndGetCustsById(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/GetMaterialGroup", ReplyAction="http://tempuri.org/GeneralSetupDomainService/GetMaterialGroupResponse")]
            [System.ServiceModel.Web.WebGet()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/GetMaterialGroupDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterialGroup(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Material groups merge into the read-only MaterialGroups set.
            /// </summary>
            QueryResult<MaterialGroup> EndGetMaterialGroup(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/GeneralSetupDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The text is returned as the server formats it for the default language.
            /// GetMessageByIDWithLcid picks a language explicitly.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/GeneralSetupDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/GetMessageByIDWithLcidDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This returns the message text in the language chosen by lcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/GetNumOfCreatedJobByCustId", ReplyAction="http://tempuri.org/GeneralSetupDomainService/GetNumOfCreatedJobByCustIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/GetNumOfCreatedJobByCustIdDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetNumOfCreatedJobByCustId(int custId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This returns the job count as an int.
            /// </summary>
            int EndGetNumOfCreatedJobByCustId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/GetPayTerm", ReplyAction="http://tempuri.org/GeneralSetupDomainService/GetPayTermResponse")]
            [System.ServiceModel.Web.WebGet()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/GetPayTermDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayTerm(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Pay terms merge into the read-only PayTerms set.
            /// </summary>
            QueryResult<PayTerm> EndGetPayTerm(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/GeneralSetupDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This returns the resource setting as a string.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges receives every pending Cust and CustomerAccess change in one call. The
            /// server processes them as one change set and returns entries with updated values or
            /// errors.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/GeneralSetupDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralSetupDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries are matched back to the local entities, so server-assigned
            /// values and conflict or validation errors show on the entities that were submitted.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
