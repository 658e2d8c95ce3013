namespace WorkBook.Server.Services.Setup.Finance {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;

    /// <summary>
    /// The 'FinanceSettingsDomainContext' DomainContext, generated for the 'WorkBook-Server-Services-Setup-Finance-FinanceSettingsDomainService' DomainService.
    /// </summary>
    public sealed class FinanceSettingsDomainContext : DomainContext {

        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceSettingsDomainContext"/> class.
        /// </summary>
        public FinanceSettingsDomainContext() : 
                this((DomainClient)new WebDomainClient<IFinanceSettingsDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Finance-FinanceSettingsDomainService.svc", System.UriKind.Relative))) {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceSettingsDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">The FinanceSettingsDomainService service URI.</param>
        public FinanceSettingsDomainContext(System.Uri serviceUri) : 
                this((DomainClient)new WebDomainClient<IFinanceSettingsDomainServiceContract>(serviceUri)) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceSettingsDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this DomainContext.</param>
        public FinanceSettingsDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        /// <summary>
        /// Gets the entity set that exposes the <see cref="Error"/> server entities
        /// via the client.
        /// </summary>
        public EntitySet<Error> Errors {
            // Returns the shared set held by the container, not a copy. Items loaded by
            // FinProjectCheckSetupQuery gather here across loads, unless the load asks to replace
            // what is already held.
            get {
                // GetEntitySet throws if Error was not registered in the container constructor.
                return this.EntityContainer.GetEntitySet<Error>();
            }
        }
        /// <summary>
        /// Gets the entity set that exposes the <see cref="Ress"/> server entities
        /// via the client.
        /// </summary>
        public EntitySet<Ress> Resses {
            // Read-only set of employees filled by GetEmployeesQuery. Any add, edit or remove on
            // it throws locally because it was registered with None.
            get {
                // The same instance comes back on every call, so UI bindings to it stay valid
                // across loads.
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }
        /// <summary>
        /// Gets the entity set that exposes the <see cref="FinBud"/> server entities
        /// via the client.
        /// </summary>
        public EntitySet<FinBud> FinBuds {
            // Read-only budget set. Loaded rows can be read and shown but not changed through this
            // context.
            get {
                // Throws if FinBud is missing from the container registration.
                return this.EntityContainer.GetEntitySet<FinBud>();
            }
        }
        /// <summary>
        /// Gets the entity set that exposes the <see cref="FinPeriod"/> server entities
        /// via the client.
        /// </summary>
        public EntitySet<FinPeriod> FinPeriods {
            // Periods from GetFinPeriod, GetMaxPeriod and GetMinPeriod all end up in this one set.
            // With the default merge, a period returned by two of these queries is held as a
            // single entity, not duplicated.
            get {
                // Only edits to periods are allowed in this set; adds and removes throw.
                return this.EntityContainer.GetEntitySet<FinPeriod>();
            }
        }
        /// <summary>
        /// Gets the entity set that exposes the <see cref="FinPeriodCheckList"/> server entities
        /// via the client.
        /// </summary>
        public EntitySet<FinPeriodCheckList> FinPeriodCheckLists {
            // Checklist entries allow add, edit and remove. Pending changes stay local until
            // SubmitChanges is called on this context.
            get {
                // Throws if FinPeriodCheckList is missing from the container registration.
                return this.EntityContainer.GetEntitySet<FinPeriodCheckList>();
            }
        }
        /// <summary>
        /// Gets the entity set that exposes the <see cref="FinYear"/> server entities
        /// via the client.
        /// </summary>
        public EntitySet<FinYear> FinYears {
            // Years loaded by GetFinYearsByCompIdQuery. Years created or deleted by the invoke
            // operations do not appear or vanish here until the years are loaded again.
            get {
                // Only edits are allowed; adds and removes throw locally.
                return this.EntityContainer.GetEntitySet<FinYear>();
            }
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Error}"/> that represents an invocation of the FinProjectCheckSetup query.
        /// </summary>
        /// <param name="compId">Company Id</param>
        /// <param name="returnErrorDetails">to toggle error message generation</param>
        public EntityQuery<Error> FinProjectCheckSetupQuery(System.Nullable<int> compId, System.Nullable<bool> returnErrorDetails) {
            // The dictionary keys must match the server method's parameter names exactly. A
            // misspelt key does not bind, and the server gets no value for that parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId is nullable, so a null company id passes client checks and is sent as-is.
            // What null means is decided on the server.
            parameters.Add("compId", compId);
            // A null returnErrorDetails is also passed on unchanged.
            parameters.Add("returnErrorDetails", returnErrorDetails);
            // ValidateMethod runs the client-side validation for this method's parameters. If a
            // check fails it throws here, before any request is built.
            this.ValidateMethod("FinProjectCheckSetupQuery", parameters);
            // The third argument (false) marks the query as free of side effects, so it may be
            // sent as an HTTP GET; the contract method carries WebGet for this. The fourth (true)
            // makes it composable, so callers can add Where, OrderBy, Skip and Take that run on
            // the server.
            return base.CreateQuery<Error>("FinProjectCheckSetup", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> that represents an invocation of the GetEmployees query.
        /// </summary>
        public EntityQuery<Ress> GetEmployeesQuery() {
            // The method has no parameters, so null is passed instead of an empty dictionary.
            this.ValidateMethod("GetEmployeesQuery", null);
            // Composable, with no side effects. Callers may filter or page employees on the server
            // by composing on the returned query.
            return base.CreateQuery<Ress>("GetEmployees", null, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinBud}"/> that represents an invocation of the GetFinBud query.
        /// </summary>
        public EntityQuery<FinBud> GetFinBudQuery(int compId) {
            // compId is a non-nullable int here, so a company id must always be given. Zero is
            // sent as a normal value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("GetFinBudQuery", parameters);
            // Composable: callers can narrow budgets further on the server before the load runs.
            return base.CreateQuery<FinBud>("GetFinBud", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinPeriod}"/> that represents an invocation of the GetFinPeriod query.
        /// </summary>
        public EntityQuery<FinPeriod> GetFinPeriodQuery(int compId, int finYearId) {
            // Both ids are required. The server is asked for the periods of one year within one
            // company.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("finYearId", finYearId);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("GetFinPeriodQuery", parameters);
            // Composable GET query. Results merge into FinPeriods, so periods of several years can
            // sit in the set at once. Callers filtering the local set must filter by year
            // themselves.
            return base.CreateQuery<FinPeriod>("GetFinPeriod", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinPeriodCheckList}"/> that represents an invocation of the GetFinPeriodChecklist query.
        /// </summary>
        public EntityQuery<FinPeriodCheckList> GetFinPeriodChecklistQuery(int Compid) {
            // The key is "Compid", spelt this way on purpose. It must stay spelt exactly as the
            // server parameter, which uses this spelling and not "compId" as the other methods do.
            // Aligning it with the others would break binding.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("Compid", Compid);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("GetFinPeriodChecklistQuery", parameters);
            // Composable query. The checklist rows it returns are the only ones here that can be
            // added or removed locally.
            return base.CreateQuery<FinPeriodCheckList>("GetFinPeriodChecklist", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinYear}"/> that represents an invocation of the GetFinYearsByCompId query.
        /// </summary>
        public EntityQuery<FinYear> GetFinYearsByCompIdQuery(int compId) {
            // The company id is required and is sent as the single query parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinYearsByCompIdQuery", parameters);
            // Composable, so callers can sort or filter years on the server.
            return base.CreateQuery<FinYear>("GetFinYearsByCompId", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinPeriod}"/> that represents an invocation of the GetMaxPeriod query.
        /// </summary>
        public EntityQuery<FinPeriod> GetMaxPeriodQuery(int compId, int finYearId) {
            // Same parameters as GetFinPeriodQuery, but this one returns only the boundary period
            // the server picks.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("finYearId", finYearId);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("GetMaxPeriodQuery", parameters);
            // The last argument is false: this query is not composable. Adding Where, OrderBy,
            // Skip or Take to the returned query makes the load throw. The result must be taken as
            // the server returns it, usually zero or one period.
            return base.CreateQuery<FinPeriod>("GetMaxPeriod", parameters, false, false);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinPeriod}"/> that represents an invocation of the GetMinPeriod query.
        /// </summary>
        public EntityQuery<FinPeriod> GetMinPeriodQuery(int compId, int finYearId) {
            // Same inputs as GetMaxPeriodQuery; the server picks the other end of the year's
            // periods.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("finYearId", finYearId);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("GetMinPeriodQuery", parameters);
            // Not composable, like GetMaxPeriod. Do not add query operators. An empty result,
            // where the year has no periods, arrives as an empty set of loaded entities, not as
            // null.
            return base.CreateQuery<FinPeriod>("GetMinPeriod", parameters, false, false);
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="data">The byte array data</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The byte array is serialized whole into the request. Large inputs mean an equally
            // large message, subject to the binding's size limits.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is true even though this is a conversion. The call is therefore sent
            // as a POST rather than a GET, which also keeps the byte array out of the URL. The
            // callback runs on completion, whether the call succeeded or failed. It must check
            // HasError and mark the error handled, or the error is rethrown.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="data">The byte array data</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload has no callback. Callers must watch Completed on the returned
            // operation, or poll IsComplete, to get the result.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped InvokeOperation is cast to the typed form. The cast holds because the
            // return type given is byte[], so the base creates an InvokeOperation<byte[]>.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="data">The byte array data</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // The server returns the result as a string rather than as bytes. Otherwise the
            // request is the same as ConvertTextBytesToUTF8.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Sent as a POST. The string result is read from Value once the operation completes
            // without error.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="data">The byte array data</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Overload without a callback. Subscribe to Completed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast to InvokeOperation<string> matches the typeof(string) return type passed
            // in.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the FinCreateYear operation.
        /// </summary>
        /// <param name="compId">The comp id this year is for</param>
        /// <param name="finYearIdx">The index of the new year</param>
        /// <param name="finYearNo">The number representation of the new year</param>
        /// <param name="startDate">The start date of the year</param>
        /// <param name="endDate">End date of the year</param>
        /// <param name="autoGenPeriods">Indicates whether the periods for the year should be auto generated or not</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        public InvokeOperation FinCreateYear(System.Nullable<int> compId, System.Nullable<int> finYearIdx, string finYearNo, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.Nullable<bool> autoGenPeriods, Action<InvokeOperation> callback, object userState) {
            // Every argument except the callback may be null. The nullable types let a caller
            // leave out company, index, dates or the period flag, and the null reaches the server.
            // Client code therefore does not enforce required values here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("finYearIdx", finYearIdx);
            // finYearNo is the year's label as a string, separate from the numeric index
            // finYearIdx. GetFinYearIdx can be used to fetch an index from the server for a
            // company before the call.
            parameters.Add("finYearNo", finYearNo);
            // Dates travel as nullable DateTime. Nothing here checks that startDate comes before
            // endDate; that is left to the server.
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            // When autoGenPeriods is true, the server is asked to create the year's periods as
            // well. They appear in FinPeriods only after GetFinPeriodQuery is loaded again.
            parameters.Add("autoGenPeriods", autoGenPeriods);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("FinCreateYear", parameters);
            // The return type is void, so the operation carries no value; success means only that
            // no error was reported. Creating a year does not add a FinYear to the local set.
            // Reload GetFinYearsByCompIdQuery afterwards.
            return this.InvokeOperation("FinCreateYear", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the FinCreateYear operation.
        /// </summary>
        /// <param name="compId">The comp id this year is for</param>
        /// <param name="finYearIdx">The index of the new year</param>
        /// <param name="finYearNo">The number representation of the new year</param>
        /// <param name="startDate">The start date of the year</param>
        /// <param name="endDate">End date of the year</param>
        /// <param name="autoGenPeriods">Indicates whether the periods for the year should be auto generated or not</param>
        public InvokeOperation FinCreateYear(System.Nullable<int> compId, System.Nullable<int> finYearIdx, string finYearNo, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.Nullable<bool> autoGenPeriods) {
            // Same request as the callback overload. The caller tracks completion through the
            // returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("finYearIdx", finYearIdx);
            parameters.Add("finYearNo", finYearNo);
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            parameters.Add("autoGenPeriods", autoGenPeriods);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("FinCreateYear", parameters);
            // The cast is to the non-generic InvokeOperation because the operation returns void.
            return ((InvokeOperation)(this.InvokeOperation("FinCreateYear", typeof(void), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the FinDeleteYear operation.
        /// </summary>
        /// <param name="finYearId">The fin year id</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        public InvokeOperation FinDeleteYear(int finYearId, Action<InvokeOperation> callback, object userState) {
            // Only the year id is sent, with no company id. The server finds the year from the id
            // alone.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("finYearId", finYearId);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("FinDeleteYear", parameters);
            // Deletion happens on the server only. A FinYear loaded earlier, and its periods, stay
            // in the local sets until the data is reloaded or detached.
            return this.InvokeOperation("FinDeleteYear", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the FinDeleteYear operation.
        /// </summary>
        /// <param name="finYearId">The fin year id</param>
        public InvokeOperation FinDeleteYear(int finYearId) {
            // Overload without a callback; subscribe to Completed on the result.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("finYearId", finYearId);
            this.ValidateMethod("FinDeleteYear", parameters);
            // Returns the operation without waiting. The delete may still be in progress when this
            // method returns.
            return ((InvokeOperation)(this.InvokeOperation("FinDeleteYear", typeof(void), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the FinPeriodCheckListInitialize operation.
        /// </summary>
        /// <param name="compId">Company id</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        public InvokeOperation FinPeriodCheckListInitialize(int compId, Action<InvokeOperation> callback, object userState) {
            // Asks the server to set up the checklist for a company. The result is not returned
            // directly.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("FinPeriodCheckListInitialize", parameters);
            // After completion, load GetFinPeriodChecklistQuery to see the entries. Until then
            // FinPeriodCheckLists holds only what was loaded before.
            return this.InvokeOperation("FinPeriodCheckListInitialize", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the FinPeriodCheckListInitialize operation.
        /// </summary>
        /// <param name="compId">Company id</param>
        public InvokeOperation FinPeriodCheckListInitialize(int compId) {
            // Overload without a callback for the checklist setup.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("FinPeriodCheckListInitialize", parameters);
            // The void operation is cast to InvokeOperation; check HasError on completion.
            return ((InvokeOperation)(this.InvokeOperation("FinPeriodCheckListInitialize", typeof(void), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the FinPeriodMove operation.
        /// </summary>
        /// <param name="finPeriodId">Id of the fin period for which the lock status is changed</param>
        /// <param name="compId">Company id</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        public InvokeOperation FinPeriodMove(int finPeriodId, int compId, Action<InvokeOperation> callback, object userState) {
            // The period id and company id are sent together, so the server can check the period
            // belongs to that company.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("finPeriodId", finPeriodId);
            parameters.Add("compId", compId);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("FinPeriodMove", parameters);
            // Changes the period's state on the server only. A FinPeriod already loaded keeps its
            // old values until it is loaded again. Editing that stale entity and submitting it can
            // clash with the new server state.
            return this.InvokeOperation("FinPeriodMove", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the FinPeriodMove operation.
        /// </summary>
        /// <param name="finPeriodId">Id of the fin period for which the lock status is changed</param>
        /// <param name="compId">Company id</param>
        public InvokeOperation FinPeriodMove(int finPeriodId, int compId) {
            // Overload without a callback; same request and the same stale-state concern.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("finPeriodId", finPeriodId);
            parameters.Add("compId", compId);
            this.ValidateMethod("FinPeriodMove", parameters);
            // The void result is cast; completion and errors must be read from the returned
            // operation.
            return ((InvokeOperation)(this.InvokeOperation("FinPeriodMove", typeof(void), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the FinYearRename operation.
        /// </summary>
        /// <param name="finYearId">Fin year id of the record for which the year have to be updated</param>
        /// <param name="compId">The comp id the provided fin year id is for</param>
        /// <param name="finYearNo">The new number representation of the fin year</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        public InvokeOperation FinYearRename(int finYearId, int compId, string finYearNo, Action<InvokeOperation> callback, object userState) {
            // Renames a year on the server by id and company. It is an alternative to editing the
            // FinYear entity and calling SubmitChanges.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("finYearId", finYearId);
            parameters.Add("compId", compId);
            // A null or empty finYearNo is sent unchanged. Whether it is accepted is decided on
            // the server.
            parameters.Add("finYearNo", finYearNo);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("FinYearRename", parameters);
            // The loaded FinYear is not updated by this call. Reload, or the old label stays on
            // screen.
            return this.InvokeOperation("FinYearRename", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the FinYearRename operation.
        /// </summary>
        /// <param name="finYearId">Fin year id of the record for which the year have to be updated</param>
        /// <param name="compId">The comp id the provided fin year id is for</param>
        /// <param name="finYearNo">The new number representation of the fin year</param>
        public InvokeOperation FinYearRename(int finYearId, int compId, string finYearNo) {
            // Overload without a callback for the rename.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("finYearId", finYearId);
            parameters.Add("compId", compId);
            parameters.Add("finYearNo", finYearNo);
            this.ValidateMethod("FinYearRename", parameters);
            // Returns at once; the rename is done only when the operation completes.
            return ((InvokeOperation)(this.InvokeOperation("FinYearRename", typeof(void), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="nameOrNumber">The name or number of the setting</param>
        /// <param name="throwException">The flag for throwing an exception when value not found</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // nameOrNumber is one string that may hold either a setting's name or its number. The
            // server decides how to read it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // When throwException is true, a missing setting makes the server fault. The fault
            // reaches the client as an error on the operation. When it is false, the server's
            // not-found result comes back as the value instead of an error.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Only a read, but it is still marked as having side effects, so it goes out as a
            // POST. The value is not cached here; every call makes a new request.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="nameOrNumber">The name or number of the setting</param>
        /// <param name="throwException">The flag for throwing an exception when value not found</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Overload without a callback; read Value after Completed fires and HasError is false.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The cast matches the typeof(string) return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="compId">Id of the company setting</param>
        /// <param name="nameOrNumber">The name or number of the setting</param>
        /// <param name="throwException">The flag for throwing an exception when value not found</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Same lookup as GetBasicSetting, but scoped to one company by compId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException has the same meaning as in GetBasicSetting: true turns a missing
            // value into an operation error.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Sent as a POST with no client-side caching. Repeated lookups repeat the request.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="compId">Id of the company setting</param>
        /// <param name="nameOrNumber">The name or number of the setting</param>
        /// <param name="throwException">The flag for throwing an exception when value not found</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Overload without a callback for the company-scoped lookup.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The result is the setting as a string. Callers convert it to any other type
            // themselves.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetFinStartDate operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="compId">Company Id for which the start date will be set</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        public InvokeOperation<System.Nullable<System.DateTime>> GetFinStartDate(int compId, Action<InvokeOperation<System.Nullable<System.DateTime>>> callback, object userState) {
            // The result is a nullable DateTime, so a company with no start date can come back as
            // null. Callers must handle a null Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("GetFinStartDate", parameters);
            // Value is read only after completion. Before that, or on error, it holds no usable
            // date.
            return this.InvokeOperation<System.Nullable<System.DateTime>>("GetFinStartDate", typeof(System.Nullable<System.DateTime>), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetFinStartDate operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="compId">Company Id for which the start date will be set</param>
        public InvokeOperation<System.Nullable<System.DateTime>> GetFinStartDate(int compId) {
            // Overload without a callback; the same null case applies to Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinStartDate", parameters);
            // The cast matches typeof(Nullable<DateTime>).
            return ((InvokeOperation<System.Nullable<System.DateTime>>)(this.InvokeOperation("GetFinStartDate", typeof(System.Nullable<System.DateTime>), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetFinYearIdx operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="compId">The company Id for which the year index will be returned</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        public InvokeOperation<System.Nullable<int>> GetFinYearIdx(int compId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // Returns a nullable int, which can be null. It is the kind of value FinCreateYear
            // takes as finYearIdx.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("GetFinYearIdx", parameters);
            // Nothing reserves the index. Two clients that read it and then create years may both
            // send the same value, and any check is left to the server.
            return this.InvokeOperation<System.Nullable<int>>("GetFinYearIdx", typeof(System.Nullable<int>), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetFinYearIdx operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="compId">The company Id for which the year index will be returned</param>
        public InvokeOperation<System.Nullable<int>> GetFinYearIdx(int compId) {
            // Overload without a callback; Value may be null when the call completes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinYearIdx", parameters);
            // The cast matches typeof(Nullable<int>).
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("GetFinYearIdx", typeof(System.Nullable<int>), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="messageID">The message id to return message for</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // Fetches a message text by id. The language is left to the server;
            // GetMessageByIDWithLcid lets the caller choose it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("GetMessageByID", parameters);
            // Sent as a POST on every call. Cache the text on the client if it is needed often.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="messageID">The message id to return message for</param>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Overload without a callback for the message lookup.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The cast matches the string return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="messageID">The message id to return message for</param>
        /// <param name="lcid">Lcid of language code.</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // lcid is a Windows locale id sent as a plain int. Nothing here checks that it is a
            // known locale.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Same as GetMessageByID, with the language picked by lcid.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="messageID">The message id to return message for</param>
        /// <param name="lcid">Lcid of language code.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Overload without a callback; both ids are required ints.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The cast matches the string return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="resourceId">Id of the resource setting</param>
        /// <param name="settingId">Id of the setting</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Reads one setting for one resource. Both ids are required; there is no company id,
            // so the server finds it from the resource.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            // Throws before any request if parameter validation fails.
            this.ValidateMethod("GetResourceSetting", parameters);
            // The setting value comes back as a string; type conversion is left to the caller.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to check
        /// the status of the operation and its result.</returns>
        /// <param name="resourceId">Id of the resource setting</param>
        /// <param name="settingId">Id of the setting</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Overload without a callback for the resource setting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The cast matches the string return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// The base DomainContext calls this to build its container. The container must register a
        /// set for every type a query can return. Otherwise loading that type, or reading the
        /// matching property, throws because no set exists.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // A new container per context means each FinanceSettingsDomainContext holds its own
            // entity cache. Entities loaded through one instance are not seen by another.
            return new FinanceSettingsDomainContextEntityContainer();
        }

        /// <summary>
        /// Contains the service contract for this context's corresponding DomainService.
        /// </summary>
        [ServiceContractAttribute]
        public interface IFinanceSettingsDomainServiceContract {

            /// <summary>
            /// Begins an asynchronous operation to invoke ConvertTextBytesToUTF8 on the server.
            /// </summary>
            /// <param name="data">The byte array data</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/ConvertTextBytesToUTF8DomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke ConvertTextBytesToUTF8 on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginConvertTextBytesToUTF8.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke ConvertTextBytesToUTF8String on the server.
            /// </summary>
            /// <param name="data">The byte array data</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/ConvertTextBytesToUTF8StringRespon" +
                "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke ConvertTextBytesToUTF8String on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginConvertTextBytesToUTF8String.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke FinCreateYear on the server.
            /// </summary>
            /// <param name="compId">The comp id this year is for</param>
            /// <param name="finYearIdx">The index of the new year</param>
            /// <param name="finYearNo">The number representation of the new year</param>
            /// <param name="startDate">The start date of the year</param>
            /// <param name="endDate">End date of the year</param>
            /// <param name="autoGenPeriods">Indicates whether the periods for the year should be auto generated or not</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/FinCreateYearDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/FinCreateYear", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/FinCreateYearResponse")]
            System.IAsyncResult BeginFinCreateYear(System.Nullable<int> compId, System.Nullable<int> finYearIdx, string finYearNo, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.Nullable<bool> autoGenPeriods, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke FinCreateYear on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginFinCreateYear.</param>
            void EndFinCreateYear(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke FinDeleteYear on the server.
            /// </summary>
            /// <param name="finYearId">The fin year id</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/FinDeleteYearDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/FinDeleteYear", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/FinDeleteYearResponse")]
            System.IAsyncResult BeginFinDeleteYear(int finYearId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke FinDeleteYear on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginFinDeleteYear.</param>
            void EndFinDeleteYear(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke FinPeriodCheckListInitialize on the server.
            /// </summary>
            /// <param name="compId">Company id</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/FinPeriodCheckListInitializeDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/FinPeriodCheckListInitialize", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/FinPeriodCheckListInitializeRe" +
                "sponse")]
            System.IAsyncResult BeginFinPeriodCheckListInitialize(int compId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke FinPeriodCheckListInitialize on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginFinPeriodCheckListInitialize.</param>
            void EndFinPeriodCheckListInitialize(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke FinPeriodMove on the server.
            /// </summary>
            /// <param name="finPeriodId">Id of the fin period for which the lock status is changed</param>
            /// <param name="compId">Company id</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/FinPeriodMoveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/FinPeriodMove", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/FinPeriodMoveResponse")]
            System.IAsyncResult BeginFinPeriodMove(int finPeriodId, int compId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke FinPeriodMove on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginFinPeriodMove.</param>
            void EndFinPeriodMove(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke FinProjectCheckSetup on the server.
            /// </summary>
            /// <param name="compId">Company Id</param>
            /// <param name="returnErrorDetails">to toggle error message generation</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/FinProjectCheckSetupDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/FinProjectCheckSetup", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/FinProjectCheckSetupResponse")]
            System.IAsyncResult BeginFinProjectCheckSetup(System.Nullable<int> compId, System.Nullable<bool> returnErrorDetails, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke FinProjectCheckSetup on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginFinProjectCheckSetup.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Error> EndFinProjectCheckSetup(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke FinYearRename on the server.
            /// </summary>
            /// <param name="finYearId">Fin year id of the record for which the year have to be updated</param>
            /// <param name="compId">The comp id the provided fin year id is for</param>
            /// <param name="finYearNo">The new number representation of the fin year</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/FinYearRename", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/FinYearRenameResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/FinYearRenameDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinYearRename(int finYearId, int compId, string finYearNo, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke FinYearRename on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginFinYearRename.</param>
            void EndFinYearRename(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke GetBasicSetting on the server.
            /// </summary>
            /// <param name="nameOrNumber">The name or number of the setting</param>
            /// <param name="throwException">The flag for throwing an exception when value not found</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/GetBasicSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke GetBasicSetting on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginGetBasicSetting.</param>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke GetCompanySetting on the server.
            /// </summary>
            /// <param name="compId">Id of the company setting</param>
            /// <param name="nameOrNumber">The name or number of the setting</param>
            /// <param name="throwException">The flag for throwing an exception when value not found</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/GetCompanySettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke GetCompanySetting on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginGetCompanySetting.</param>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke GetEmployees on the server.
            /// </summary>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/GetEmployees", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/GetEmployeesResponse")]
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/GetEmployeesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke GetEmployees on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginGetEmployees.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetEmployees(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke GetFinBud on the server.
            /// </summary>
            /// <param name="compId">Comp id to get fin buds for</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/GetFinBudDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/GetFinBud", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/GetFinBudResponse")]
            System.IAsyncResult BeginGetFinBud(int compId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke GetFinBud on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginGetFinBud.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<FinBud> EndGetFinBud(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke GetFinPeriod on the server.
            /// </summary>
            /// <param name="compId">The comp id to return fin periods for</param>
            /// <param name="finYearId">The fin year id to return fin periods for</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/GetFinPeriod", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/GetFinPeriodResponse")]
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/GetFinPeriodDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinPeriod(int compId, int finYearId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke GetFinPeriod on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginGetFinPeriod.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<FinPeriod> EndGetFinPeriod(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke GetFinPeriodChecklist on the server.
            /// </summary>
            /// <param name="Compid">The comp id to return check list periods for</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/GetFinPeriodChecklistDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/GetFinPeriodChecklist", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/GetFinPeriodChecklistResponse")]
            System.IAsyncResult BeginGetFinPeriodChecklist(int Compid, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke GetFinPeriodChecklist on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginGetFinPeriodChecklist.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<FinPeriodCheckList> EndGetFinPeriodChecklist(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke GetFinStartDate on the server.
            /// </summary>
            /// <param name="compId">Company Id for which the start date will be set</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/GetFinStartDateDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/GetFinStartDate", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/GetFinStartDateResponse")]
            System.IAsyncResult BeginGetFinStartDate(int compId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke GetFinStartDate on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginGetFinStartDate.</param>
            System.Nullable<System.DateTime> EndGetFinStartDate(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke GetFinYearIdx on the server.
            /// </summary>
            /// <param name="compId">The company Id for which the year index will be returned</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/GetFinYearIdxDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/GetFinYearIdx", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/GetFinYearIdxResponse")]
            System.IAsyncResult BeginGetFinYearIdx(int compId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke GetFinYearIdx on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginGetFinYearIdx.</param>
            System.Nullable<int> EndGetFinYearIdx(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke GetFinYearsByCompId on the server.
            /// </summary>
            /// <param name="compId">The comp id to return fin years for</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/GetFinYearsByCompIdDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/GetFinYearsByCompId", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/GetFinYearsByCompIdResponse")]
            [WebGetAttribute]
            System.IAsyncResult BeginGetFinYearsByCompId(int compId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke GetFinYearsByCompId on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginGetFinYearsByCompId.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<FinYear> EndGetFinYearsByCompId(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke GetMaxPeriod on the server.
            /// </summary>
            /// <param name="compId">Company id</param>
            /// <param name="finYearId">financial year id</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/GetMaxPeriodDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/GetMaxPeriod", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/GetMaxPeriodResponse")]
            System.IAsyncResult BeginGetMaxPeriod(int compId, int finYearId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke GetMaxPeriod on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginGetMaxPeriod.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<FinPeriod> EndGetMaxPeriod(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke GetMessageByID on the server.
            /// </summary>
            /// <param name="messageID">The message id to return message for</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke GetMessageByID on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginGetMessageByID.</param>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke GetMessageByIDWithLcid on the server.
            /// </summary>
            /// <param name="messageID">The message id to return message for</param>
            /// <param name="lcid">Lcid of language code.</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/GetMessageByIDWithLcidDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke GetMessageByIDWithLcid on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginGetMessageByIDWithLcid.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke GetMinPeriod on the server.
            /// </summary>
            /// <param name="compId">Company id</param>
            /// <param name="finYearId">financial year id</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/GetMinPeriod", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/GetMinPeriodResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/GetMinPeriodDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute]
            System.IAsyncResult BeginGetMinPeriod(int compId, int finYearId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke GetMinPeriod on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginGetMinPeriod.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<FinPeriod> EndGetMinPeriod(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke GetResourceSetting on the server.
            /// </summary>
            /// <param name="resourceId">Id of the resource setting</param>
            /// <param name="settingId">Id of the setting</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/GetResourceSettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke GetResourceSetting on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginGetResourceSetting.</param>
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous operation to invoke SubmitChanges on the server.
            /// </summary>
            /// <param name="changeSet">A collection of <see cref="System.ServiceModel.DomainServices.Client.ChangeSetEntry"/> objects to be submitted to the server for processing.</param>
            /// <param name="callback">An optional user-supplied callback method.</param>
            /// <param name="asyncState">An optional user-supplied state object.</param>
            /// <returns>An <see cref="System.IAsyncResult" /> instance that can be used to monitor the operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceSettingsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/FinanceSettingsDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceSettingsDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous operation to invoke SubmitChanges on the server.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult" /> instance returned from a call to BeginSubmitChanges.</param>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        /// <summary>
        /// Implements the client side of the context.
        /// </summary>
        internal sealed class FinanceSettingsDomainContextEntityContainer : EntityContainer {

            /// <summary>
            /// Every entity type this context can hold is registered here, once, when the container
            /// is built. The flags decide which local changes are allowed before SubmitChanges. A
            /// set registered with None is read-only: adding, attaching as modified or removing one
            /// of its entities throws on the client before anything is sent. Changing a flag here
            /// only changes what the client allows. The server still has to expose the matching
            /// insert, update or delete method, or the submit is rejected there.
            /// </summary>
            public FinanceSettingsDomainContextEntityContainer() {
                // Errors is read-only. These rows come back from the FinProjectCheckSetup query as
                // results to display, not as records to change.
                this.CreateEntitySet<Error>(EntitySetOperations.None);
                // Budgets are read-only on this context. Edits to FinBud must go through some
                // other path, because this set refuses them locally.
                this.CreateEntitySet<FinBud>(EntitySetOperations.None);
                // Periods can only be edited here; they cannot be added or removed. Periods are
                // created and removed through the FinCreateYear and FinDeleteYear operations, not
                // through this set. Changing a period's lock state goes through FinPeriodMove.
                this.CreateEntitySet<FinPeriod>(EntitySetOperations.Edit);
                // The checklist is the only set that allows all three changes: add, edit and
                // remove. FinPeriodCheckListInitialize fills it on the server. Rows can also be
                // created or deleted locally and sent with SubmitChanges.
                this.CreateEntitySet<FinPeriodCheckList>((EntitySetOperations.Add | (EntitySetOperations.Edit | EntitySetOperations.Remove)));
                // Years allow edit only. New years come from FinCreateYear, deletion from
                // FinDeleteYear, and renaming can also go through FinYearRename. Adding or
                // removing a FinYear in this set throws.
                this.CreateEntitySet<FinYear>(EntitySetOperations.Edit);
                // Employees (Ress) are read-only reference data loaded by GetEmployees.
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
            }
        }
    }
}
