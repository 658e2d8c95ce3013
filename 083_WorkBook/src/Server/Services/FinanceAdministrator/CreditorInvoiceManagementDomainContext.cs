namespace WorkBook.Server.Services.FinanceAdministrator {
    
    
    /// <summary>
    /// The 'CreditorInvoiceManagementDomainContext' DomainContext.
    /// </summary>
    public sealed class CreditorInvoiceManagementDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorInvoiceManagementDomainContext"/> class.
        /// </summary>
        public CreditorInvoiceManagementDomainContext() : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<ICreditorInvoiceManagementDomainServiceContract>(new global::System.Uri("WorkBook-Server-Services-FinanceAdministrator-CreditorInvoiceManagementDomainServ" +
                            "ice.svc", global::System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorInvoiceManagementDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public CreditorInvoiceManagementDomainContext(global::System.Uri serviceUri) : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<ICreditorInvoiceManagementDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorInvoiceManagementDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="DomainContext"/>.</param>
        public CreditorInvoiceManagementDomainContext(global::System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="CreditorArpAccount"/> entities that can be updated
        /// using this <see cref="T:WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceManagementDomainContext"/>.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<CreditorArpAccount> CreditorArpAccounts {
            get {
                // The set comes from the container built in CreateEntityContainer. It is
                // registered with EntitySetOperations.None, so it is read-only on the client.
                return base.EntityContainer.GetEntitySet<CreditorArpAccount>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="EmployeeBasicList"/> entities that can be updated
        /// using this <see cref="T:WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceManagementDomainContext"/>.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<EmployeeBasicList> EmployeeBasicLists {
            get {
                // The set is filled only by GetEmployeeBasicListsQuery loads, and entities stay
                // cached until the context is cleared.
                return base.EntityContainer.GetEntitySet<EmployeeBasicList>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="VendorInvoiceHeaderData"/> entities that can be updated
        /// using this <see cref="T:WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceManagementDomainContext"/>.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<VendorInvoiceHeaderData> VendorInvoiceHeaderDatas {
            get {
                // Header rows from every loaded company accumulate in this set. Callers filtering
                // by company must do so themselves.
                return base.EntityContainer.GetEntitySet<VendorInvoiceHeaderData>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="VendorInvoiceViewPosting"/> entities that can be updated
        /// using this <see cref="T:WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceManagementDomainContext"/>.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<VendorInvoiceViewPosting> VendorInvoiceViewPostings {
            get {
                // Postings from earlier voucher loads stay in this set. Callers must filter or
                // clear it before loading the postings of another voucher.
                return base.EntityContainer.GetEntitySet<VendorInvoiceViewPosting>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for <see cref="CreditorArpAccount"/> entities.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<CreditorArpAccount> GetCreditorArpAccountsQuery(int companyId) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // The company id is sent as is. Zero or negative values are not rejected here; what
            // they return is up to the server.
            parameters.Add("companyId", companyId);
            // Parameters are validated against the method's validation attributes. The dictionary
            // keys must match the server parameter names exactly, or the call fails.
            this.ValidateMethod("GetCreditorArpAccountsQuery", parameters);
            // The arguments are the query name, its parameters, hasSideEffects=false and
            // isComposable=true. Queries are sent as HTTP GET, matching WebGet on the contract, so
            // further Where or OrderBy clauses on the returned query run on the server.
            return base.CreateQuery<CreditorArpAccount>("GetCreditorArpAccounts", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for <see cref="EmployeeBasicList"/> entities.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<EmployeeBasicList> GetEmployeeBasicListsQuery() {
            this.ValidateMethod("GetEmployeeBasicListsQuery", null);
            // No parameters are sent, so a null dictionary is passed. This query is not filtered
            // by company.
            return base.CreateQuery<EmployeeBasicList>("GetEmployeeBasicLists", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for <see cref="VendorInvoiceHeaderData"/> entities.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<VendorInvoiceHeaderData> GetVendorInvoiceHeaderDatasQuery(int companyId) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            // The validation name has the Query suffix, while CreateQuery uses the operation name
            // without it. The two must stay paired like this.
            this.ValidateMethod("GetVendorInvoiceHeaderDatasQuery", parameters);
            // This query uses the same read-only, composable GET form as the account query.
            // Results go into VendorInvoiceHeaderDatas.
            return base.CreateQuery<VendorInvoiceHeaderData>("GetVendorInvoiceHeaderDatas", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for <see cref="VendorInvoiceViewPosting"/> entities.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<VendorInvoiceViewPosting> GetVendorInvoiceViewPostingsQuery(int companyId, string voucherNo) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            // voucherNo may be null or empty. Both are passed to the server unchanged, because
            // this method does not check them.
            parameters.Add("voucherNo", voucherNo);
            // The name passed here must match this method's own name so that validation finds the
            // right method.
            this.ValidateMethod("GetVendorInvoiceViewPostingsQuery", parameters);
            // Postings are loaded per company and voucher. Loaded entities merge into
            // VendorInvoiceViewPostings with those already present and do not replace them.
            return base.CreateQuery<VendorInvoiceViewPosting>("GetVendorInvoiceViewPostings", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8"/> operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <param name="callback">The action to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // The whole byte array travels in the request body. Large inputs increase message
            // size, and a null array is passed on without a check.
            parameters.Add("data", data);
            // Validation uses the operation name and throws before any request is sent.
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Invoke operations pass hasSideEffects=true, so they are sent as POST and not as a
            // cacheable GET, which suits a byte-array payload. The callback runs when the call
            // completes or fails, and must check HasError.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8"/> operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // The dictionary is rebuilt on every call, so repeated calls share no state.
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload has no callback. The caller observes the returned operation's
            // Completed event or Value. The cast is needed because the non-generic base overload
            // returns InvokeOperation.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8String"/> operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <param name="callback">The action to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // The operation name must match the contract's Begin/End pair.
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The result is the decoded string and not bytes. Otherwise it behaves like the
            // byte-array version above.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8String"/> operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This overload has no callback and is cast to the typed operation, like the other
            // overloads without callbacks.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetBasicSetting"/> operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <param name="callback">The action to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded. Whether a missing setting raises a fault or gives
            // a default value is decided by the server.
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            // Settings are read through an invoke operation, so the value is returned directly and
            // never enters an entity set.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetBasicSetting"/> operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // The same validation as the callback overload, with the same operation name.
            base.ValidateMethod("GetBasicSetting", parameters);
            // This overload has no callback. The string result is available on Value only after
            // the operation completes.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetCompanySetting"/> operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <param name="callback">The action to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // The parameter is named compId here but companyId in the queries. The dictionary key
            // must keep the server's exact name.
            parameters.Add("throwException", throwException);
            // If validation fails, this throws on the calling thread and no request is made.
            base.ValidateMethod("GetCompanySetting", parameters);
            // This is the company-scoped form of GetBasicSetting and follows the same
            // throwException handling.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetCompanySetting"/> operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // The parameter order in the dictionary does not matter. The names are what bind.
            base.ValidateMethod("GetCompanySetting", parameters);
            // This overload has no callback and is cast to the typed operation.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByID"/> operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <param name="callback">The action to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The message id is not range-checked on the client.
            base.ValidateMethod("GetMessageByID", parameters);
            // Returns the message text for an id. The language used is decided on the server,
            // unlike GetMessageByIDWithLcid.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByID"/> operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The message id is not range-checked here either.
            base.ValidateMethod("GetMessageByID", parameters);
            // This overload has no callback and is cast to the typed operation.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByIDWithLcid"/> operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <param name="lcid">The value of the 'lcid' parameter.</param>
        /// <param name="callback">The action to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid picks the language of the message. It is forwarded without checking whether
            // it is a known culture.
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This is the explicit-culture form of GetMessageByID.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByIDWithLcid"/> operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <param name="lcid">The value of the 'lcid' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            // Both values go to the server without conversion.
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This overload has no callback and is cast to the typed operation.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetResourceSetting"/> operation.
        /// </summary>
        /// <param name="resourceId">The value of the 'resourceId' parameter.</param>
        /// <param name="settingId">The value of the 'settingId' parameter.</param>
        /// <param name="callback">The action to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // resourceId and settingId are plain ints. No client-side validation attributes apply.
            parameters.Add("resourceId", resourceId);
            // Both ids are sent as given. Unknown ids are handled by the server.
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            // Settings are read through an invoke operation and never enter an entity set.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetResourceSetting"/> operation.
        /// </summary>
        /// <param name="resourceId">The value of the 'resourceId' parameter.</param>
        /// <param name="settingId">The value of the 'settingId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            // The same validation as the callback overload.
            base.ValidateMethod("GetResourceSetting", parameters);
            // This overload has no callback and is cast to the typed operation.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        protected override global::System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            // Called by the base DomainContext when the container is first needed. The returned
            // container decides which entity types and operations this context supports.
            return new CreditorInvoiceManagementDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The entity container holding the entity sets of this <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class CreditorInvoiceManagementDomainContextEntityContainer : global::System.ServiceModel.DomainServices.Client.EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="CreditorInvoiceManagementDomainContextEntityContainer"/> class.
            /// </summary>
            public CreditorInvoiceManagementDomainContextEntityContainer() {
                // Entity sets must be registered here before any query runs. A type returned by
                // the server without a registered set cannot be loaded into this context.
                this.CreateEntitySet<CreditorArpAccount>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<EmployeeBasicList>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Every set here uses EntitySetOperations.None, so the client cannot add, edit or
                // remove these entities. They are read-only results, and changes through these
                // sets throw instead of being submitted.
                this.CreateEntitySet<VendorInvoiceHeaderData>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<VendorInvoiceViewPosting>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Contains the service operation contracts for methods on this <see cref="DomainContext"/>.
        /// </summary>
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface ICreditorInvoiceManagementDomainServiceContract {
            
            /// <summary>
            /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for <see cref="CreditorArpAccount"/> entities.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state used when invoking the operation asynchronously.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetCreditorArpAccounts", ReplyAction="http://tempuri.org/CreditorInvoiceManagementDomainService/GetCreditorArpAccountsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetCreditorArpAccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetCreditorArpAccounts(int companyId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to query for <see cref="CreditorArpAccount"/> entities.
            /// </summary>
            /// <param name="result">Call results.</param>
            /// <returns>The entities returned by the query.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<CreditorArpAccount> EndGetCreditorArpAccounts(global::System.IAsyncResult result);
            
            /// <summary>
            /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for <see cref="EmployeeBasicList"/> entities.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state used when invoking the operation asynchronously.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetEmployeeBasicLists", ReplyAction="http://tempuri.org/CreditorInvoiceManagementDomainService/GetEmployeeBasicListsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetEmployeeBasicListsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetEmployeeBasicLists(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to query for <see cref="EmployeeBasicList"/> entities.
            /// </summary>
            /// <param name="result">Call results.</param>
            /// <returns>The entities returned by the query.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<EmployeeBasicList> EndGetEmployeeBasicLists(global::System.IAsyncResult result);
            
            /// <summary>
            /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for <see cref="VendorInvoiceHeaderData"/> entities.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state used when invoking the operation asynchronously.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetVendorInvoiceHeaderDatas", ReplyAction="http://tempuri.org/CreditorInvoiceManagementDomainService/GetVendorInvoiceHeaderDatasResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetVendorInvoiceHeaderDatasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetVendorInvoiceHeaderDatas(int companyId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to query for <see cref="VendorInvoiceHeaderData"/> entities.
            /// </summary>
            /// <param name="result">Call results.</param>
            /// <returns>The entities returned by the query.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<VendorInvoiceHeaderData> EndGetVendorInvoiceHeaderDatas(global::System.IAsyncResult result);
            
            /// <summary>
            /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query for <see cref="VendorInvoiceViewPosting"/> entities.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state used when invoking the operation asynchronously.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetVendorInvoiceViewPostings", ReplyAction="http://tempuri.org/CreditorInvoiceManagementDomainService/GetVendorInvoiceViewPostingsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetVendorInvoiceViewPostingsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetVendorInvoiceViewPostings(int companyId, string voucherNo, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to query for <see cref="VendorInvoiceViewPosting"/> entities.
            /// </summary>
            /// <param name="result">Call results.</param>
            /// <returns>The entities returned by the query.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<VendorInvoiceViewPosting> EndGetVendorInvoiceViewPostings(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The value of the 'data' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state used when invoking the operation asynchronously.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceManagementDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/CreditorInvoiceManagementDomainService/ConvertTextBytesToUTF8Resp" +
                "onse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceManagementDomainService/ConvertTextBytesToUTF8DomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">Call results.</param>
            /// <returns>The result of the 'ConvertTextBytesToUTF8' operation.</returns>
            byte[] EndConvertTextBytesToUTF8(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The value of the 'data' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state used when invoking the operation asynchronously.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceManagementDomainService/ConvertTextBytesToUTF8Stri" +
                "ng", ReplyAction="http://tempuri.org/CreditorInvoiceManagementDomainService/ConvertTextBytesToUTF8StringResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceManagementDomainService/ConvertTextBytesToUTF8StringDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">Call results.</param>
            /// <returns>The result of the 'ConvertTextBytesToUTF8String' operation.</returns>
            string EndConvertTextBytesToUTF8String(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The value of the 'throwException' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state used when invoking the operation asynchronously.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CreditorInvoiceManagementDomainService/GetBasicSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetBasicSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">Call results.</param>
            /// <returns>The result of the 'GetBasicSetting' operation.</returns>
            string EndGetBasicSetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The value of the 'throwException' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state used when invoking the operation asynchronously.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/CreditorInvoiceManagementDomainService/GetCompanySettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetCompanySettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">Call results.</param>
            /// <returns>The result of the 'GetCompanySetting' operation.</returns>
            string EndGetCompanySetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value of the 'messageID' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state used when invoking the operation asynchronously.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CreditorInvoiceManagementDomainService/GetMessageByIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetMessageByIDDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByID(int messageID, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">Call results.</param>
            /// <returns>The result of the 'GetMessageByID' operation.</returns>
            string EndGetMessageByID(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value of the 'messageID' parameter.</param>
            /// <param name="lcid">The value of the 'lcid' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state used when invoking the operation asynchronously.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetMessageByIDWithLc" +
                "id", ReplyAction="http://tempuri.org/CreditorInvoiceManagementDomainService/GetMessageByIDWithLcidResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">Call results.</param>
            /// <returns>The result of the 'GetMessageByIDWithLcid' operation.</returns>
            string EndGetMessageByIDWithLcid(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The value of the 'resourceId' parameter.</param>
            /// <param name="settingId">The value of the 'settingId' parameter.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state used when invoking the operation asynchronously.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetResourceSetting" +
                "", ReplyAction="http://tempuri.org/CreditorInvoiceManagementDomainService/GetResourceSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceManagementDomainService/GetResourceSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">Call results.</param>
            /// <returns>The result of the 'GetResourceSetting' operation.</returns>
            string EndGetResourceSetting(global::System.IAsyncResult result);
        }
    }
}
