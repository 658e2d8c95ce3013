namespace WorkBook.Server.Services.Setup.Finance {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The VATSettingDomainContext is the DomainContext for the VATSettingDomainService.
    /// </summary>
    public sealed class VATSettingDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VATSettingDomainContext"/> class.
        /// </summary>
        public VATSettingDomainContext() : 
                this(new WebDomainClient<VATSettingDomainContext.IVATSettingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Finance-VATSettingDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VATSettingDomainContext"/> class.
        /// </summary>
        public VATSettingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<VATSettingDomainContext.IVATSettingDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VATSettingDomainContext"/> class.
        /// </summary>
        public VATSettingDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ActVat"/> entities.
        /// </summary>
        public EntitySet<ActVat> ActVats {
            // This and the other set getters look the set up in the container each time instead of
            // caching it, so they always return the same set that loads and submits write to.
            get {
                return this.EntityContainer.GetEntitySet<ActVat>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ArpVat"/> entities.
        /// </summary>
        public EntitySet<ArpVat> ArpVats {
            get {
                return this.EntityContainer.GetEntitySet<ArpVat>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="FinAccount"/> entities.
        /// </summary>
        public EntitySet<FinAccount> FinAccounts {
            get {
                return this.EntityContainer.GetEntitySet<FinAccount>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="VatCombination"/> entities.
        /// </summary>
        public EntitySet<VatCombination> VatCombinations {
            get {
                return this.EntityContainer.GetEntitySet<VatCombination>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="VatRate"/> entities.
        /// </summary>
        public EntitySet<VatRate> VatRates {
            get {
                return this.EntityContainer.GetEntitySet<VatRate>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="VATReturnCode"/> entities.
        /// </summary>
        public EntitySet<VATReturnCode> VATReturnCodes {
            get {
                return this.EntityContainer.GetEntitySet<VATReturnCode>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ActVat"/> entities using the
        /// GetActVatByCompanyId operation.
        /// </summary>
        /// <param name="compId">The value of the CompId parameter for this query.</param>
        public EntityQuery<ActVat> GetActVatByCompanyIdQuery(int compId) {
            // The parameter names must match the server operation's parameter names exactly, since
            // they are passed by name; renaming one on only one side breaks the call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // ValidateMethod runs the validation declared for this query against the parameters
            // and throws before any request is sent when they are invalid.
            this.ValidateMethod("GetActVatByCompanyIdQuery", parameters);
            // The false argument marks the query as having no side effects, so it may be sent as
            // an HTTP GET, matching the WebGet attribute on the contract; true marks the result as
            // a composable entity query that can be further filtered before loading.
            return base.CreateQuery<ActVat>("GetActVatByCompanyId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ActVat"/> entities using the
        /// GetActVats operation.
        /// </summary>
        public EntityQuery<ActVat> GetActVatsQuery() {
            // Queries without parameters pass null for the parameter dictionary instead of an
            // empty one.
            this.ValidateMethod("GetActVatsQuery", null);
            return base.CreateQuery<ActVat>("GetActVats", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ArpVat"/> entities using the
        /// GetArpVatByCompanyId operation.
        /// </summary>
        /// <param name="compId">The value of the CompId parameter for this query.</param>
        public EntityQuery<ArpVat> GetArpVatByCompanyIdQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetArpVatByCompanyIdQuery", parameters);
            return base.CreateQuery<ArpVat>("GetArpVatByCompanyId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ArpVat"/> entities using the
        /// GetArpVats operation.
        /// </summary>
        public EntityQuery<ArpVat> GetArpVatsQuery() {
            this.ValidateMethod("GetArpVatsQuery", null);
            return base.CreateQuery<ArpVat>("GetArpVats", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="FinAccount"/> entities using the
        /// GetFinAccountByCompanyId operation.
        /// </summary>
        /// <param name="compId">The value of the CompId parameter for this query.</param>
        /// <param name="accTypes">The value of the AccTypes parameter for this query.</param>
        public EntityQuery<FinAccount> GetFinAccountByCompanyIdQuery(int compId, IEnumerable<int> accTypes) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // accTypes is sent as given; since this query goes over HTTP GET, the whole sequence
            // becomes part of the request, so a long list makes a long request.
            parameters.Add("accTypes", accTypes);
            this.ValidateMethod("GetFinAccountByCompanyIdQuery", parameters);
            return base.CreateQuery<FinAccount>("GetFinAccountByCompanyId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="VatCombination"/> entities using the
        /// GetVatCombinationByCompanyId operation.
        /// </summary>
        /// <param name="compId">The value of the CompId parameter for this query.</param>
        public EntityQuery<VatCombination> GetVatCombinationByCompanyIdQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetVatCombinationByCompanyIdQuery", parameters);
            return base.CreateQuery<VatCombination>("GetVatCombinationByCompanyId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="VatRate"/> entities using the
        /// GetVatRates operation.
        /// </summary>
        public EntityQuery<VatRate> GetVatRatesQuery() {
            this.ValidateMethod("GetVatRatesQuery", null);
            return base.CreateQuery<VatRate>("GetVatRates", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="VatRate"/> entities using the
        /// GetVatRatesByHdrId operation.
        /// </summary>
        /// <param name="vatHdrId">The value of the VatHdrId parameter for this query.</param>
        public EntityQuery<VatRate> GetVatRatesByHdrIdQuery(int vatHdrId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("vatHdrId", vatHdrId);
            this.ValidateMethod("GetVatRatesByHdrIdQuery", parameters);
            return base.CreateQuery<VatRate>("GetVatRatesByHdrId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="VATReturnCode"/> entities using the
        /// GetVATReturnCodes operation.
        /// </summary>
        public EntityQuery<VATReturnCode> GetVATReturnCodesQuery() {
            this.ValidateMethod("GetVATReturnCodesQuery", null);
            return base.CreateQuery<VATReturnCode>("GetVATReturnCodes", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the Data parameter for this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object used for the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Invoke operations pass true as the side-effects flag, so unlike the queries they are
            // never sent as GET and their results are not cached.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the Data parameter for this operation.</param>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The overload without a callback casts the untyped operation to the typed one, so
            // Value is read from the returned operation once it completes rather than in a
            // callback.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the Data parameter for this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object used for the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the Data parameter for this operation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the NameOrNumber parameter for this operation.</param>
        /// <param name="throwException">The value of the ThrowException parameter for this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object used for the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is passed on to the server as given; what the server returns for a
            // missing setting when it is false is decided there, not here.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the NameOrNumber parameter for this operation.</param>
        /// <param name="throwException">The value of the ThrowException parameter for this operation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the CompId parameter for this operation.</param>
        /// <param name="nameOrNumber">The value of the NameOrNumber parameter for this operation.</param>
        /// <param name="throwException">The value of the ThrowException parameter for this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object used for the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the CompId parameter for this operation.</param>
        /// <param name="nameOrNumber">The value of the NameOrNumber parameter for this operation.</param>
        /// <param name="throwException">The value of the ThrowException parameter for this operation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the MessageID parameter for this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object used for the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the MessageID parameter for this operation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the MessageID parameter for this operation.</param>
        /// <param name="lcid">The value of the Lcid parameter for this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object used for the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the MessageID parameter for this operation.</param>
        /// <param name="lcid">The value of the Lcid parameter for this operation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the ResourceId parameter for this operation.</param>
        /// <param name="settingId">The value of the SettingId parameter for this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object used for the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the ResourceId parameter for this operation.</param>
        /// <param name="settingId">The value of the SettingId parameter for this operation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the VatCheckDelete operation.
        /// </summary>
        /// <param name="vatType">The value of the VatType parameter for this operation.</param>
        /// <param name="deleteVatid">The value of the DeleteVatid parameter for this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object used for the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<int> VatCheckDelete(System.Nullable<bool> vatType, System.Nullable<int> deleteVatid, Action<InvokeOperation<int>> callback, object userState) {
            // vatType and deleteVatid are nullable and a null is sent as is; the result is an int
            // whose meaning is set by the server operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("vatType", vatType);
            parameters.Add("deleteVatid", deleteVatid);
            this.ValidateMethod("VatCheckDelete", parameters);
            // The returned operation must be checked for HasError before Value is read, since a
            // server fault ends the operation with an error rather than a value.
            return this.InvokeOperation<int>("VatCheckDelete", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the VatCheckDelete operation.
        /// </summary>
        /// <param name="vatType">The value of the VatType parameter for this operation.</param>
        /// <param name="deleteVatid">The value of the DeleteVatid parameter for this operation.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<int> VatCheckDelete(System.Nullable<bool> vatType, System.Nullable<int> deleteVatid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("vatType", vatType);
            parameters.Add("deleteVatid", deleteVatid);
            this.ValidateMethod("VatCheckDelete", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("VatCheckDelete", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the VatImplementStandard operation.
        /// </summary>
        /// <param name="compId">The value of the CompId parameter for this operation.</param>
        /// <param name="purchaseVatAccId">The value of the PurchaseVatAccId parameter for this operation.</param>
        /// <param name="salesVatAccId">The value of the SalesVatAccId parameter for this operation.</param>
        /// <param name="vatDebitAccId">The value of the VatDebitAccId parameter for this operation.</param>
        /// <param name="vatCreditAccId">The value of the VatCreditAccId parameter for this operation.</param>
        /// <param name="foreignVATDebitAccID">The value of the ForeignVATDebitAccID parameter for this operation.</param>
        /// <param name="foreignVATCreditAccID">The value of the ForeignVATCreditAccID parameter for this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object used for the invocation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation VatImplementStandard(System.Nullable<int> compId, System.Nullable<int> purchaseVatAccId, System.Nullable<int> salesVatAccId, System.Nullable<int> vatDebitAccId, System.Nullable<int> vatCreditAccId, System.Nullable<int> foreignVATDebitAccID, System.Nullable<int> foreignVATCreditAccID, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("purchaseVatAccId", purchaseVatAccId);
            parameters.Add("salesVatAccId", salesVatAccId);
            parameters.Add("vatDebitAccId", vatDebitAccId);
            parameters.Add("vatCreditAccId", vatCreditAccId);
            parameters.Add("foreignVATDebitAccID", foreignVATDebitAccID);
            parameters.Add("foreignVATCreditAccID", foreignVATCreditAccID);
            this.ValidateMethod("VatImplementStandard", parameters);
            // typeof(void) means no value comes back; success or failure is seen only through the
            // operation's error state.
            return this.InvokeOperation("VatImplementStandard", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the VatImplementStandard operation.
        /// </summary>
        /// <param name="compId">The value of the CompId parameter for this operation.</param>
        /// <param name="purchaseVatAccId">The value of the PurchaseVatAccId parameter for this operation.</param>
        /// <param name="salesVatAccId">The value of the SalesVatAccId parameter for this operation.</param>
        /// <param name="vatDebitAccId">The value of the VatDebitAccId parameter for this operation.</param>
        /// <param name="vatCreditAccId">The value of the VatCreditAccId parameter for this operation.</param>
        /// <param name="foreignVATDebitAccID">The value of the ForeignVATDebitAccID parameter for this operation.</param>
        /// <param name="foreignVATCreditAccID">The value of the ForeignVATCreditAccID parameter for this operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation VatImplementStandard(System.Nullable<int> compId, System.Nullable<int> purchaseVatAccId, System.Nullable<int> salesVatAccId, System.Nullable<int> vatDebitAccId, System.Nullable<int> vatCreditAccId, System.Nullable<int> foreignVATDebitAccID, System.Nullable<int> foreignVATCreditAccID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("purchaseVatAccId", purchaseVatAccId);
            parameters.Add("salesVatAccId", salesVatAccId);
            parameters.Add("vatDebitAccId", vatDebitAccId);
            parameters.Add("vatCreditAccId", vatCreditAccId);
            parameters.Add("foreignVATDebitAccID", foreignVATDebitAccID);
            parameters.Add("foreignVATCreditAccID", foreignVATCreditAccID);
            this.ValidateMethod("VatImplementStandard", parameters);
            return this.InvokeOperation("VatImplementStandard", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the VatImplementStandardInitialCheck operation.
        /// </summary>
        /// <param name="compId">The value of the CompId parameter for this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object used for the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<int> VatImplementStandardInitialCheck(int compId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("VatImplementStandardInitialCheck", parameters);
            return this.InvokeOperation<int>("VatImplementStandardInitialCheck", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the VatImplementStandardInitialCheck operation.
        /// </summary>
        /// <param name="compId">The value of the CompId parameter for this operation.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation<int> VatImplementStandardInitialCheck(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("VatImplementStandardInitialCheck", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("VatImplementStandardInitialCheck", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the VatImplementStandardPart2 operation.
        /// </summary>
        /// <param name="compId">The value of the CompId parameter for this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object used for the invocation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation VatImplementStandardPart2(System.Nullable<int> compId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("VatImplementStandardPart2", parameters);
            // Part2 takes only the company id; it is a separate call, so callers must start it
            // once the first step's operation has completed, not in parallel.
            return this.InvokeOperation("VatImplementStandardPart2", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the VatImplementStandardPart2 operation.
        /// </summary>
        /// <param name="compId">The value of the CompId parameter for this operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation VatImplementStandardPart2(System.Nullable<int> compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("VatImplementStandardPart2", parameters);
            return this.InvokeOperation("VatImplementStandardPart2", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the VatReplace operation.
        /// </summary>
        /// <param name="vatType">The value of the VatType parameter for this operation.</param>
        /// <param name="deleteVatid">The value of the DeleteVatid parameter for this operation.</param>
        /// <param name="replacementVatId">The value of the ReplacementVatId parameter for this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object used for the invocation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation VatReplace(bool vatType, System.Nullable<int> deleteVatid, System.Nullable<int> replacementVatId, Action<InvokeOperation> callback, object userState) {
            // Unlike VatCheckDelete, vatType here is a plain bool and can't be null, while both
            // VAT ids can be.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("vatType", vatType);
            parameters.Add("deleteVatid", deleteVatid);
            parameters.Add("replacementVatId", replacementVatId);
            this.ValidateMethod("VatReplace", parameters);
            // The replacement is done entirely on the server; entities already loaded into this
            // context are not refreshed, so they should be reloaded after it completes.
            return this.InvokeOperation("VatReplace", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the VatReplace operation.
        /// </summary>
        /// <param name="vatType">The value of the VatType parameter for this operation.</param>
        /// <param name="deleteVatid">The value of the DeleteVatid parameter for this operation.</param>
        /// <param name="replacementVatId">The value of the ReplacementVatId parameter for this operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to manage the asynchronous invocation.</returns>
        public InvokeOperation VatReplace(bool vatType, System.Nullable<int> deleteVatid, System.Nullable<int> replacementVatId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("vatType", vatType);
            parameters.Add("deleteVatid", deleteVatid);
            parameters.Add("replacementVatId", replacementVatId);
            this.ValidateMethod("VatReplace", parameters);
            return this.InvokeOperation("VatReplace", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The container created here fixes which entity types this context can hold and which
        /// changes each one may take; a type that is not registered in it cannot be loaded or
        /// tracked.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new VATSettingDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service contract for VATSettingDomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IVATSettingDomainServiceContract {
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The value of the Data parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/VATSettingDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>An <see cref="InvokeCompletedResult{Byte}"/> containing the results of the invocation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The value of the Data parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/ConvertTextBytesToUTF8StringDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/VATSettingDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>An <see cref="InvokeCompletedResult{String}"/> containing the results of the invocation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the GetActVatByCompanyId operation.
            /// </summary>
            /// <param name="compId">The value of the CompId parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/GetActVatByCompanyIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/GetActVatByCompanyId", ReplyAction="http://tempuri.org/VATSettingDomainService/GetActVatByCompanyIdResponse")]
            System.IAsyncResult BeginGetActVatByCompanyId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetActVatByCompanyId operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult{ActVat}"/> containing the results of the invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ActVat> EndGetActVatByCompanyId(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the GetActVats operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/GetActVatsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/GetActVats", ReplyAction="http://tempuri.org/VATSettingDomainService/GetActVatsResponse")]
            System.IAsyncResult BeginGetActVats(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetActVats operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult{ActVat}"/> containing the results of the invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ActVat> EndGetActVats(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the GetArpVatByCompanyId operation.
            /// </summary>
            /// <param name="compId">The value of the CompId parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/GetArpVatByCompanyIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/GetArpVatByCompanyId", ReplyAction="http://tempuri.org/VATSettingDomainService/GetArpVatByCompanyIdResponse")]
            System.IAsyncResult BeginGetArpVatByCompanyId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetArpVatByCompanyId operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult{ArpVat}"/> containing the results of the invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpVat> EndGetArpVatByCompanyId(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the GetArpVats operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/GetArpVatsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/GetArpVats", ReplyAction="http://tempuri.org/VATSettingDomainService/GetArpVatsResponse")]
            System.IAsyncResult BeginGetArpVats(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetArpVats operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult{ArpVat}"/> containing the results of the invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpVat> EndGetArpVats(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The value of the NameOrNumber parameter for this operation.</param>
            /// <param name="throwException">The value of the ThrowException parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/VATSettingDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>An <see cref="InvokeCompletedResult{String}"/> containing the results of the invocation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The value of the CompId parameter for this operation.</param>
            /// <param name="nameOrNumber">The value of the NameOrNumber parameter for this operation.</param>
            /// <param name="throwException">The value of the ThrowException parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/VATSettingDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>An <see cref="InvokeCompletedResult{String}"/> containing the results of the invocation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the GetFinAccountByCompanyId operation.
            /// </summary>
            /// <param name="compId">The value of the CompId parameter for this operation.</param>
            /// <param name="accTypes">The value of the AccTypes parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/GetFinAccountByCompanyIdDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/GetFinAccountByCompanyId", ReplyAction="http://tempuri.org/VATSettingDomainService/GetFinAccountByCompanyIdResponse")]
            System.IAsyncResult BeginGetFinAccountByCompanyId(int compId, System.Collections.Generic.IEnumerable<int> accTypes, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetFinAccountByCompanyId operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult{FinAccount}"/> containing the results of the invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<FinAccount> EndGetFinAccountByCompanyId(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The value of the MessageID parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/VATSettingDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>An <see cref="InvokeCompletedResult{String}"/> containing the results of the invocation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The value of the MessageID parameter for this operation.</param>
            /// <param name="lcid">The value of the Lcid parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/VATSettingDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>An <see cref="InvokeCompletedResult{String}"/> containing the results of the invocation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The value of the ResourceId parameter for this operation.</param>
            /// <param name="settingId">The value of the SettingId parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/VATSettingDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>An <see cref="InvokeCompletedResult{String}"/> containing the results of the invocation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the GetVatCombinationByCompanyId operation.
            /// </summary>
            /// <param name="compId">The value of the CompId parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/GetVatCombinationByCompanyIdDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/GetVatCombinationByCompanyId", ReplyAction="http://tempuri.org/VATSettingDomainService/GetVatCombinationByCompanyIdResponse")]
            System.IAsyncResult BeginGetVatCombinationByCompanyId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetVatCombinationByCompanyId operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult{VatCombination}"/> containing the results of the invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<VatCombination> EndGetVatCombinationByCompanyId(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the GetVatRates operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/GetVatRatesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/GetVatRates", ReplyAction="http://tempuri.org/VATSettingDomainService/GetVatRatesResponse")]
            System.IAsyncResult BeginGetVatRates(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetVatRates operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult{VatRate}"/> containing the results of the invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<VatRate> EndGetVatRates(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the GetVatRatesByHdrId operation.
            /// </summary>
            /// <param name="vatHdrId">The value of the VatHdrId parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/GetVatRatesByHdrIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/GetVatRatesByHdrId", ReplyAction="http://tempuri.org/VATSettingDomainService/GetVatRatesByHdrIdResponse")]
            System.IAsyncResult BeginGetVatRatesByHdrId(int vatHdrId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetVatRatesByHdrId operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult{VatRate}"/> containing the results of the invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<VatRate> EndGetVatRatesByHdrId(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the GetVATReturnCodes operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/GetVATReturnCodesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/GetVATReturnCodes", ReplyAction="http://tempuri.org/VATSettingDomainService/GetVATReturnCodesResponse")]
            System.IAsyncResult BeginGetVATReturnCodes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetVATReturnCodes operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>A <see cref="QueryResult{VATReturnCode}"/> containing the results of the invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<VATReturnCode> EndGetVATReturnCodes(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the VatCheckDelete operation.
            /// </summary>
            /// <param name="vatType">The value of the VatType parameter for this operation.</param>
            /// <param name="deleteVatid">The value of the DeleteVatid parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/VatCheckDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/VatCheckDelete", ReplyAction="http://tempuri.org/VATSettingDomainService/VatCheckDeleteResponse")]
            System.IAsyncResult BeginVatCheckDelete(System.Nullable<bool> vatType, System.Nullable<int> deleteVatid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the VatCheckDelete operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>An <see cref="InvokeCompletedResult{Int32}"/> containing the results of the invocation.</returns>
            int EndVatCheckDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the VatImplementStandard operation.
            /// </summary>
            /// <param name="compId">The value of the CompId parameter for this operation.</param>
            /// <param name="purchaseVatAccId">The value of the PurchaseVatAccId parameter for this operation.</param>
            /// <param name="salesVatAccId">The value of the SalesVatAccId parameter for this operation.</param>
            /// <param name="vatDebitAccId">The value of the VatDebitAccId parameter for this operation.</param>
            /// <param name="vatCreditAccId">The value of the VatCreditAccId parameter for this operation.</param>
            /// <param name="foreignVATDebitAccID">The value of the ForeignVATDebitAccID parameter for this operation.</param>
            /// <param name="foreignVATCreditAccID">The value of the ForeignVATCreditAccID parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/VatImplementStandardDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/VatImplementStandard", ReplyAction="http://tempuri.org/VATSettingDomainService/VatImplementStandardResponse")]
            System.IAsyncResult BeginVatImplementStandard(System.Nullable<int> compId, System.Nullable<int> purchaseVatAccId, System.Nullable<int> salesVatAccId, System.Nullable<int> vatDebitAccId, System.Nullable<int> vatCreditAccId, System.Nullable<int> foreignVATDebitAccID, System.Nullable<int> foreignVATCreditAccID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the VatImplementStandard operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            void EndVatImplementStandard(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the VatImplementStandardInitialCheck operation.
            /// </summary>
            /// <param name="compId">The value of the CompId parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/VatImplementStandardInitialCheckDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/VatImplementStandardInitialCheck", ReplyAction="http://tempuri.org/VATSettingDomainService/VatImplementStandardInitialCheckResponse")]
            System.IAsyncResult BeginVatImplementStandardInitialCheck(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the VatImplementStandardInitialCheck operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>An <see cref="InvokeCompletedResult{Int32}"/> containing the results of the invocation.</returns>
            int EndVatImplementStandardInitialCheck(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the VatImplementStandardPart2 operation.
            /// </summary>
            /// <param name="compId">The value of the CompId parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/VatImplementStandardPart2DomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/VatImplementStandardPart2", ReplyAction="http://tempuri.org/VATSettingDomainService/VatImplementStandardPart2Response")]
            System.IAsyncResult BeginVatImplementStandardPart2(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the VatImplementStandardPart2 operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            void EndVatImplementStandardPart2(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the VatReplace operation.
            /// </summary>
            /// <param name="vatType">The value of the VatType parameter for this operation.</param>
            /// <param name="deleteVatid">The value of the DeleteVatid parameter for this operation.</param>
            /// <param name="replacementVatId">The value of the ReplacementVatId parameter for this operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/VatReplace", ReplyAction="http://tempuri.org/VATSettingDomainService/VatReplaceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/VatReplaceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginVatReplace(bool vatType, System.Nullable<int> deleteVatid, System.Nullable<int> replacementVatId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the VatReplace operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            void EndVatReplace(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a <see cref="IAsyncResult"/> that can be used to invoke the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">An <see cref="T:ObservableCollection`1"/> of <see cref="ChangeSetEntry"/> instances to be submitted to the server.</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-supplied state object used for the invocation.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to manage the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VATSettingDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VATSettingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/VATSettingDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The result of the desired asynchronous invocation.</param>
            /// <returns>A collection of <see cref="ChangeSetEntry"/> instances describing the results of the submit operation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Provides a strongly-typed container of <see cref="EntitySet{TEntity}"/> properties for each
        /// entity or child entity exposed by this <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class VATSettingDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="VATSettingDomainContextEntityContainer"/> class.
            /// </summary>
            public VATSettingDomainContextEntityContainer() {
                // Each entity set allows only the operations named here; a change set that adds,
                // edits or removes an entity beyond them is refused on the client before any
                // request is sent.
                this.CreateEntitySet<ActVat>(EntitySetOperations.All);
                this.CreateEntitySet<ArpVat>(EntitySetOperations.All);
                // FinAccount entities are read-only on the client: with no operations allowed, any
                // add, edit or delete of a loaded account fails, so accounts can be listed and
                // picked but never submitted.
                this.CreateEntitySet<FinAccount>(EntitySetOperations.None);
                // VatCombination allows edits only, so existing combinations can be changed and
                // submitted, but adding or removing one on the client is refused.
                this.CreateEntitySet<VatCombination>(EntitySetOperations.Edit);
                // VatRate and VATReturnCode allow every operation, like ActVat and ArpVat above,
                // so their sets are fully editable and submitted through SubmitChanges.
                this.CreateEntitySet<VatRate>(EntitySetOperations.All);
                this.CreateEntitySet<VATReturnCode>(EntitySetOperations.All);
            }
        }
    }
}
