namespace WorkBook.Server.Services.Setup.CompanySettings.PermanentCustomers {
    /// <summary>
    /// The 'PermanentCustomersDomainContext' class.
    /// </summary>
    public sealed class PermanentCustomersDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PermanentCustomersDomainContext"/> class.
        /// </summary>
        public PermanentCustomersDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<WorkBook.Server.Services.Setup.CompanySettings.PermanentCustomers.PermanentCustomersDomainContext.IPermanentCustomersDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-CompanySettings-PermanentCustomers-PermanentCustomer" +
                            "sDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PermanentCustomersDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public PermanentCustomersDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<WorkBook.Server.Services.Setup.CompanySettings.PermanentCustomers.PermanentCustomersDomainContext.IPermanentCustomersDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PermanentCustomersDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="System.ServiceModel.DomainServices.Client.DomainClient"/> instance to use for this <see cref="PermanentCustomersDomainContext"/>.</param>
        public PermanentCustomersDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the sets of each type of <see cref="System.ServiceModel.DomainServices.Client.Entity"/> in this <see cref="System.ServiceModel.DomainServices.Client.DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Cust> Custs {
            get {
                // The set is the single cache for this context. Every load that returns Cust
                // entities merges into it, and it lives as long as the context does.
                return this.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the sets of each type of <see cref="System.ServiceModel.DomainServices.Client.Entity"/> in this <see cref="System.ServiceModel.DomainServices.Client.DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<PermanentCust> PermanentCusts {
            get {
                // This set is shared by every GetPermanentCustomers load on this context, whatever
                // compId was used.
                return this.EntityContainer.GetEntitySet<PermanentCust>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="Cust"/> entities using the &apos;GetCustomers&apos; query method.
        /// </summary>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> instance that can be executed using <see cref="DomainContext.Load"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Cust> GetCustomersQuery() {
            this.ValidateMethod("GetCustomersQuery", null);
            // The false means the query has no side effects, so it can go as a GET, which matches
            // the WebGet on the contract. The true makes it composable: callers may add Where,
            // OrderBy, Skip or Take, and these are sent to the server to run there. Nothing is
            // fetched until the query is passed to Load.
            return base.CreateQuery<Cust>("GetCustomers", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="Cust"/> entities using the &apos;GetListCustomers&apos; query method.
        /// </summary>
        /// <param name="compId">The value for the &apos;compId&apos; parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> instance that can be executed using <see cref="DomainContext.Load"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Cust> GetListCustomersQuery(int compId) {
            // A new dictionary is built on every call, so handles from separate calls never share
            // parameter state.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // ValidateMethod runs before the query is built. It checks the named method and the
            // parameter values against the validation metadata, and throws on the calling thread
            // instead of making a round trip that would fail.
            this.ValidateMethod("GetListCustomersQuery", parameters);
            // Only compId is sent with the query. Loaded Cust entities merge by key into the same
            // Custs set that GetCustomers fills, so the set may hold rows from both queries unless
            // the caller clears it first.
            return base.CreateQuery<Cust>("GetListCustomers", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="PermanentCust"/> entities using the &apos;GetPermanentCustomers&apos; query method.
        /// </summary>
        /// <param name="compId">The value for the &apos;compId&apos; parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> instance that can be executed using <see cref="DomainContext.Load"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PermanentCust> GetPermanentCustomersQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetPermanentCustomersQuery", parameters);
            // The results land in PermanentCusts. Loading again for a different compId merges into
            // what is already loaded rather than replacing it.
            return base.CreateQuery<PermanentCust>("GetPermanentCustomers", parameters, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'CompPermanentCustAdd' operation.
        /// </summary>
        /// <param name="custId">The value for the &apos;custId&apos; argument of the &apos;CompPermanentCustAdd&apos; operation.</param>
        /// <param name="compId">The value for the &apos;compId&apos; argument of the &apos;CompPermanentCustAdd&apos; operation.</param>
        /// <param name="callback">The callback to invoke when this invocation completes. Can be null to signify no callback is necessary.</param>
        /// <param name="userState">An optional user-supplied object that will be passed to the callback method when it is invoked.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CompPermanentCustAdd(int custId, int compId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // The order of the entries does not matter, but each key must appear exactly once. A
            // repeated Add with the same key throws ArgumentException before validation runs.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("compId", compId);
            this.ValidateMethod("CompPermanentCustAdd", parameters);
            // The key strings passed to parameters.Add must match the server method's parameter
            // names exactly. ValidateMethod and the serializer look the values up by name, not by
            // position. The final true marks the call as having side effects, so it is sent as a
            // POST and never served from a cache.
            return base.InvokeOperation<int>("CompPermanentCustAdd", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'CompPermanentCustAdd' operation.
        /// </summary>
        /// <param name="custId">The value for the &apos;custId&apos; argument of the &apos;CompPermanentCustAdd&apos; operation.</param>
        /// <param name="compId">The value for the &apos;compId&apos; argument of the &apos;CompPermanentCustAdd&apos; operation.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CompPermanentCustAdd(int custId, int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("compId", compId);
            this.ValidateMethod("CompPermanentCustAdd", parameters);
            // This overload passes no callback and no user state. The caller must watch Completed,
            // or poll IsComplete, on the returned operation and read Value or Error there. The
            // untyped base call returns InvokeOperation, and the cast to the typed form relies on
            // the return type given as typeof(int).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("CompPermanentCustAdd", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'CompPermanentCustRemove' operation.
        /// </summary>
        /// <param name="custId">The value for the &apos;custId&apos; argument of the &apos;CompPermanentCustRemove&apos; operation.</param>
        /// <param name="compId">The value for the &apos;compId&apos; argument of the &apos;CompPermanentCustRemove&apos; operation.</param>
        /// <param name="removeDisplay">The value for the &apos;removeDisplay&apos; argument of the &apos;CompPermanentCustRemove&apos; operation.</param>
        /// <param name="callback">The callback to invoke when this invocation completes. Can be null to signify no callback is necessary.</param>
        /// <param name="userState">An optional user-supplied object that will be passed to the callback method when it is invoked.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CompPermanentCustRemove(int custId, int compId, bool removeDisplay, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("compId", compId);
            parameters.Add("removeDisplay", removeDisplay);
            this.ValidateMethod("CompPermanentCustRemove", parameters);
            // removeDisplay goes to the server as a plain flag. Its effect is decided by the
            // service, not by this class. The int result is only available in the callback through
            // Value, after checking HasError.
            return base.InvokeOperation<int>("CompPermanentCustRemove", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'CompPermanentCustRemove' operation.
        /// </summary>
        /// <param name="custId">The value for the &apos;custId&apos; argument of the &apos;CompPermanentCustRemove&apos; operation.</param>
        /// <param name="compId">The value for the &apos;compId&apos; argument of the &apos;CompPermanentCustRemove&apos; operation.</param>
        /// <param name="removeDisplay">The value for the &apos;removeDisplay&apos; argument of the &apos;CompPermanentCustRemove&apos; operation.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CompPermanentCustRemove(int custId, int compId, bool removeDisplay) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("compId", compId);
            parameters.Add("removeDisplay", removeDisplay);
            this.ValidateMethod("CompPermanentCustRemove", parameters);
            // This runs like the overload with a callback but has no completion hook. Check Error
            // before using Value, because a fault from the service shows up there and is not
            // thrown here.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("CompPermanentCustRemove", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the &apos;data&apos; argument of the &apos;ConvertTextBytesToUTF8&apos; operation.</param>
        /// <param name="callback">The callback to invoke when this invocation completes. Can be null to signify no callback is necessary.</param>
        /// <param name="userState">An optional user-supplied object that will be passed to the callback method when it is invoked.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte array is serialized whole into the request. An empty array is still sent.
            // The converted bytes come back as a new array in Value.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the &apos;data&apos; argument of the &apos;ConvertTextBytesToUTF8&apos; operation.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the &apos;data&apos; argument of the &apos;ConvertTextBytesToUTF8String&apos; operation.</param>
        /// <param name="callback">The callback to invoke when this invocation completes. Can be null to signify no callback is necessary.</param>
        /// <param name="userState">An optional user-supplied object that will be passed to the callback method when it is invoked.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This takes the same input as ConvertTextBytesToUTF8 but returns the decoded text
            // instead of bytes.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the &apos;data&apos; argument of the &apos;ConvertTextBytesToUTF8String&apos; operation.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the &apos;nameOrNumber&apos; argument of the &apos;GetBasicSetting&apos; operation.</param>
        /// <param name="throwException">The value for the &apos;throwException&apos; argument of the &apos;GetBasicSetting&apos; operation.</param>
        /// <param name="callback">The callback to invoke when this invocation completes. Can be null to signify no callback is necessary.</param>
        /// <param name="userState">An optional user-supplied object that will be passed to the callback method when it is invoked.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // When throwException is true, the service may fault, and the fault reaches the caller
            // through the operation's Error. It is never thrown from this call. nameOrNumber is
            // sent as a string even when it holds a number.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the &apos;nameOrNumber&apos; argument of the &apos;GetBasicSetting&apos; operation.</param>
        /// <param name="throwException">The value for the &apos;throwException&apos; argument of the &apos;GetBasicSetting&apos; operation.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the &apos;compId&apos; argument of the &apos;GetCompanySetting&apos; operation.</param>
        /// <param name="nameOrNumber">The value for the &apos;nameOrNumber&apos; argument of the &apos;GetCompanySetting&apos; operation.</param>
        /// <param name="throwException">The value for the &apos;throwException&apos; argument of the &apos;GetCompanySetting&apos; operation.</param>
        /// <param name="callback">The callback to invoke when this invocation completes. Can be null to signify no callback is necessary.</param>
        /// <param name="userState">An optional user-supplied object that will be passed to the callback method when it is invoked.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The compId scopes the lookup to one company. The throwException flag behaves as it
            // does for GetBasicSetting.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the &apos;compId&apos; argument of the &apos;GetCompanySetting&apos; operation.</param>
        /// <param name="nameOrNumber">The value for the &apos;nameOrNumber&apos; argument of the &apos;GetCompanySetting&apos; operation.</param>
        /// <param name="throwException">The value for the &apos;throwException&apos; argument of the &apos;GetCompanySetting&apos; operation.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the &apos;messageID&apos; argument of the &apos;GetMessageByID&apos; operation.</param>
        /// <param name="callback">The callback to invoke when this invocation completes. Can be null to signify no callback is necessary.</param>
        /// <param name="userState">An optional user-supplied object that will be passed to the callback method when it is invoked.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Only the message number is sent. The language the text comes back in is left to the
            // server. Use GetMessageByIDWithLcid to pick a language explicitly.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the &apos;messageID&apos; argument of the &apos;GetMessageByID&apos; operation.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the &apos;messageID&apos; argument of the &apos;GetMessageByIDWithLcid&apos; operation.</param>
        /// <param name="lcid">The value for the &apos;lcid&apos; argument of the &apos;GetMessageByIDWithLcid&apos; operation.</param>
        /// <param name="callback">The callback to invoke when this invocation completes. Can be null to signify no callback is necessary.</param>
        /// <param name="userState">An optional user-supplied object that will be passed to the callback method when it is invoked.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is sent as a raw int, with no check on the client that it names a real culture.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the &apos;messageID&apos; argument of the &apos;GetMessageByIDWithLcid&apos; operation.</param>
        /// <param name="lcid">The value for the &apos;lcid&apos; argument of the &apos;GetMessageByIDWithLcid&apos; operation.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the &apos;resourceId&apos; argument of the &apos;GetResourceSetting&apos; operation.</param>
        /// <param name="settingId">The value for the &apos;settingId&apos; argument of the &apos;GetResourceSetting&apos; operation.</param>
        /// <param name="callback">The callback to invoke when this invocation completes. Can be null to signify no callback is necessary.</param>
        /// <param name="userState">An optional user-supplied object that will be passed to the callback method when it is invoked.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are sent as they are, and the setting text comes back in Value.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the &apos;resourceId&apos; argument of the &apos;GetResourceSetting&apos; operation.</param>
        /// <param name="settingId">The value for the &apos;settingId&apos; argument of the &apos;GetResourceSetting&apos; operation.</param>
        /// <returns>An operation handle that can be used to refer to this invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        /// <returns>The new <see cref="EntityContainer"/> instance.</returns>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            // The container must register every entity type that a query or a submit can return.
            // GetEntitySet in the Custs and PermanentCusts properties throws for any type that is
            // not created here.
            return new PermanentCustomersDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Entity container for <see cref="WorkBook.Server.Services.Setup.CompanySettings.PermanentCustomers.PermanentCustomersDomainContext"/>.
        /// </summary>
        internal sealed class PermanentCustomersDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer {
            
            /// <summary>
            /// This runs once for each context, when the base class first asks for the container.
            /// </summary>
            public PermanentCustomersDomainContextEntityContainer() {
                // Cust entities may be added and removed but not edited, because Edit is left out
                // of the flags. Changing a property on a loaded Cust makes the entity set throw,
                // so widen the flags here before editing customers on the client.
                this.CreateEntitySet<Cust>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove);
                // PermanentCust has the same Add|Remove-only rule as Cust. Removing an entity here
                // only queues a delete for SubmitChanges. CompPermanentCustRemove, by contrast,
                // runs on the server at once and does not touch this set.
                this.CreateEntitySet<PermanentCust>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove);
            }
        }
        
        /// <summary>
        /// Contract for service <c>PermanentCustomersDomainService</c>.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPermanentCustomersDomainServiceContract {
            
            /// <summary>
            /// Contract method for service method <c>PermanentCustomersDomainService.CompPermanentCustAdd</c>.
            /// </summary>
            /// <param name="custId">Method parameter.</param>
            /// <param name="compId">Method parameter.</param>
            /// <param name="callback">The callback to invoke when this invocation completes.</param>
            /// <param name="asyncState">User-defined state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PermanentCustomersDomainService/CompPermanentCustAdd", ReplyAction="http://tempuri.org/PermanentCustomersDomainService/CompPermanentCustAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PermanentCustomersDomainService/CompPermanentCustAddDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCompPermanentCustAdd(int custId, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for end of async service method <c>PermanentCustomersDomainService.CompPermanentCustAdd</c>.
            /// </summary>
            /// <param name="result">Signifies that an asynchronous operation started by a call to <see cref="BeginCompPermanentCustAdd"/> last completed.</param>
            /// <returns>Return value from service method operation.</returns>
            int EndCompPermanentCustAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Contract method for service method <c>PermanentCustomersDomainService.CompPermanentCustRemove</c>.
            /// </summary>
            /// <param name="custId">Method parameter.</param>
            /// <param name="compId">Method parameter.</param>
            /// <param name="removeDisplay">Method parameter.</param>
            /// <param name="callback">The callback to invoke when this invocation completes.</param>
            /// <param name="asyncState">User-defined state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PermanentCustomersDomainService/CompPermanentCustRemove", ReplyAction="http://tempuri.org/PermanentCustomersDomainService/CompPermanentCustRemoveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PermanentCustomersDomainService/CompPermanentCustRemoveDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCompPermanentCustRemove(int custId, int compId, bool removeDisplay, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for end of async service method <c>PermanentCustomersDomainService.CompPermanentCustRemove</c>.
            /// </summary>
            /// <param name="result">Signifies that an asynchronous operation started by a call to <see cref="BeginCompPermanentCustRemove"/> last completed.</param>
            /// <returns>Return value from service method operation.</returns>
            int EndCompPermanentCustRemove(System.IAsyncResult result);
            
            /// <summary>
            /// Contract method for service method <c>PermanentCustomersDomainService.ConvertTextBytesToUTF8</c>.
            /// </summary>
            /// <param name="data">Method parameter.</param>
            /// <param name="callback">The callback to invoke when this invocation completes.</param>
            /// <param name="asyncState">User-defined state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PermanentCustomersDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PermanentCustomersDomainService/ConvertTextBytesToUTF8Respon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PermanentCustomersDomainService/ConvertTextBytesToUTF8DomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for end of async service method <c>PermanentCustomersDomainService.ConvertTextBytesToUTF8</c>.
            /// </summary>
            /// <param name="result">Signifies that an asynchronous operation started by a call to <see cref="BeginConvertTextBytesToUTF8"/> last completed.</param>
            /// <returns>Return value from service method operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Contract method for service method <c>PermanentCustomersDomainService.ConvertTextBytesToUTF8String</c>.
            /// </summary>
            /// <param name="data">Method parameter.</param>
            /// <param name="callback">The callback to invoke when this invocation completes.</param>
            /// <param name="asyncState">User-defined state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PermanentCustomersDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PermanentCustomersDomainService/ConvertTextBytesToUTF8String" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PermanentCustomersDomainService/ConvertTextBytesToUTF8StringDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for end of async service method <c>PermanentCustomersDomainService.ConvertTextBytesToUTF8String</c>.
            /// </summary>
            /// <param name="result">Signifies that an asynchronous operation started by a call to <see cref="BeginConvertTextBytesToUTF8String"/> last completed.</param>
            /// <returns>Return value from service method operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Contract method for service method <c>PermanentCustomersDomainService.GetBasicSetting</c>.
            /// </summary>
            /// <param name="nameOrNumber">Method parameter.</param>
            /// <param name="throwException">Method parameter.</param>
            /// <param name="callback">The callback to invoke when this invocation completes.</param>
            /// <param name="asyncState">User-defined state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PermanentCustomersDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PermanentCustomersDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PermanentCustomersDomainService/GetBasicSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for end of async service method <c>PermanentCustomersDomainService.GetBasicSetting</c>.
            /// </summary>
            /// <param name="result">Signifies that an asynchronous operation started by a call to <see cref="BeginGetBasicSetting"/> last completed.</param>
            /// <returns>Return value from service method operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Contract method for service method <c>PermanentCustomersDomainService.GetCompanySetting</c>.
            /// </summary>
            /// <param name="compId">Method parameter.</param>
            /// <param name="nameOrNumber">Method parameter.</param>
            /// <param name="throwException">Method parameter.</param>
            /// <param name="callback">The callback to invoke when this invocation completes.</param>
            /// <param name="asyncState">User-defined state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PermanentCustomersDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PermanentCustomersDomainService/GetCompanySettingResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PermanentCustomersDomainService/GetCompanySettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for end of async service method <c>PermanentCustomersDomainService.GetCompanySetting</c>.
            /// </summary>
            /// <param name="result">Signifies that an asynchronous operation started by a call to <see cref="BeginGetCompanySetting"/> last completed.</param>
            /// <returns>Return value from service method operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Contract method for service method <c>PermanentCustomersDomainService.GetCustomers</c>.
            /// </summary>
            /// <param name="callback">The callback to invoke when this invocation completes.</param>
            /// <param name="asyncState">User-defined state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PermanentCustomersDomainService/GetCustomers", ReplyAction="http://tempuri.org/PermanentCustomersDomainService/GetCustomersResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PermanentCustomersDomainService/GetCustomersDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomers(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for end of async service method <c>PermanentCustomersDomainService.GetCustomers</c>.
            /// </summary>
            /// <param name="result">Signifies that an asynchronous operation started by a call to <see cref="BeginGetCustomers"/> last completed.</param>
            /// <returns>Return value from service method operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCustomers(System.IAsyncResult result);
            
            /// <summary>
            /// Contract method for service method <c>PermanentCustomersDomainService.GetListCustomers</c>.
            /// </summary>
            /// <param name="compId">Method parameter.</param>
            /// <param name="callback">The callback to invoke when this invocation completes.</param>
            /// <param name="asyncState">User-defined state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PermanentCustomersDomainService/GetListCustomers", ReplyAction="http://tempuri.org/PermanentCustomersDomainService/GetListCustomersRespon" +
                "se")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PermanentCustomersDomainService/GetListCustomersDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetListCustomers(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for end of async service method <c>PermanentCustomersDomainService.GetListCustomers</c>.
            /// </summary>
            /// <param name="result">Signifies that an asynchronous operation started by a call to <see cref="BeginGetListCustomers"/> last completed.</param>
            /// <returns>Return value from service method operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetListCustomers(System.IAsyncResult result);
            
            /// <summary>
            /// Contract method for service method <c>PermanentCustomersDomainService.GetMessageByID</c>.
            /// </summary>
            /// <param name="messageID">Method parameter.</param>
            /// <param name="callback">The callback to invoke when this invocation completes.</param>
            /// <param name="asyncState">User-defined state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PermanentCustomersDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PermanentCustomersDomainService/GetMessageByIDResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PermanentCustomersDomainService/GetMessageByIDDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for end of async service method <c>PermanentCustomersDomainService.GetMessageByID</c>.
            /// </summary>
            /// <param name="result">Signifies that an asynchronous operation started by a call to <see cref="BeginGetMessageByID"/> last completed.</param>
            /// <returns>Return value from service method operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Contract method for service method <c>PermanentCustomersDomainService.GetMessageByIDWithLcid</c>.
            /// </summary>
            /// <param name="messageID">Method parameter.</param>
            /// <param name="lcid">Method parameter.</param>
            /// <param name="callback">The callback to invoke when this invocation completes.</param>
            /// <param name="asyncState">User-defined state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PermanentCustomersDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PermanentCustomersDomainService/GetMessageByIDWithLcidRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PermanentCustomersDomainService/GetMessageByIDWithLcidDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for end of async service method <c>PermanentCustomersDomainService.GetMessageByIDWithLcid</c>.
            /// </summary>
            /// <param name="result">Signifies that an asynchronous operation started by a call to <see cref="BeginGetMessageByIDWithLcid"/> last completed.</param>
            /// <returns>Return value from service method operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Contract method for service method <c>PermanentCustomersDomainService.GetPermanentCustomers</c>.
            /// </summary>
            /// <param name="compId">Method parameter.</param>
            /// <param name="callback">The callback to invoke when this invocation completes.</param>
            /// <param name="asyncState">User-defined state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PermanentCustomersDomainService/GetPermanentCustomers", ReplyAction="http://tempuri.org/PermanentCustomersDomainService/GetPermanentCustomersRe" +
                "sponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PermanentCustomersDomainService/GetPermanentCustomersDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPermanentCustomers(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for end of async service method <c>PermanentCustomersDomainService.GetPermanentCustomers</c>.
            /// </summary>
            /// <param name="result">Signifies that an asynchronous operation started by a call to <see cref="BeginGetPermanentCustomers"/> last completed.</param>
            /// <returns>Return value from service method operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PermanentCust> EndGetPermanentCustomers(System.IAsyncResult result);
            
            /// <summary>
            /// Contract method for service method <c>PermanentCustomersDomainService.GetResourceSetting</c>.
            /// </summary>
            /// <param name="resourceId">Method parameter.</param>
            /// <param name="settingId">Method parameter.</param>
            /// <param name="callback">The callback to invoke when this invocation completes.</param>
            /// <param name="asyncState">User-defined state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PermanentCustomersDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PermanentCustomersDomainService/GetResourceSettingRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PermanentCustomersDomainService/GetResourceSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for end of async service method <c>PermanentCustomersDomainService.GetResourceSetting</c>.
            /// </summary>
            /// <param name="result">Signifies that an asynchronous operation started by a call to <see cref="BeginGetResourceSetting"/> last completed.</param>
            /// <returns>Return value from service method operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Contract method for service method <c>PermanentCustomersDomainService.SubmitChanges</c>.
            /// </summary>
            /// <param name="changeSet">Method parameter.</param>
            /// <param name="callback">The callback to invoke when this invocation completes.</param>
            /// <param name="asyncState">User-defined state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> instance representing the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PermanentCustomersDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PermanentCustomersDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PermanentCustomersDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract method for end of async service method <c>PermanentCustomersDomainService.SubmitChanges</c>.
            /// </summary>
            /// <param name="result">Signifies that an asynchronous operation started by a call to <see cref="BeginSubmitChanges"/> last completed.</param>
            /// <returns>Return value from service method operation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
