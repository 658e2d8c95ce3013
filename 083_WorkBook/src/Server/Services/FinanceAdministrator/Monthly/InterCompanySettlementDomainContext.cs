namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    
    
    /// <summary>
    /// The 'InterCompanySettlementDomainContext' DomainContext.
    /// </summary>
    public sealed class InterCompanySettlementDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InterCompanySettlementDomainContext"/> class.
        /// </summary>
        public InterCompanySettlementDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IInterCompanySettlementDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Monthly-InterCompanySettlementDom" +
                                "ainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InterCompanySettlementDomainContext"/> class.
        /// </summary>
        public InterCompanySettlementDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IInterCompanySettlementDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InterCompanySettlementDomainContext"/> class.
        /// </summary>
        public InterCompanySettlementDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of RessSelSettlement entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<RessSelSettlement> RessSelSettlements {
            get {
                // GetEntitySet returns the set created in the container's constructor. If no set
                // for this type had been registered, this getter would throw instead of returning
                // null.
                return this.EntityContainer.GetEntitySet<RessSelSettlement>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of InterCompanySettlement entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<InterCompanySettlement> InterCompanySettlements {
            get {
                // This is the same instance every time for this context. Loaded entities
                // accumulate across queries and merge by key; they are not replaced by each new
                // load.
                return this.EntityContainer.GetEntitySet<InterCompanySettlement>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessSelSettlement}"/> to query <see cref="RessSelSettlement"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<RessSelSettlement> GetCompaniesQuery() {
            // Passing null means the method has no parameters to validate. The name given here
            // must still match a method known to the validation metadata, or this call throws.
            this.ValidateMethod("GetCompaniesQuery", null);
            // The operation name must match the server's query method, "GetCompanies", not the
            // client method name. The third argument (hasSideEffects = false) together with the
            // WebGet attribute on the contract sends this as an HTTP GET. The fourth argument
            // (isComposable = true) lets callers add Where, OrderBy, Skip or Take on the client,
            // which the server applies before returning rows.
            return base.CreateQuery<RessSelSettlement>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{InterCompanySettlement}"/> to query <see cref="InterCompanySettlement"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<InterCompanySettlement> GetJobInnerCompanySettlementsQuery(int ownerCompId, int vendorCompId, System.Nullable<bool> showBookedVouchers) {
            // ValidateMethod runs the client-side validation attributes for the named method
            // against these arguments before any request is built. Invalid arguments throw here,
            // synchronously, so nothing reaches the network.
            this.ValidateMethod("GetJobInnerCompanySettlementsQuery", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "ownerCompId",
                        ownerCompId
                    },
                    {
                        "vendorCompId",
                        vendorCompId
                    },
                    {
                        "showBookedVouchers",
                        showBookedVouchers
                    }});
            // The dictionary is rebuilt with the same keys and values as the one passed to
            // ValidateMethod. The keys must match the server method's parameter names exactly, or
            // the call is rejected. Because the query is a composable GET, these values travel in
            // the query string. A null showBookedVouchers is sent as a missing value, not as
            // false, and the server decides what that means.
            return base.CreateQuery<InterCompanySettlement>("GetJobInnerCompanySettlements", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "ownerCompId",
                        ownerCompId
                    },
                    {
                        "vendorCompId",
                        vendorCompId
                    },
                    {
                        "showBookedVouchers",
                        showBookedVouchers
                    }}, false, true);
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">Callback method when the operation is complete.</param>
        /// <param name="userState">User-supplied state to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            // The parameter name "data" must equal the server method's parameter name. The same
            // key is repeated in the InvokeOperation dictionary below.
            this.ValidateMethod("ConvertTextBytesToUTF8", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "data",
                        data}});
            // Invoke operations are always called with hasSideEffects = true here, even for pure
            // lookups. Each call therefore goes out as an uncached POST.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "data",
                        data}}, true, callback, userState);
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Validation here is identical to the callback overload, so both overloads reject the
            // same input.
            this.ValidateMethod("ConvertTextBytesToUTF8", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "data",
                        data}});
            // The byte array is sent in full in the request body. A null array is passed through
            // to the server as null.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "data",
                            data}}, true, null, null)));
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">Callback method when the operation is complete.</param>
        /// <param name="userState">User-supplied state to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // The string variant differs from ConvertTextBytesToUTF8 only in its declared return
            // type, string instead of byte[].
            this.ValidateMethod("ConvertTextBytesToUTF8String", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "data",
                        data}});
            // The converted text comes back as a string result. An empty input array produces an
            // empty request value, not a skipped call.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "data",
                        data}}, true, callback, userState);
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Same validation as the callback overload above.
            this.ValidateMethod("ConvertTextBytesToUTF8String", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "data",
                        data}});
            // Completion is reported only through the returned operation, because no callback is
            // registered.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "data",
                            data}}, true, null, null)));
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        /// <param name="callback">Callback method when the operation is complete.</param>
        /// <param name="userState">User-supplied state to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // throwException is validated and sent like any other argument. It has no effect on
            // the client.
            this.ValidateMethod("GetBasicSetting", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber},
                    {
                        "throwException",
                        throwException}});
            // When throwException is false, the server may return null or an empty string for an
            // unknown setting instead of faulting. Callers must check Value before using it.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber},
                    {
                        "throwException",
                        throwException}}, true, callback, userState);
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Same parameters and validation as the callback overload.
            this.ValidateMethod("GetBasicSetting", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber},
                    {
                        "throwException",
                        throwException}});
            // The returned string is null until the operation completes.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "nameOrNumber",
                            nameOrNumber},
                        {
                            "throwException",
                            throwException}}, true, null, null)));
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="compId">The compId.</param>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        /// <param name="callback">Callback method when the operation is complete.</param>
        /// <param name="userState">User-supplied state to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Three parameters are validated together. Any one failing stops the call.
            this.ValidateMethod("GetCompanySetting", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "compId",
                        compId},
                    {
                        "nameOrNumber",
                        nameOrNumber},
                    {
                        "throwException",
                        throwException}});
            // compId selects the company whose setting is read. nameOrNumber is sent as given, so
            // a name and a number are resolved by the server, not here.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "compId",
                        compId},
                    {
                        "nameOrNumber",
                        nameOrNumber},
                    {
                        "throwException",
                        throwException}}, true, callback, userState);
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="compId">The compId.</param>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Same validation as the callback overload.
            this.ValidateMethod("GetCompanySetting", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "compId",
                        compId},
                    {
                        "nameOrNumber",
                        nameOrNumber},
                    {
                        "throwException",
                        throwException}});
            // Value holds the setting text after completion.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "compId",
                            compId},
                        {
                            "nameOrNumber",
                            nameOrNumber},
                        {
                            "throwException",
                            throwException}}, true, null, null)));
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="callback">Callback method when the operation is complete.</param>
        /// <param name="userState">User-supplied state to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // messageID is sent without any range check.
            this.ValidateMethod("GetMessageByID", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID}});
            // The message text is returned in whatever language the server chooses by default. Use
            // GetMessageByIDWithLcid to request a specific culture.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID}}, true, callback, userState);
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            // Same as the callback overload, but without a callback.
            this.ValidateMethod("GetMessageByID", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID}});
            // Value is null until the operation completes.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "messageID",
                            messageID}}, true, null, null)));
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <param name="callback">Callback method when the operation is complete.</param>
        /// <param name="userState">User-supplied state to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Both IDs are validated together before the call.
            this.ValidateMethod("GetMessageByIDWithLcid", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID},
                    {
                        "lcid",
                        lcid}});
            // lcid is a Windows locale identifier. Which identifiers have translated text is
            // decided on the server.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID},
                    {
                        "lcid",
                        lcid}}, true, callback, userState);
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Same validation as the callback overload.
            this.ValidateMethod("GetMessageByIDWithLcid", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID},
                    {
                        "lcid",
                        lcid}});
            // Value is null until the operation completes.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "messageID",
                            messageID},
                        {
                            "lcid",
                            lcid}}, true, null, null)));
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="resourceId">The resourceId.</param>
        /// <param name="settingId">The settingId.</param>
        /// <param name="callback">Callback method when the operation is complete.</param>
        /// <param name="userState">User-supplied state to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Both IDs are validated before the request is built.
            this.ValidateMethod("GetResourceSetting", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "resourceId",
                        resourceId},
                    {
                        "settingId",
                        settingId}});
            // resourceId and settingId are both plain ints with no client-side range check. Zero
            // or negative values go to the server unchanged.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "resourceId",
                        resourceId},
                    {
                        "settingId",
                        settingId}}, true, callback, userState);
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="resourceId">The resourceId.</param>
        /// <param name="settingId">The settingId.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Same validation as the callback overload.
            this.ValidateMethod("GetResourceSetting", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "resourceId",
                        resourceId},
                    {
                        "settingId",
                        settingId}});
            // Value is null until the operation completes.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "resourceId",
                            resourceId},
                        {
                            "settingId",
                            settingId}}, true, null, null)));
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="callback">Callback method when the operation is complete.</param>
        /// <param name="userState">User-supplied state to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation InterCheck(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // The method has no parameters, so null is passed to ValidateMethod.
            this.ValidateMethod("InterCheck", null);
            // typeof(void) marks an operation with no return value. The callback receives a
            // non-generic InvokeOperation that carries only completion and error state.
            return base.InvokeOperation("InterCheck", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation InterCheck() {
            // Same as the callback overload.
            this.ValidateMethod("InterCheck", null);
            // The base InvokeOperation overload without a type argument returns the general
            // InvokeOperation type, so the result is cast. The same pattern of cast plus null
            // callback and null userState applies to every callback-free overload in this class.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation)(this.InvokeOperation("InterCheck", typeof(void), null, true, null, null)));
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="ownerCompId">The ownerCompId.</param>
        /// <param name="perDate">The perDate.</param>
        /// <param name="subCompany">The subCompany.</param>
        /// <param name="callback">Callback method when the operation is complete.</param>
        /// <param name="userState">User-supplied state to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> InterCompaniesCalculate(int ownerCompId, System.DateTime perDate, System.Nullable<int> subCompany, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // perDate is serialized as a DateTime including its Kind. A local time can reach the
            // server shifted by the time-zone offset, which can move a date near midnight into
            // another period. A null subCompany is passed through as null and is not replaced by
            // 0.
            this.ValidateMethod("InterCompaniesCalculate", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "ownerCompId",
                        ownerCompId},
                    {
                        "perDate",
                        perDate},
                    {
                        "subCompany",
                        subCompany}});
            // The fifth argument (hasSideEffects = true) makes this a POST and keeps it out of any
            // HTTP cache. That matters because the calculation can change server data for the
            // period. The int result becomes available only in the callback or once the returned
            // operation completes. Reading Value earlier yields the default, 0.
            return base.InvokeOperation<int>("InterCompaniesCalculate", typeof(int), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "ownerCompId",
                        ownerCompId},
                    {
                        "perDate",
                        perDate},
                    {
                        "subCompany",
                        subCompany}}, true, callback, userState);
        }
        
        /// <summary>
        /// Aufruf der gleichnamigen Datenbank-Operation (bzw. des Services).
        /// </summary>
        /// <param name="ownerCompId">The ownerCompId.</param>
        /// <param name="perDate">The perDate.</param>
        /// <param name="subCompany">The subCompany.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> InterCompaniesCalculate(int ownerCompId, System.DateTime perDate, System.Nullable<int> subCompany) {
            // Same argument set as the callback overload, validated first.
            this.ValidateMethod("InterCompaniesCalculate", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "ownerCompId",
                        ownerCompId},
                    {
                        "perDate",
                        perDate},
                    {
                        "subCompany",
                        subCompany}});
            // This overload has no callback. The caller must attach to the Completed event or poll
            // IsComplete, and must check HasError. Otherwise a server fault goes unobserved and,
            // in RIA Services, is rethrown when the operation completes.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("InterCompaniesCalculate", typeof(int), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "ownerCompId",
                            ownerCompId},
                        {
                            "perDate",
                            perDate},
                        {
                            "subCompany",
                            subCompany}}, true, null, null)));
        }
        
        /// <summary>
        /// Creates the entity container for the DomainContext.
        /// </summary>
        /// <returns>The DomainContext's EntityContainer.</returns>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once, when it first needs the container. Every
            // EntitySet property and every loaded entity then lives in this single container for
            // the context's lifetime.
            return new InterCompanySettlementDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The contract for the service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IInterCompanySettlementDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction strings must match the server's contract exactly. If
            /// either side renames an operation without updating these strings, the call fails at
            /// runtime with an action mismatch, not at compile time.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InterCompanySettlementDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/InterCompanySettlementDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InterCompanySettlementDomainService/ConvertTextBytesToUTF8DomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InterCompanySettlementDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/InterCompanySettlementDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InterCompanySettlementDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InterCompanySettlementDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/InterCompanySettlementDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InterCompanySettlementDomainService/GetBasicSettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet is present only on the query operations, so only those can be sent as GET
            /// requests. All other operations in this contract go as POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InterCompanySettlementDomainService/GetCompanies", ReplyAction="http://tempuri.org/InterCompanySettlementDomainService/GetCompaniesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InterCompanySettlementDomainService/GetCompaniesDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the returned entities plus a total count when one was requested.
            /// A composed query that adds Take still reports the count computed on the server.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RessSelSettlement> EndGetCompanies(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InterCompanySettlementDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/InterCompanySettlementDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InterCompanySettlementDomainService/GetCompanySettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InterCompanySettlementDomainService/GetJobInnerCompanySettlements", ReplyAction="http://tempuri.org/InterCompanySettlementDomainService/GetJobInnerCompanySettlementsResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InterCompanySettlementDomainService/GetJobInnerCompanySettlementsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobInnerCompanySettlements(int ownerCompId, int vendorCompId, System.Nullable<bool> showBookedVouchers, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method is paired with BeginGetJobInnerCompanySettlements by the
            /// AsyncPattern. Its name must stay Begin/End plus the operation name, or the channel
            /// cannot be built.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<InterCompanySettlement> EndGetJobInnerCompanySettlements(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InterCompanySettlementDomainService/GetMessageByID", ReplyAction="http://tempuri.org/InterCompanySettlementDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InterCompanySettlementDomainService/GetMessageByIDDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InterCompanySettlementDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/InterCompanySettlementDomainService/GetMessageByIDWithLcidRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InterCompanySettlementDomainService/GetMessageByIDWithLcidDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InterCompanySettlementDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/InterCompanySettlementDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InterCompanySettlementDomainService/GetResourceSettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InterCompanySettlementDomainService/InterCheck", ReplyAction="http://tempuri.org/InterCompanySettlementDomainService/InterCheckResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InterCompanySettlementDomainService/InterCheckDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginInterCheck(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// No result is returned. Faults still surface through this End call as
            /// DomainServiceFault.
            /// </summary>
            void EndInterCheck(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InterCompanySettlementDomainService/InterCompaniesCalculate", ReplyAction="http://tempuri.org/InterCompanySettlementDomainService/InterCompaniesCalculateRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InterCompanySettlementDomainService/InterCompaniesCalculateDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginInterCompaniesCalculate(int ownerCompId, System.DateTime perDate, System.Nullable<int> subCompany, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The result is the server's int return value, passed through unchanged. This client
            /// assigns no meaning to it.
            /// </summary>
            int EndInterCompaniesCalculate(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains all of the <see cref="EntitySet"/>s and <see cref="QueryMethod"/>s for the <see cref="InterCompanySettlementDomainContext"/>.
        /// </summary>
        internal sealed class InterCompanySettlementDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer {
            
            /// <summary>
            /// Every entity type returned by a query on this context needs a set registered here. A
            /// query result holding an unregistered type cannot be materialized on the client.
            /// </summary>
            public InterCompanySettlementDomainContextEntityContainer() {
                // Both entity sets are created with EntitySetOperations.None, so the client can
                // only load and read these entities. Adding, editing or removing an
                // InterCompanySettlement or RessSelSettlement on this context throws, and
                // SubmitChanges has nothing to send. Settlement results change only through server
                // operations such as InterCompaniesCalculate.
                this.CreateEntitySet<InterCompanySettlement>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // The order in which the sets are created has no effect on lookups, which go by
                // entity type.
                this.CreateEntitySet<RessSelSettlement>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
