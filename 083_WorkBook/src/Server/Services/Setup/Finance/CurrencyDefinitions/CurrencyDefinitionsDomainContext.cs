namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// The 'CurrencyDefinitionsDomainContext' class.
    /// </summary>
    public sealed class CurrencyDefinitionsDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the CurrencyDefinitionsDomainContext class.
        /// </summary>
        public CurrencyDefinitionsDomainContext() : 
                this(new WebDomainClient<CurrencyDefinitionsDomainContext.ICurrencyDefinitionsDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Finance-CurrencyDefinitions-CurrencyDefinitionsDomainSer" +
                            "vice.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the CurrencyDefinitionsDomainContext class.
        /// </summary>
        public CurrencyDefinitionsDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<CurrencyDefinitionsDomainContext.ICurrencyDefinitionsDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the
        /// CurrencyDefinitionsDomainContext class.
        /// </summary>
        public CurrencyDefinitionsDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="CurrencyRate"/> entity instances that have
        /// been loaded into this <see cref="CurrencyDefinitionsDomainContext"/>.
        /// </summary>
        /// <remarks>
        /// You can load <see cref="CurrencyRate"/> instances into this set by
        /// calling the <see cref=" CurrencyDefinitionsDomainContext.Load"/>
        /// method:
        /// <code>
        /// CurrencyDefinitionsDomainContext context = new CurrencyDefinitionsDomainContext();
        /// EntityQuery&lt;CurrencyRate&gt; query = context.GetQuery&lt;CurrencyRate&gt;();
        /// context.Load(query);
        /// // Now, even after any paging and filtering changes on the query,  
        /// // context.CurrencyRates will still contain all loaded entity instances:
        /// // query = query.Where(e =&gt; someCondition);
        /// // context.Load(query);
        /// </code>
        /// </remarks>
        public EntitySet<CurrencyRate> CurrencyRates {
            get {
                // Loads merge into this one set by entity key. Example: a first load brings 10
                // rates and a second, filtered load brings 4 of them again; the set still holds
                // 10. Under the default KeepCurrent load behavior, those 4 keep any unsubmitted
                // client edits.
                return base.EntityContainer.GetEntitySet<CurrencyRate>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Comp"/> entity instances that have been
        /// loaded into this <see cref="CurrencyDefinitionsDomainContext"/>.
        /// </summary>
        /// <remarks>
        /// You can load <see cref="Comp"/> instances into this set by calling
        /// the <see cref=" CurrencyDefinitionsDomainContext.Load"/> method:
        /// <code>
        /// CurrencyDefinitionsDomainContext context = new CurrencyDefinitionsDomainContext();
        /// EntityQuery&lt;Comp&gt; query = context.GetQuery&lt;Comp&gt;();
        /// context.Load(query);
        /// // Now, even after any paging and filtering changes on the query,  
        /// // context.Comps will still contain all loaded entity instances:
        /// // query = query.Where(e =&gt; someCondition);
        /// // context.Load(query);
        /// </code>
        /// </remarks>
        public EntitySet<Comp> Comps {
            get {
                return base.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Currency"/> entity instances that have
        /// been loaded into this <see cref="CurrencyDefinitionsDomainContext"/>.
        /// </summary>
        /// <remarks>
        /// You can load <see cref="Currency"/> instances into this set by
        /// calling the <see cref=" CurrencyDefinitionsDomainContext.Load"/>
        /// method:
        /// <code>
        /// CurrencyDefinitionsDomainContext context = new CurrencyDefinitionsDomainContext();
        /// EntityQuery&lt;Currency&gt; query = context.GetQuery&lt;Currency&gt;();
        /// context.Load(query);
        /// // Now, even after any paging and filtering changes on the query,  
        /// // context.Currencies will still contain all loaded entity instances:
        /// // query = query.Where(e =&gt; someCondition);
        /// // context.Load(query);
        /// </code>
        /// </remarks>
        public EntitySet<Currency> Currencies {
            get {
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CurrencyMaster"/> entity instances that
        /// have been loaded into this <see
        /// cref="CurrencyDefinitionsDomainContext"/>.
        /// </summary>
        /// <remarks>
        /// You can load <see cref="CurrencyMaster"/> instances into this set by
        /// calling the <see cref=" CurrencyDefinitionsDomainContext.Load"/>
        /// method:
        /// <code>
        /// CurrencyDefinitionsDomainContext context = new CurrencyDefinitionsDomainContext();
        /// EntityQuery&lt;CurrencyMaster&gt; query = context.GetQuery&lt;CurrencyMaster&gt;();
        /// context.Load(query);
        /// // Now, even after any paging and filtering changes on the query,  
        /// // context.CurrencyMasters will still contain all loaded entity
        /// instances:
        /// // query = query.Where(e =&gt; someCondition);
        /// // context.Load(query);
        /// </code>
        /// </remarks>
        public EntitySet<CurrencyMaster> CurrencyMasters {
            get {
                // Only removal is allowed for entities in this set, so edit bindings on them are
                // refused.
                return base.EntityContainer.GetEntitySet<CurrencyMaster>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CurrencyTable"/> entity instances that
        /// have been loaded into this <see
        /// cref="CurrencyDefinitionsDomainContext"/>.
        /// </summary>
        /// <remarks>
        /// You can load <see cref="CurrencyTable"/> instances into this set by
        /// calling the <see cref=" CurrencyDefinitionsDomainContext.Load"/>
        /// method:
        /// <code>
        /// CurrencyDefinitionsDomainContext context = new CurrencyDefinitionsDomainContext();
        /// EntityQuery&lt;CurrencyTable&gt; query = context.GetQuery&lt;CurrencyTable&gt;();
        /// context.Load(query);
        /// // Now, even after any paging and filtering changes on the query,  
        /// // context.CurrencyTables will still contain all loaded entity
        /// instances:
        /// // query = query.Where(e =&gt; someCondition);
        /// // context.Load(query);
        /// </code>
        /// </remarks>
        public EntitySet<CurrencyTable> CurrencyTables {
            get {
                return base.EntityContainer.GetEntitySet<CurrencyTable>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="LatestCurrencyRateTable"/> entity
        /// instances that have been loaded into this <see
        /// cref="CurrencyDefinitionsDomainContext"/>.
        /// </summary>
        /// <remarks>
        /// You can load <see cref="LatestCurrencyRateTable"/> instances into
        /// this set by calling the <see
        /// cref=" CurrencyDefinitionsDomainContext.Load"/> method:
        /// <code>
        /// CurrencyDefinitionsDomainContext context = new CurrencyDefinitionsDomainContext();
        /// EntityQuery&lt;LatestCurrencyRateTable&gt; query =
        /// context.GetQuery&lt;LatestCurrencyRateTable&gt;();
        /// context.Load(query);
        /// // Now, even after any paging and filtering changes on the query,  
        /// // context.LatestCurrencyRateTables will still contain all loaded
        /// entity instances:
        /// // query = query.Where(e =&gt; someCondition);
        /// // context.Load(query);
        /// </code>
        /// </remarks>
        public EntitySet<LatestCurrencyRateTable> LatestCurrencyRateTables {
            get {
                // Entities here are read-only, so a binding that writes back to them fails on the
                // client.
                return base.EntityContainer.GetEntitySet<LatestCurrencyRateTable>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RateTable"/> entity instances that have
        /// been loaded into this <see cref="CurrencyDefinitionsDomainContext"/>.
        /// </summary>
        /// <remarks>
        /// You can load <see cref="RateTable"/> instances into this set by
        /// calling the <see cref=" CurrencyDefinitionsDomainContext.Load"/>
        /// method:
        /// <code>
        /// CurrencyDefinitionsDomainContext context = new CurrencyDefinitionsDomainContext();
        /// EntityQuery&lt;RateTable&gt; query = context.GetQuery&lt;RateTable&gt;();
        /// context.Load(query);
        /// // Now, even after any paging and filtering changes on the query,  
        /// // context.RateTables will still contain all loaded entity instances:
        /// // query = query.Where(e =&gt; someCondition);
        /// // context.Load(query);
        /// </code>
        /// </remarks>
        public EntitySet<RateTable> RateTables {
            get {
                return base.EntityContainer.GetEntitySet<RateTable>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{CurrencyRate}"/> that can be used to
        /// load <see cref="CurrencyRate"/> entities using the
        /// 'GetAllCurrencyRates' query.
        /// </summary>
        public EntityQuery<CurrencyRate> GetAllCurrencyRatesQuery() {
            // Parameterless queries pass null rather than an empty dictionary; ValidateMethod
            // accepts either for a method with no parameters.
            this.ValidateMethod("GetAllCurrencyRatesQuery", null);
            // Arguments are query name, parameters, hasSideEffects and isComposable. Side effects
            // are false, so the request goes as an HTTP GET, which matches the WebGetAttribute on
            // the contract. Composable is true, so Where, OrderBy, Skip and Take added by the
            // caller are sent along and applied on the server.
            return base.CreateQuery<CurrencyRate>("GetAllCurrencyRates", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{Comp}"/> that can be used to load
        /// <see cref="Comp"/> entities using the 'GetCompByCompId' query.
        /// </summary>
        public EntityQuery<Comp> GetCompByCompIdQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCompByCompIdQuery", parameters);
            // The last argument is false, unlike every other query here, so this query is not
            // composable. Adding Where, OrderBy, Skip or Take to it is rejected. The Where example
            // in the remarks works for the other queries but not for this one.
            return base.CreateQuery<Comp>("GetCompByCompId", parameters, false, false);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{Comp}"/> that can be used to load
        /// <see cref="Comp"/> entities using the 'GetComps' query.
        /// </summary>
        public EntityQuery<Comp> GetCompsQuery() {
            this.ValidateMethod("GetCompsQuery", null);
            return base.CreateQuery<Comp>("GetComps", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{Currency}"/> that can be used to load
        /// <see cref="Currency"/> entities using the 'GetCurrencies' query.
        /// </summary>
        public EntityQuery<Currency> GetCurrenciesQuery() {
            this.ValidateMethod("GetCurrenciesQuery", null);
            return base.CreateQuery<Currency>("GetCurrencies", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{Currency}"/> that can be used to load
        /// <see cref="Currency"/> entities using the
        /// 'GetCurrenciesWithIsoCode' query.
        /// </summary>
        public EntityQuery<Currency> GetCurrenciesWithIsoCodeQuery() {
            this.ValidateMethod("GetCurrenciesWithIsoCodeQuery", null);
            return base.CreateQuery<Currency>("GetCurrenciesWithIsoCode", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{CurrencyMaster}"/> that can be used to
        /// load <see cref="CurrencyMaster"/> entities using the
        /// 'GetCurrencyMasters' query.
        /// </summary>
        public EntityQuery<CurrencyMaster> GetCurrencyMastersQuery() {
            this.ValidateMethod("GetCurrencyMastersQuery", null);
            return base.CreateQuery<CurrencyMaster>("GetCurrencyMasters", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{CurrencyRate}"/> that can be used to
        /// load <see cref="CurrencyRate"/> entities using the
        /// 'GetCurrencyRatesByCurrencyTableAndCurrencyID' query.
        /// </summary>
        public EntityQuery<CurrencyRate> GetCurrencyRatesByCurrencyTableAndCurrencyIDQuery(int currencyTableID, int currencyID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // These keys end in "ID" while CurrencyAddRate uses "currencyTableId". Each spelling
            // must match its own contract method, so copying a key from one operation to the other
            // breaks the call.
            parameters.Add("currencyTableID", currencyTableID);
            parameters.Add("currencyID", currencyID);
            this.ValidateMethod("GetCurrencyRatesByCurrencyTableAndCurrencyIDQuery", parameters);
            // Both ids are sent by name. Client-added Where clauses narrow the result further,
            // because the query is composable.
            return base.CreateQuery<CurrencyRate>("GetCurrencyRatesByCurrencyTableAndCurrencyID", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{CurrencyTable}"/> that can be used to
        /// load <see cref="CurrencyTable"/> entities using the
        /// 'GetCurrencyTables' query.
        /// </summary>
        public EntityQuery<CurrencyTable> GetCurrencyTablesQuery() {
            this.ValidateMethod("GetCurrencyTablesQuery", null);
            return base.CreateQuery<CurrencyTable>("GetCurrencyTables", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{LatestCurrencyRateTable}"/> that can
        /// be used to load <see cref="LatestCurrencyRateTable"/> entities using
        /// the 'GetLatestCurrencyRateTables' query.
        /// </summary>
        public EntityQuery<LatestCurrencyRateTable> GetLatestCurrencyRateTablesQuery(int currencyTableID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currencyTableID", currencyTableID);
            this.ValidateMethod("GetLatestCurrencyRateTablesQuery", parameters);
            // The query is composable, so callers may add filters; the currencyTableID parameter
            // is applied first by the named server query.
            return base.CreateQuery<LatestCurrencyRateTable>("GetLatestCurrencyRateTables", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{RateTable}"/> that can be used to load
        /// <see cref="RateTable"/> entities using the 'GetRateTables' query.
        /// </summary>
        public EntityQuery<RateTable> GetRateTablesQuery() {
            this.ValidateMethod("GetRateTablesQuery", null);
            return base.CreateQuery<RateTable>("GetRateTables", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'AddCurrencyTable' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{int}"/> instance that represents the
        /// asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.
        /// </returns>
        public InvokeOperation<int> AddCurrencyTable(int baseCurrencyId, string name, Action<InvokeOperation<int>> callback, object userState) {
            // Validate
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Dictionary keys must match the parameter names of BeginAddCurrencyTable exactly,
            // case included, because arguments travel by name. A null name is allowed into the
            // dictionary; whether it passes depends on validation attributes.
            parameters.Add("baseCurrencyId", baseCurrencyId);
            parameters.Add("name", name);
            // ValidateMethod finds this class's method by the exact name given and checks the
            // dictionary against that method's parameters and any validation attributes, throwing
            // before a request is made. Renaming the method without changing the string breaks
            // every call.
            this.ValidateMethod("AddCurrencyTable", parameters);
            // Invoke
            return this.InvokeOperation<int>("AddCurrencyTable", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'AddCurrencyTable' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> instance that
        /// represents the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.</returns>
        public InvokeOperation<int> AddCurrencyTable(int baseCurrencyId, string name) {
            // With no callback and no user state, the caller must watch Completed on the returned
            // operation. Value holds the default 0 until completion and only means something when
            // HasError is false.
            return this.AddCurrencyTable(baseCurrencyId, name, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{byte}"/> instance that represents the
        /// asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Validate
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // A null array is allowed into the dictionary and passes through ValidateMethod unless
            // a validation attribute rejects it. The call is a POST because hasSideEffects is
            // true.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Invoke
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{byte[]}"/> instance that
        /// represents the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            return this.ConvertTextBytesToUTF8(data, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{string}"/> instance that represents
        /// the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Validate
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Invoke
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that
        /// represents the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            return this.ConvertTextBytesToUTF8String(data, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'CurrencyAddRate' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{Int32}"/> instance that represents the
        /// asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.
        /// </returns>
        public InvokeOperation<int> CurrencyAddRate(int userId, int currencyTableId, int currencyId, decimal rate, System.DateTime startDate, Action<InvokeOperation<int>> callback, object userState) {
            // Validate
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("currencyTableId", currencyTableId);
            parameters.Add("currencyId", currencyId);
            parameters.Add("rate", rate);
            parameters.Add("startDate", startDate);
            // The rate travels as a decimal, so a value such as 1.2345 arrives without binary
            // rounding. The operation is invoked with hasSideEffects true, so it goes as a POST,
            // which matches the contract having no WebGetAttribute for it.
            this.ValidateMethod("CurrencyAddRate", parameters);
            // Invoke
            return this.InvokeOperation<int>("CurrencyAddRate", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'CurrencyAddRate' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> instance that
        /// represents the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.</returns>
        public InvokeOperation<int> CurrencyAddRate(int userId, int currencyTableId, int currencyId, decimal rate, System.DateTime startDate) {
            // The DateTime is sent with its Kind. A Local value therefore carries the client's
            // offset, while an Unspecified one does not.
            return this.CurrencyAddRate(userId, currencyTableId, currencyId, rate, startDate, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{string}"/> instance that represents
        /// the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Validate
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // throwException is passed through unchanged. This context does not act on it, and any
            // error still arrives through the operation's Error.
            this.ValidateMethod("GetBasicSetting", parameters);
            // Invoke
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that
        /// represents the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            return this.GetBasicSetting(nameOrNumber, throwException, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{string}"/> instance that represents
        /// the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Validate
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // compId is sent as given; zero or negative values are not checked on the client
            // unless a validation attribute rejects them.
            this.ValidateMethod("GetCompanySetting", parameters);
            // Invoke
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that
        /// represents the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            return this.GetCompanySetting(compId, nameOrNumber, throwException, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCountOfUsedCurrencyTable' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{Int32}"/> instance that represents the
        /// asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.
        /// </returns>
        public InvokeOperation<int> GetCountOfUsedCurrencyTable(int selectedCurrencyTableID, Action<InvokeOperation<int>> callback, object userState) {
            // Validate
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("selectedCurrencyTableID", selectedCurrencyTableID);
            // The key is "selectedCurrencyTableID", not "currencyTableID". It must match
            // BeginGetCountOfUsedCurrencyTable's parameter name.
            this.ValidateMethod("GetCountOfUsedCurrencyTable", parameters);
            // Invoke
            return this.InvokeOperation<int>("GetCountOfUsedCurrencyTable", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCountOfUsedCurrencyTable' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> instance that
        /// represents the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.</returns>
        public InvokeOperation<int> GetCountOfUsedCurrencyTable(int selectedCurrencyTableID) {
            return this.GetCountOfUsedCurrencyTable(selectedCurrencyTableID, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{string}"/> instance that represents
        /// the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // Validate
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Invoke
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that
        /// represents the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Same error rule as the other overloads without a callback: handle Completed and mark
            // the error as handled, or it is rethrown on completion.
            return this.GetMessageByID(messageID, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{string}"/> instance that represents
        /// the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // Validate
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            // lcid is passed as a plain int; this context does not check it against any list of
            // cultures.
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Invoke
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that
        /// represents the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            return this.GetMessageByIDWithLcid(messageID, lcid, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{string}"/> instance that represents
        /// the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Validate
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            // Both ids go as ints with no client-side range check beyond any validation
            // attributes.
            this.ValidateMethod("GetResourceSetting", parameters);
            // Invoke
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that
        /// represents the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            return this.GetResourceSetting(resourceId, settingId, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'InsertCurrencyAndCurrencyRates'
        /// operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{Int32}"/> instance that represents the
        /// asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.
        /// </returns>
        public InvokeOperation<int> InsertCurrencyAndCurrencyRates(Currency currency, System.Collections.Generic.List<RateTable> rateList, Action<InvokeOperation<int>> callback, object userState) {
            // Validate
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currency", currency);
            parameters.Add("rateList", rateList);
            // The Currency entity and the list are serialized as plain arguments. They are not
            // attached to Currencies or RateTables, they do not go through the change set, and
            // nothing in this context is updated from the returned int. A null list is accepted
            // into the dictionary, and validation decides the rest.
            this.ValidateMethod("InsertCurrencyAndCurrencyRates", parameters);
            // Invoke
            return this.InvokeOperation<int>("InsertCurrencyAndCurrencyRates", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'InsertCurrencyAndCurrencyRates'
        /// operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> instance that
        /// represents the asynchronous invocation. Use its <see
        /// cref="OperationBase.Completed"/> event to determine when the
        /// operation has completed, and then use the <see
        /// cref="ServiceClientInvokeOperation.Value"/> property to obtain the
        /// return value.</returns>
        public InvokeOperation<int> InsertCurrencyAndCurrencyRates(Currency currency, System.Collections.Generic.List<RateTable> rateList) {
            // Without a callback, an error is not marked as handled. RIA Services then raises it
            // when the operation completes, unless a Completed handler calls MarkErrorAsHandled
            // first.
            return this.InsertCurrencyAndCurrencyRates(currency, rateList, null, null);
        }
        
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build its container. Every EntitySet
            // getter depends on the sets that container's constructor creates.
            return new CurrencyDefinitionsDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Implementation of ICurrencyDefinitionsDomainServiceContract interface
        /// used by DomainContext.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ICurrencyDefinitionsDomainServiceContract {
            
            /// <summary>
            /// Action and ReplyAction identify the operation on the wire and must match the server
            /// contract string for string. The tempuri.org prefix is the WCF default namespace, so
            /// changing it on one side only breaks every call.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetAllCurrencyRates", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetAllCurrencyRatesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetAllCurrencyRatesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllCurrencyRates(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// With AsyncPattern true, WCF pairs this End method with the Begin method whose name
            /// has the same suffix. Renaming one without the other breaks the pairing.
            /// </summary>
            QueryResult<CurrencyRate> EndGetAllCurrencyRates(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCompByCompId", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetCompByCompIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCompByCompIdDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The result is a QueryResult wrapper, not the bare entities, because the client reads
            /// the entities and the total count from it.
            /// </summary>
            QueryResult<Comp> EndGetCompByCompId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetComps", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetCompsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCompsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetComps(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Comp> EndGetComps(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrencies", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrenciesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrenciesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrencies(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Currency> EndGetCurrencies(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrenciesWithIsoCode", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrenciesWithIsoCodeRespons" +
                    "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrenciesWithIsoCodeDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrenciesWithIsoCode(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Currency> EndGetCurrenciesWithIsoCode(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrencyMasters", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrencyMastersRespon" +
                    "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrencyMastersDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrencyMasters(System.AsyncCallback callback, object asyncState);
            
            QueryResult<CurrencyMaster> EndGetCurrencyMasters(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrencyRatesByCurrencyTableAndCurrencyID", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrencyRatesByCurrencyTableAndCur" +
                    "rencyIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrencyRatesByCurrencyTableAn" +
                "dCurrencyIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrencyRatesByCurrencyTableAndCurrencyID(int currencyTableID, int currencyID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<CurrencyRate> EndGetCurrencyRatesByCurrencyTableAndCurrencyID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrencyTables", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrencyTablesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCurrencyTablesDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrencyTables(System.AsyncCallback callback, object asyncState);
            
            QueryResult<CurrencyTable> EndGetCurrencyTables(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetLatestCurrencyRateTables", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetLatestCurrencyRateTablesRespon" +
                    "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetLatestCurrencyRateTablesDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetLatestCurrencyRateTables(int currencyTableID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LatestCurrencyRateTable> EndGetLatestCurrencyRateTables(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetRateTables", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetRateTablesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetRateTablesDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRateTables(System.AsyncCallback callback, object asyncState);
            
            QueryResult<RateTable> EndGetRateTables(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/AddCurrencyTable", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/AddCurrencyTableResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/AddCurrencyTableDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddCurrencyTable(int baseCurrencyId, string name, System.AsyncCallback callback, object asyncState);
            
            int EndAddCurrencyTable(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/ConvertTextBytesToUTF8Resp" +
                    "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/ConvertTextBytesToUTF8DomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/ConvertTextBytesToUTF8String" +
                    "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/ConvertTextBytesToUTF8StringD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/CurrencyAddRate", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/CurrencyAddRateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/CurrencyAddRateDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCurrencyAddRate(int userId, int currencyTableId, int currencyId, decimal rate, System.DateTime startDate, System.AsyncCallback callback, object asyncState);
            
            int EndCurrencyAddRate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetBasicSettingRespon" +
                    "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetBasicSettingDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetCompanySettingResp" +
                    "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCompanySettingDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCountOfUsedCurrencyTable", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetCountOfUsedCurren" +
                    "cyTableResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetCountOfUsedCurrencyTabl" +
                    "eDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountOfUsedCurrencyTable(int selectedCurrencyTableID, System.AsyncCallback callback, object asyncState);
            
            int EndGetCountOfUsedCurrencyTable(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetMessageByIDRespons" +
                    "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetMessageByIDDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetMessageByIDWithLcidResp" +
                    "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetMessageByIDWithLcidDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/GetResourceSettingRespons" +
                    "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/GetResourceSettingDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/InsertCurrencyAndCurrencyRates", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/InsertCurrencyAndCurrencyRates" +
                    "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/InsertCurrencyAndCurrencyRates" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginInsertCurrencyAndCurrencyRates(Currency currency, System.Collections.Generic.List<RateTable> rateList, System.AsyncCallback callback, object asyncState);
            
            int EndInsertCurrencyAndCurrencyRates(System.IAsyncResult result);
            
            /// <summary>
            /// This entry is used only by the base SubmitChanges. The change set it carries is
            /// limited by the operations each entity set allows in the container constructor.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyDefinitionsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CurrencyDefinitionsDomainService/SubmitChangesRespo" +
                    "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyDefinitionsDomainService/SubmitChangesDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry server results, such as generated keys or validation
            /// errors, back to the submitted entities by their position in the change set.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// EntityContainer for CurrencyDefinitionsDomainContext.
        /// </summary>
        internal sealed class CurrencyDefinitionsDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every entity type this context exposes must have its set created here. The set
            /// properties and Load look the set up by type, and a type with no set here makes them
            /// fail. The flags only control what the client will allow; widening one does not add
            /// any matching operation on the server.
            /// </summary>
            public CurrencyDefinitionsDomainContextEntityContainer() {
                // Comp entities can only be edited here. Adding a Comp to Comps or removing one
                // from it is rejected on the client, so only changes to loaded Comp entities can
                // reach SubmitChanges.
                this.CreateEntitySet<Comp>(EntitySetOperations.Edit);
                // Currencies accept new and changed entities but not removals. Calling Remove on
                // this set fails on the client before anything is sent.
                // InsertCurrencyAndCurrencyRates is a separate path that does not go through this
                // set at all.
                this.CreateEntitySet<Currency>((EntitySetOperations.Add | EntitySetOperations.Edit));
                // CurrencyMasters only allow removal. Adding a master or changing a property of a
                // loaded one is refused on the client, so the only change this set can submit is a
                // delete.
                this.CreateEntitySet<CurrencyMaster>(EntitySetOperations.Remove);
                // CurrencyRate, CurrencyTable and RateTable allow add, edit and remove, so all
                // three kinds of change can come from these sets in one submit.
                this.CreateEntitySet<CurrencyRate>(EntitySetOperations.All);
                this.CreateEntitySet<CurrencyTable>(EntitySetOperations.All);
                // LatestCurrencyRateTable entities are load-only. Adding, editing or removing one
                // is refused, and this set never contributes entries to a SubmitChanges change
                // set.
                this.CreateEntitySet<LatestCurrencyRateTable>(EntitySetOperations.None);
                this.CreateEntitySet<RateTable>(EntitySetOperations.All);
            }
        }
    }
}
