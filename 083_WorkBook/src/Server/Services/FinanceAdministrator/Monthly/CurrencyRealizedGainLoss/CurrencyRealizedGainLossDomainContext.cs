namespace WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss {
    
    
    /// <summary>
    /// Every public method builds a parameter dictionary whose keys must spell exactly the server
    /// operation's parameter names. ValidateMethod is then called with the client method name, and
    /// the query or invoke operation is sent under the server operation name, so renaming either
    /// side without the other breaks the call at run time, not at compile time.
    /// </summary>
    public sealed class CurrencyRealizedGainLossDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CurrencyRealizedGainLossDomainContext"/> class.
        /// </summary>
        public CurrencyRealizedGainLossDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ICurrencyRealizedGainLossDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Monthly-CurrencyRealizedGainLoss-CurrencyRealizedGainLossDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CurrencyRealizedGainLossDomainContext"/> class.
        /// </summary>
        public CurrencyRealizedGainLossDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ICurrencyRealizedGainLossDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CurrencyRealizedGainLossDomainContext"/> class.
        /// </summary>
        public CurrencyRealizedGainLossDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        /// <summary>
        /// Gets the <see cref="global::System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="ArpAccGrp"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ArpAccGrp> ArpAccGrps {
            get {
                return base.EntityContainer.GetEntitySet<ArpAccGrp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="global::System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="ArpGrp"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ArpGrp> ArpGrps {
            get {
                return base.EntityContainer.GetEntitySet<ArpGrp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="global::System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="Currency"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Currency> Currencies {
            get {
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="global::System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="CurrencyRevaluation"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CurrencyRevaluation> CurrencyRevaluations {
            get {
                return base.EntityContainer.GetEntitySet<CurrencyRevaluation>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="global::System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="CurrencyRevaluationDetail"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CurrencyRevaluationDetail> CurrencyRevaluationDetails {
            get {
                return base.EntityContainer.GetEntitySet<CurrencyRevaluationDetail>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="global::System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="Emp"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Emp> Emps {
            get {
                return base.EntityContainer.GetEntitySet<Emp>();
            }
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="ArpAccGrp"/> entity instances using the 'GetArpAccGrp' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="ArpAccGrp"/> entity instances.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ArpAccGrp> GetArpAccGrpQuery() {
            base.ValidateMethod("GetArpAccGrpQuery", null);
            return base.CreateQuery<ArpAccGrp>("GetArpAccGrp", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="ArpGrp"/> entity instances using the 'GetArpGrp' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="ArpGrp"/> entity instances.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ArpGrp> GetArpGrpQuery() {
            base.ValidateMethod("GetArpGrpQuery", null);
            return base.CreateQuery<ArpGrp>("GetArpGrp", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Currency"/> entity instances using the 'GetCurrency' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="Currency"/> entity instances.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Currency> GetCurrencyQuery() {
            base.ValidateMethod("GetCurrencyQuery", null);
            return base.CreateQuery<Currency>("GetCurrency", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="CurrencyRevaluation"/> entity instances using the 'GetCurrencyRevaluation' query.
        /// </summary>
        /// <param name="showCancelled">
        /// The value for the 'showCancelled' parameter of the query.
        /// </param>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="CurrencyRevaluation"/> entity instances.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CurrencyRevaluation> GetCurrencyRevaluationQuery(bool showCancelled) {
            // The single key showCancelled must match the server query parameter of that name; the
            // value is passed as the plain bool given by the caller, so both true and false are
            // always sent.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Because the parameter is a non-nullable bool, every call states explicitly whether
            // cancelled revaluations are included; there is no default applied on the client side.
            parameters.Add("showCancelled", showCancelled);
            base.ValidateMethod("GetCurrencyRevaluationQuery", parameters);
            // The last two arguments mark the query as having no side effects and as returning a
            // composable collection, so callers may add Where, OrderBy, Skip or Take clauses to
            // this query before loading it, and those clauses travel to the server with it.
            return base.CreateQuery<CurrencyRevaluation>("GetCurrencyRevaluation", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="CurrencyRevaluationDetail"/> entity instances using the 'GetCurrencyRevaluationDetail' query.
        /// </summary>
        /// <param name="currencyRevaluationId">
        /// The value for the 'currencyRevaluationId' parameter of the query.
        /// </param>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="CurrencyRevaluationDetail"/> entity instances.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CurrencyRevaluationDetail> GetCurrencyRevaluationDetailQuery(System.Nullable<int> currencyRevaluationId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null currencyRevaluationId is still added under its key and sent to the server, so
            // the effect of loading with no id is decided entirely by the server query, not by
            // this client method.
            parameters.Add("currencyRevaluationId", currencyRevaluationId);
            base.ValidateMethod("GetCurrencyRevaluationDetailQuery", parameters);
            return base.CreateQuery<CurrencyRevaluationDetail>("GetCurrencyRevaluationDetail", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Emp"/> entity instances using the 'GetEmps' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="Emp"/> entity instances.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Emp> GetEmpsQuery() {
            base.ValidateMethod("GetEmpsQuery", null);
            return base.CreateQuery<Emp>("GetEmps", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">
        /// The value for the data parameter.
        /// </param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor and complete
        /// the asynchronous operation using the <see cref="DomainContext.InvokeOperation.EndInvoke"/> method.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The same byte array instance is placed in the parameter dictionary without copying;
            // changing its contents after this call but before the request is serialized may
            // change what is sent.
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument marks the operation as having side effects, so the request is
            // sent as a POST even though the result is only a conversion of the supplied bytes.
            // The callback runs once the invoke completes, successful or not, and the caller must
            // inspect the operation's error state before reading the byte array value.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">
        /// The value for the data parameter.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and daccess the result.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes null for both callback and userState; the caller must then
            // watch the returned InvokeOperation's Completed event or status, because nothing else
            // is notified when the result arrives.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">
        /// The value for the data parameter.
        /// </param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor and complete
        /// the asynchronous operation using the <see cref="DomainContext.InvokeOperation.EndInvoke"/> method.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // As with the byte-array overloads, null or empty data is forwarded unchanged, and
            // what comes back for it is decided by the server.
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The result is read as a string; the client performs no decoding of its own and
            // relies on the server to return the text already converted.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">
        /// The value for the data parameter.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and daccess the result.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the CurrencyRevalationCheck operation.
        /// </summary>
        /// <param name="perDate">
        /// The value for the perDate parameter.
        /// </param>
        /// <param name="typeId">
        /// The value for the typeId parameter.
        /// </param>
        /// <param name="postingGroup">
        /// The value for the postingGroup parameter.
        /// </param>
        /// <param name="reportingGroups">
        /// The value for the reportingGroups parameter.
        /// </param>
        /// <param name="currencyId">
        /// The value for the currencyId parameter.
        /// </param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor and complete
        /// the asynchronous operation using the <see cref="DomainContext.InvokeOperation.EndInvoke"/> method.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CurrencyRevalationCheck(System.DateTime perDate, System.Nullable<int> typeId, System.Nullable<int> postingGroup, System.Nullable<int> reportingGroups, System.Nullable<int> currencyId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The five keys must keep these exact spellings, including CurrencyRevalationCheck
            // without the second u in the operation name, because the server matches both by name.
            // Correcting the spelling in only one place causes the invoke to fail validation or be
            // rejected.
            parameters.Add("perDate", perDate);
            // typeId, postingGroup, reportingGroups and currencyId are nullable, and null values
            // are still added as entries and sent; whether null means "all" or "none" is decided
            // by the server, not here.
            parameters.Add("typeId", typeId);
            parameters.Add("postingGroup", postingGroup);
            parameters.Add("reportingGroups", reportingGroups);
            parameters.Add("currencyId", currencyId);
            base.ValidateMethod("CurrencyRevalationCheck", parameters);
            // The integer returned by the check is handed to the callback as is; its meaning (such
            // as a count, a status or an error code) is defined by the server operation and is not
            // interpreted by this client.
            return base.InvokeOperation<int>("CurrencyRevalationCheck", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the CurrencyRevalationCheck operation.
        /// </summary>
        /// <param name="perDate">
        /// The value for the perDate parameter.
        /// </param>
        /// <param name="typeId">
        /// The value for the typeId parameter.
        /// </param>
        /// <param name="postingGroup">
        /// The value for the postingGroup parameter.
        /// </param>
        /// <param name="reportingGroups">
        /// The value for the reportingGroups parameter.
        /// </param>
        /// <param name="currencyId">
        /// The value for the currencyId parameter.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and daccess the result.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CurrencyRevalationCheck(System.DateTime perDate, System.Nullable<int> typeId, System.Nullable<int> postingGroup, System.Nullable<int> reportingGroups, System.Nullable<int> currencyId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // perDate is a non-nullable DateTime and is always sent; its Kind (local, UTC or
            // unspecified) travels with the serialized value, so callers should be consistent
            // about how they build it.
            parameters.Add("perDate", perDate);
            parameters.Add("typeId", typeId);
            parameters.Add("postingGroup", postingGroup);
            parameters.Add("reportingGroups", reportingGroups);
            parameters.Add("currencyId", currencyId);
            base.ValidateMethod("CurrencyRevalationCheck", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("CurrencyRevalationCheck", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the CurrencyRevaluationCalculate operation.
        /// </summary>
        /// <param name="currencyRevaluationID">
        /// The value for the currencyRevaluationID parameter.
        /// </param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor and complete
        /// the asynchronous operation using the <see cref="DomainContext.InvokeOperation.EndInvoke"/> method.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CurrencyRevaluationCalculate(System.Nullable<int> currencyRevaluationID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // currencyRevaluationID uses a capital ID here, while the detail query uses
            // currencyRevaluationId; each spelling must match its own server operation exactly, so
            // they are not interchangeable.
            parameters.Add("currencyRevaluationID", currencyRevaluationID);
            base.ValidateMethod("CurrencyRevaluationCalculate", parameters);
            // Calculation, cancellation, finalization and creation are all sent with side effects
            // set to true. They change server data outside the SubmitChanges pipeline, so
            // revaluations and detail lines already loaded in this context are not updated by them
            // and must be reloaded to show the new state.
            return base.InvokeOperation<int>("CurrencyRevaluationCalculate", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the CurrencyRevaluationCalculate operation.
        /// </summary>
        /// <param name="currencyRevaluationID">
        /// The value for the currencyRevaluationID parameter.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and daccess the result.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CurrencyRevaluationCalculate(System.Nullable<int> currencyRevaluationID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currencyRevaluationID", currencyRevaluationID);
            base.ValidateMethod("CurrencyRevaluationCalculate", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("CurrencyRevaluationCalculate", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the CurrencyRevaluationCancelOrRevert operation.
        /// </summary>
        /// <param name="currencyRevaluationID">
        /// The value for the currencyRevaluationID parameter.
        /// </param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor and complete
        /// the asynchronous operation using the <see cref="DomainContext.InvokeOperation.EndInvoke"/> method.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CurrencyRevaluationCancelOrRevert(System.Nullable<int> currencyRevaluationID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A single operation covers both cancel and revert; which of the two happens for a
            // given revaluation is decided by the server, presumably from that revaluation's
            // current state, so the client cannot choose one explicitly here.
            parameters.Add("currencyRevaluationID", currencyRevaluationID);
            base.ValidateMethod("CurrencyRevaluationCancelOrRevert", parameters);
            return base.InvokeOperation<int>("CurrencyRevaluationCancelOrRevert", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the CurrencyRevaluationCancelOrRevert operation.
        /// </summary>
        /// <param name="currencyRevaluationID">
        /// The value for the currencyRevaluationID parameter.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and daccess the result.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CurrencyRevaluationCancelOrRevert(System.Nullable<int> currencyRevaluationID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currencyRevaluationID", currencyRevaluationID);
            base.ValidateMethod("CurrencyRevaluationCancelOrRevert", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("CurrencyRevaluationCancelOrRevert", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the CurrencyRevaluationCreateNew operation.
        /// </summary>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor and complete
        /// the asynchronous operation using the <see cref="DomainContext.InvokeOperation.EndInvoke"/> method.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CurrencyRevaluationCreateNew(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // No parameters are sent; passing null instead of an empty dictionary is accepted by
            // ValidateMethod and InvokeOperation for operations without arguments.
            base.ValidateMethod("CurrencyRevaluationCreateNew", null);
            // The returned integer is provided to the caller as the result of creating a new
            // revaluation; the created entity is not added to the CurrencyRevaluations set, so a
            // new load is needed before it appears there.
            return base.InvokeOperation<int>("CurrencyRevaluationCreateNew", typeof(int), null, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the CurrencyRevaluationCreateNew operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and daccess the result.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CurrencyRevaluationCreateNew() {
            base.ValidateMethod("CurrencyRevaluationCreateNew", null);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("CurrencyRevaluationCreateNew", typeof(int), null, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the CurrencyRevaluationFinalize operation.
        /// </summary>
        /// <param name="currencyRevaluationID">
        /// The value for the currencyRevaluationID parameter.
        /// </param>
        /// <param name="finalizeJournal">
        /// The value for the finalizeJournal parameter.
        /// </param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor and complete
        /// the asynchronous operation using the <see cref="DomainContext.InvokeOperation.EndInvoke"/> method.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CurrencyRevaluationFinalize(System.Nullable<int> currencyRevaluationID, System.Nullable<bool> finalizeJournal, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both currencyRevaluationID and finalizeJournal are nullable and forwarded even when
            // null; the effect of a null finalizeJournal is decided by the server operation.
            parameters.Add("currencyRevaluationID", currencyRevaluationID);
            parameters.Add("finalizeJournal", finalizeJournal);
            base.ValidateMethod("CurrencyRevaluationFinalize", parameters);
            return base.InvokeOperation<int>("CurrencyRevaluationFinalize", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the CurrencyRevaluationFinalize operation.
        /// </summary>
        /// <param name="currencyRevaluationID">
        /// The value for the currencyRevaluationID parameter.
        /// </param>
        /// <param name="finalizeJournal">
        /// The value for the finalizeJournal parameter.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and daccess the result.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CurrencyRevaluationFinalize(System.Nullable<int> currencyRevaluationID, System.Nullable<bool> finalizeJournal) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currencyRevaluationID", currencyRevaluationID);
            parameters.Add("finalizeJournal", finalizeJournal);
            base.ValidateMethod("CurrencyRevaluationFinalize", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("CurrencyRevaluationFinalize", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The value for the nameOrNumber parameter.
        /// </param>
        /// <param name="throwException">
        /// The value for the throwException parameter.
        /// </param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor and complete
        /// the asynchronous operation using the <see cref="DomainContext.InvokeOperation.EndInvoke"/> method.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // throwException is passed to the server unchanged. Whether a missing setting comes
            // back as an error on the InvokeOperation or as an ordinary result is decided by the
            // server, depending on that flag.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            // Settings are requested through invoke operations marked as having side effects, so
            // they are not cached on the client; each call makes a separate request to the server.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The value for the nameOrNumber parameter.
        /// </param>
        /// <param name="throwException">
        /// The value for the throwException parameter.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and daccess the result.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">
        /// The value for the compId parameter.
        /// </param>
        /// <param name="nameOrNumber">
        /// The value for the nameOrNumber parameter.
        /// </param>
        /// <param name="throwException">
        /// The value for the throwException parameter.
        /// </param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor and complete
        /// the asynchronous operation using the <see cref="DomainContext.InvokeOperation.EndInvoke"/> method.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId selects the company whose setting is read, and together with nameOrNumber and
            // throwException it must match the parameter names of the server's GetCompanySetting
            // operation.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">
        /// The value for the compId parameter.
        /// </param>
        /// <param name="nameOrNumber">
        /// The value for the nameOrNumber parameter.
        /// </param>
        /// <param name="throwException">
        /// The value for the throwException parameter.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and daccess the result.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the messageID parameter.
        /// </param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor and complete
        /// the asynchronous operation using the <see cref="DomainContext.InvokeOperation.EndInvoke"/> method.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Message texts are fetched from the server by numeric id; the client never holds a
            // message table of its own, so an unknown id is handled entirely by the server.
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the messageID parameter.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and daccess the result.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the messageID parameter.
        /// </param>
        /// <param name="lcid">
        /// The value for the lcid parameter.
        /// </param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor and complete
        /// the asynchronous operation using the <see cref="DomainContext.InvokeOperation.EndInvoke"/> method.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // lcid is sent as a plain int locale identifier alongside messageID, letting the
            // caller ask for the message in a specific language instead of whatever the server
            // chooses by default.
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the messageID parameter.
        /// </param>
        /// <param name="lcid">
        /// The value for the lcid parameter.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and daccess the result.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">
        /// The value for the resourceId parameter.
        /// </param>
        /// <param name="settingId">
        /// The value for the settingId parameter.
        /// </param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> instance that can be used to monitor and complete
        /// the asynchronous operation using the <see cref="DomainContext.InvokeOperation.EndInvoke"/> method.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // resourceId and settingId are both required ints here, unlike the nullable
            // identifiers used by the revaluation operations, so a value must always be supplied.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">
        /// The value for the resourceId parameter.
        /// </param>
        /// <param name="settingId">
        /// The value for the settingId parameter.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and daccess the result.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> that can be used to participate
        /// in the Load and Submit pipeline.
        /// </summary>
        /// <returns>A new entity container instance.</returns>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            // Load and SubmitChanges write into the container created here, and the EntitySet
            // properties above read from it. Any entity type the service returns must be
            // registered in that container with a matching EntitySetOperations value, otherwise
            // loading or editing it will fail at run time.
            return new CurrencyRealizedGainLossDomainContextEntityContainer();
        }

        /// <summary>
        /// Defines an IDomainServiceClient that is used to communicate with the
        /// DomainService named 'CurrencyRealizedGainLossDomainService'.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ICurrencyRealizedGainLossDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction strings are built by concatenating pieces, and only the
            /// joined text matters. It must equal the action the server's endpoint expects for the
            /// operation, so editing one fragment without the others changes the whole action and
            /// makes the call fail.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/ConvertTextBytesToUTF8" +
                "", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/ConvertTextBytesToUTF8Response" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/ConvertTextBytesToUTF8DomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each End method returns the result for the IAsyncResult produced by its matching
            /// Begin method; the WebDomainClient pairs the two by name, which is why both halves of
            /// each pair must keep their names and signatures in step.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/ConvertTextBytesToUTF8S" +
                "tring", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/ConvertTextBytesToUTF8StringRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/ConvertTextBytesToUTF8S" +
                "tringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevalationCheck" +
                "", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevalationCheckResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevalationCheckDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCurrencyRevalationCheck(System.DateTime perDate, System.Nullable<int> typeId, System.Nullable<int> postingGroup, System.Nullable<int> reportingGroups, System.Nullable<int> currencyId, System.AsyncCallback callback, object asyncState);
            
            int EndCurrencyRevalationCheck(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevaluationCalculate" +
                "", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevaluationCalculateRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevaluationCalculateDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCurrencyRevaluationCalculate(System.Nullable<int> currencyRevaluationID, System.AsyncCallback callback, object asyncState);
            
            int EndCurrencyRevaluationCalculate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevaluationCancelOrRevert" +
                "", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevaluationCancelOrRevertR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevaluationCancelOrR" +
                "evertDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCurrencyRevaluationCancelOrRevert(System.Nullable<int> currencyRevaluationID, System.AsyncCallback callback, object asyncState);
            
            int EndCurrencyRevaluationCancelOrRevert(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevaluationCreateNew" +
                "", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevaluationCreateNewRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevaluationCreateNewD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCurrencyRevaluationCreateNew(System.AsyncCallback callback, object asyncState);
            
            int EndCurrencyRevaluationCreateNew(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevaluationFinalize" +
                "", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevaluationFinalizeRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/CurrencyRevaluationFinalizeDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCurrencyRevaluationFinalize(System.Nullable<int> currencyRevaluationID, System.Nullable<bool> finalizeJournal, System.AsyncCallback callback, object asyncState);
            
            int EndCurrencyRevaluationFinalize(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet marks the query operations as using HTTP GET, so their parameters travel in
            /// the query string. The invoke operations and SubmitChanges have no WebGet and are
            /// sent as POST.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetArpAccGrp", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetArpAccGrpResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetArpAccGrpDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccGrp(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccGrp> EndGetArpAccGrp(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetArpGrp", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetArpGrpResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetArpGrpDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpGrp(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ArpGrp> EndGetArpGrp(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetBasicSetting" +
                "", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetBasicSettingResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetBasicSettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetCompanySetting" +
                "", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetCompanySettingResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetCompanySettingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetCurrency", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetCurrencyResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetCurrencyDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrency(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Currency> EndGetCurrency(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetCurrencyRevaluation" +
                "", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetCurrencyRevaluationResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetCurrencyRevaluationD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrencyRevaluation(bool showCancelled, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<CurrencyRevaluation> EndGetCurrencyRevaluation(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetCurrencyRevaluationDetail" +
                "", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetCurrencyRevaluationDetailRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetCurrencyRevaluationD" +
                "etailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrencyRevaluationDetail(System.Nullable<int> currencyRevaluationId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<CurrencyRevaluationDetail> EndGetCurrencyRevaluationDetail(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetEmps", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetEmpsResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetEmpsDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmps(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetEmps(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetMessageByIDResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetMessageByIDDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetMessageByIDWithLcid" +
                "", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetMessageByIDWithLcidResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetMessageByIDWithLcid" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetResourceSetting" +
                "", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetResourceSettingResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/GetResourceSetting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries only entities from sets opened for editing in the container;
            /// with the current configuration that means changes to CurrencyRevaluation and
            /// CurrencyRevaluationDetail.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/SubmitChanges" +
                "", ReplyAction="http://tempuri.org/CurrencyRealizedGainLossDomainService/SubmitChangesResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CurrencyRealizedGainLossDomainService/SubmitChangesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned change set entries carry server-side results such as updated values or
            /// validation errors for each submitted entity, and the client applies them back to the
            /// entities in this context.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        /// <summary>
        /// Representation of 'CurrencyRealizedGainLoss' DomainService's entity container.
        /// This class cannot be inherited.
        /// </summary>
        internal sealed class CurrencyRealizedGainLossDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer {
            
            /// <summary>
            /// Each entity type the service can return is registered exactly once; registering the
            /// same type twice or leaving one out is only detected at run time, when the container
            /// is built or first used.
            /// </summary>
            public CurrencyRealizedGainLossDomainContextEntityContainer() {
                // Only CurrencyRevaluation and CurrencyRevaluationDetail are registered with
                // EntitySetOperations.Edit. Every other set is read-only on the client, so adding,
                // changing or removing an ArpAccGrp, ArpGrp, Currency, Emp, ArpAccount or ArpTran
                // here fails when the change is attempted, long before any SubmitChanges call
                // reaches the server.
                this.CreateEntitySet<ArpAccGrp>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // ArpAccount and ArpTran get entity sets here but have no public EntitySet
                // property and no query method on the context. They can only enter the container
                // as entities associated with results of other queries, and changing them to Edit
                // alone would not make them loadable on their own.
                this.CreateEntitySet<ArpAccount>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<ArpGrp>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<ArpTran>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Currency>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Edit on this set allows modifying existing revaluations but not adding or
                // removing them. New revaluations come from the CurrencyRevaluationCreateNew
                // invoke operation, not from EntitySet.Add, and widening this flag must match what
                // the server-side domain service actually accepts in SubmitChanges.
                this.CreateEntitySet<CurrencyRevaluation>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                // Detail lines follow the same Edit-only rule as their parent revaluation.
                // Inserting or deleting a detail on the client is rejected here, so detail rows
                // are produced by the server's calculate, finalize and cancel-or-revert
                // operations.
                this.CreateEntitySet<CurrencyRevaluationDetail>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<Emp>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
