/*
 * Client-side proxy for a remote RIA domain service. The context exposes seven read-only entity
 * sets, query factories that fill them, and invoke operations that call server methods returning
 * strings, byte arrays or nothing. Every call packs its arguments into a dictionary keyed by
 * parameter name, has ValidateMethod check them against this context's method of the same name,
 * and hands them to the DomainContext base. The base sends them through the DomainClient chosen at
 * construction, which by default is a WebDomainClient for the relative .svc address speaking the
 * nested IStatusDomainServiceContract. Query methods only build an EntityQuery; nothing travels
 * until a caller passes it to Load, and results then land in the matching EntitySet held by the
 * nested container. Invoke operations start their request at once and finish asynchronously,
 * whether or not a callback is supplied.
 */
namespace WorkBook.Server.Services.JobBook.Status {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Represents the DomainContext corresponding to 'StatusDomainService' DomainService.
    /// </summary>
    public sealed class StatusDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StatusDomainContext"/> class.
        /// </summary>
        public StatusDomainContext() : 
                this(new WebDomainClient<IStatusDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-Status-StatusDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StatusDomainContext"/> class.
        /// </summary>
        public StatusDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IStatusDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StatusDomainContext"/> class.
        /// </summary>
        public StatusDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeTariff"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<TimeTariff> TimeTariffs {
            // The set is not created on each read. It was registered once in the container's
            // constructor, so every access returns that same instance, and handlers or bindings
            // attached to it see every later load.
            get {
                // GetEntitySet looks the set up by entity type and throws if the type was never
                // registered. Any new set property needs a matching CreateEntitySet call in
                // StatusDomainContextEntityContainer.
                return base.EntityContainer.GetEntitySet<TimeTariff>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobBonus"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<JobBonus> JobBonus {
            // This set is filled by loading GetBonusDistributeQuery, whose EntityQuery<JobBonus>
            // return type routes its results here.
            get {
                // The property shares its name with the entity type. In a type position such as
                // this generic argument, C# resolves JobBonus to the type, so the lookup is by the
                // entity class, not by this property.
                return base.EntityContainer.GetEntitySet<JobBonus>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cust"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<Cust> Custs {
            // Custs receives the results of GetCustomerQuery. Entities with the same key returned
            // by separate loads are merged into one cached instance rather than duplicated.
            get {
                // Because the set is created with EntitySetOperations.None, entities read from it
                // can be displayed but not added, removed or edited on the client.
                return base.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DistributeOverview"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<DistributeOverview> DistributeOverviews {
            // The set name differs from its query's name: DistributeOverview entities come from
            // GetDistributeOverviewBonusQuery.
            get {
                // Looked up by type on each call, so the getter is cheap and holds no state of its
                // own.
                return base.EntityContainer.GetEntitySet<DistributeOverview>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobExpTotal"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<JobExpTotal> JobExpTotals {
            // Holds the rows returned by GetJobExpTotalQuery for whatever job ids have been loaded
            // so far. Entities from loads for different jobs accumulate here unless the caller
            // clears the set.
            get {
                // Same container lookup as the other properties; it fails only if JobExpTotal is
                // missing from the container's registrations.
                return base.EntityContainer.GetEntitySet<JobExpTotal>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="BonusSumation"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<BonusSumation> BonusSumations {
            // BonusSumation entities arrive through GetSumationQuery. The set's name follows the
            // entity type, not the query.
            get {
                // Returns the single registered instance, so code that enumerates it sees the
                // combined results of every completed GetSumation load.
                return base.EntityContainer.GetEntitySet<BonusSumation>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TasklistAllowTimeEntry"/> entities that can be retrieved using this context.
        /// </summary>
        public EntitySet<TasklistAllowTimeEntry> TasklistAllowTimeEntries {
            // Filled by GetTaskListQuery. The collection is keyed by entity identity, so reloading
            // the same job refreshes cached items instead of adding copies.
            get {
                // A type lookup like the others; the set exists only because the container
                // registered TasklistAllowTimeEntry.
                return base.EntityContainer.GetEntitySet<TasklistAllowTimeEntry>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeTariff}"/> based on the 'GetActiveTimeTariff' query.
        /// </summary>
        public EntityQuery<TimeTariff> GetActiveTimeTariffQuery() {
            // A parameterless method is validated with null instead of a dictionary; there are no
            // arguments to check, only the method itself.
            this.ValidateMethod("GetActiveTimeTariffQuery", null);
            // The flags mean no side effects and composable. No side effects lets the request go
            // out as an HTTP GET, matching the WebGet attribute on BeginGetActiveTimeTariff.
            // Composable means a caller may append Where, OrderBy, Skip or Take, which are
            // serialized and applied on the server before results return.
            return base.CreateQuery<TimeTariff>("GetActiveTimeTariff", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobBonus}"/> based on the 'GetBonusDistribute' query.
        /// </summary>
        public EntityQuery<JobBonus> GetBonusDistributeQuery(System.Nullable<int> jobId) {
            // A fresh dictionary is built per call, so concurrent calls never share argument
            // state.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key must match the parameter name in BeginGetBonusDistribute, jobId, because
            // arguments are matched by name. A null jobId is stored as a null value; the key is
            // present either way.
            parameters.Add("jobId", jobId);
            // Validation runs before the query exists, so a failing parameter check throws
            // ValidationException here, synchronously, instead of surfacing later as a failed
            // load.
            this.ValidateMethod("GetBonusDistributeQuery", parameters);
            // This only builds the query. Results reach the JobBonus set after the caller passes
            // the query to Load and the load completes.
            return base.CreateQuery<JobBonus>("GetBonusDistribute", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Cust}"/> based on the 'GetCustomer' query.
        /// </summary>
        public EntityQuery<Cust> GetCustomerQuery(System.Nullable<int> custId) {
            // The argument name here is custId, not jobId like the other queries, so copy-editing
            // this pattern needs care with the key string.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A nullable custId is forwarded as is. A null is sent as a null argument, and how
            // that filters customers is decided by the service.
            parameters.Add("custId", custId);
            // The string must be this method's own name so ValidateMethod can locate it on the
            // context and check the dictionary against its parameters.
            this.ValidateMethod("GetCustomerQuery", parameters);
            // The query name GetCustomer must equal the contract's operation name
            // (BeginGetCustomer and EndGetCustomer minus their prefixes), otherwise the request
            // has no server operation to reach.
            return base.CreateQuery<Cust>("GetCustomer", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DistributeOverview}"/> based on the 'GetDistributeOverviewBonus' query.
        /// </summary>
        public EntityQuery<DistributeOverview> GetDistributeOverviewBonusQuery(System.Nullable<int> jobId) {
            // The server operation is GetDistributeOverviewBonus, while the entities it returns go
            // to the DistributeOverviews set.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The jobId value is boxed into the object dictionary. A null Nullable<int> boxes to a
            // plain null reference.
            parameters.Add("jobId", jobId);
            // No parameter here carries a validation attribute, so for a shown call the check
            // cannot fail on the value of jobId itself.
            this.ValidateMethod("GetDistributeOverviewBonusQuery", parameters);
            // Marked composable, so paging can be added client-side, for example
            // query.Skip(20).Take(10) to fetch the third page of ten, and the server applies it.
            return base.CreateQuery<DistributeOverview>("GetDistributeOverviewBonus", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobExpTotal}"/> based on the 'GetJobExpTotal' query.
        /// </summary>
        public EntityQuery<JobExpTotal> GetJobExpTotalQuery(System.Nullable<int> jobId) {
            // Same shape as the other job-scoped queries, so one job id selects the JobExpTotal
            // rows.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Arguments travel in the query string of a GET request, so a null and a numeric id
            // are both representable.
            parameters.Add("jobId", jobId);
            // Runs before CreateQuery, preserving the order validate, then build, that every
            // method in this class keeps.
            this.ValidateMethod("GetJobExpTotalQuery", parameters);
            // Returns an unexecuted EntityQuery<JobExpTotal>. Building it twice creates two
            // independent queries, and loading both fetches the data twice.
            return base.CreateQuery<JobExpTotal>("GetJobExpTotal", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{BonusSumation}"/> based on the 'GetSumation' query.
        /// </summary>
        public EntityQuery<BonusSumation> GetSumationQuery(System.Nullable<int> jobId) {
            // The method name is GetSumationQuery and the server operation is GetSumation; both
            // strings below must keep that exact spelling.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The only argument is jobId, matching BeginGetSumation's single data parameter.
            parameters.Add("jobId", jobId);
            // ValidateMethod receives the populated dictionary, so it sees exactly the values that
            // will be sent.
            this.ValidateMethod("GetSumationQuery", parameters);
            // Results load into BonusSumations because the generic argument, not the name, decides
            // the target set.
            return base.CreateQuery<BonusSumation>("GetSumation", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TasklistAllowTimeEntry}"/> based on the 'GetTaskList' query.
        /// </summary>
        public EntityQuery<TasklistAllowTimeEntry> GetTaskListQuery(System.Nullable<int> jobId) {
            // Feeds TasklistAllowTimeEntries. The job id is the only filter sent; any further
            // narrowing must be composed onto the returned query.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The dictionary is keyed by name, so a second Add with jobId would throw
            // ArgumentException rather than overwrite.
            parameters.Add("jobId", jobId);
            // A validation failure stops the method before a query object is created.
            this.ValidateMethod("GetTaskListQuery", parameters);
            // The side-effect flag is false, which allows the GET binding declared by WebGet on
            // BeginGetTaskList.
            return base.CreateQuery<TasklistAllowTimeEntry>("GetTaskList", parameters, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The callback overload: the callback runs once the operation completes, on success or
            // failure, and userState comes back through the operation's UserState so one handler
            // can tell concurrent calls apart.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null data array is forwarded as a null argument. The parameter has no validation
            // attribute, so ValidateMethod does not reject it.
            parameters.Add("data", data);
            // Validation happens on the calling thread before anything is sent, so any exception
            // raised here is synchronous.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The return type typeof(byte[]) tells the base how to read the reply and must agree
            // with EndConvertTextBytesToUTF8 in the nested contract. The side-effect flag is true,
            // so the call is never sent as a GET, and the contract gives it no WebGet attribute.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // The overload without a callback is still asynchronous. The returned operation starts
            // incomplete, and its Value is meaningful only once IsComplete is true and HasError is
            // false.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Identical packing to the callback overload, so both paths send the same request.
            parameters.Add("data", data);
            // Both overloads validate under the same method name, so they share a single check on
            // the data parameter.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation returns the base type. The cast relies on the base
            // creating an InvokeOperation<byte[]> for a byte[] return type; if it did not, the
            // cast would throw InvalidCastException.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Like ConvertTextBytesToUTF8, but the reply is read as a string instead of a byte
            // array.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The bytes travel inside the request body, so large arrays enlarge the message.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // typeof(string) and the generic argument string must match
            // EndConvertTextBytesToUTF8String's return type.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // With no callback, the caller must subscribe to Completed on the returned operation
            // or poll IsComplete. If the call fails and nobody marks the error handled, the
            // framework rethrows it when the operation completes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Passes null for both callback and userState, so UserState on the result is null.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Two arguments are sent. The throwException flag is only forwarded; this context does
            // not act on it, and its effect lies in the service.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null nameOrNumber is forwarded unchanged as a null argument.
            parameters.Add("nameOrNumber", nameOrNumber);
            // The entry order follows the contract's parameter order, nameOrNumber then
            // throwException; the dictionary itself is matched by key.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The reply is a single string, for example the value of a setting, and is delivered
            // through InvokeOperation<string>.Value.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // The same request as the callback overload, for callers that prefer Completed events
            // over a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The cast to InvokeOperation<string> depends on typeof(string) as the declared return
            // type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Adds an integer company id ahead of the two GetBasicSetting arguments. compId is not
            // nullable, so a value is always sent, including 0.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is a plain bool, so it is always present and defaults to nothing on
            // the client side.
            parameters.Add("throwException", throwException);
            // All three entries must exist before validation, because the check is run against the
            // method's full parameter list.
            this.ValidateMethod("GetCompanySetting", parameters);
            // The generic callback receives the typed operation, so the handler reads a string
            // Value without casting.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // The synchronous-looking overload; it returns immediately with an operation that has
            // not yet completed.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Side effects are declared for every invoke operation in this class, even read-like
            // ones such as settings lookups.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // A single int identifies the message, and the reply is its string.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // messageID is a non-nullable int, so it cannot be omitted; any int, negative ones
            // included, passes the client side unchanged.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The callback is invoked on completion with the same operation object this method
            // returns.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // A caller must wait for completion before reading Value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The result type string is fixed here; reading Value before completion does not
            // block.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // Extends GetMessageByID with a culture identifier, sent as a plain int such as 1033.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is added after messageID. Both are non-nullable, so the request always carries
            // two values.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The operation name must match BeginGetMessageByIDWithLcid in the contract, or the
            // server operation cannot be found.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Uses the same arguments and validation as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The returned operation is the caller's only handle to the result.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Both ids are non-nullable ints, so every request carries two concrete values.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // The key settingId must match the contract parameter name exactly, including case.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The string result is whatever the service returns for the pair, for example
            // resourceId 5 with settingId 2.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // The overload without a callback behaves the same as the other non-callback invokes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Cast from the base InvokeOperation to InvokeOperation<string>, which is valid for
            // the typeof(string) return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'TimeRegAddJobCheckSP' operation.
        /// </summary>
        public InvokeOperation TimeRegAddJobCheckSP(System.Nullable<int> jobId, Action<InvokeOperation> callback, object userState) {
            // This operation has no return value, so it uses the non-generic InvokeOperation and
            // the callback type Action<InvokeOperation>.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // jobId is nullable, and a null is sent as a null argument.
            parameters.Add("jobId", jobId);
            this.ValidateMethod("TimeRegAddJobCheckSP", parameters);
            // typeof(void) tells the base there is no value to read; completion only reports
            // success or an error.
            return this.InvokeOperation("TimeRegAddJobCheckSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegAddJobCheckSP' operation.
        /// </summary>
        public InvokeOperation TimeRegAddJobCheckSP(System.Nullable<int> jobId) {
            // Returns the plain InvokeOperation; there is no Value, only HasError, Error and
            // IsComplete to inspect.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("TimeRegAddJobCheckSP", parameters);
            // The cast is to the non-generic type that the base already returns for a void
            // operation.
            return ((InvokeOperation)(this.InvokeOperation("TimeRegAddJobCheckSP", typeof(void), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'TimeRegAddTaskWeekSP' operation.
        /// </summary>
        public InvokeOperation TimeRegAddTaskWeekSP(System.Nullable<int> jobId, System.Nullable<int> taskId, System.DateTime date, System.Nullable<decimal> regHours, string regDescription, string intDescription, System.Nullable<int> tariffId, Action<InvokeOperation> callback, object userState) {
            // Seven arguments are forwarded in a single request. Only date is non-nullable, so it
            // is always sent even when the others are null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("taskId", taskId);
            // date is a DateTime value type. A default(DateTime) passed by a caller is sent as
            // that value, not as a missing argument.
            parameters.Add("date", date);
            // regHours is a nullable decimal, so fractional hours such as 7.5 survive without
            // rounding on the client.
            parameters.Add("regHours", regHours);
            // regDescription and intDescription are separate strings; swapping their Add calls
            // would swap what the server stores, because matching is by key.
            parameters.Add("regDescription", regDescription);
            parameters.Add("intDescription", intDescription);
            // tariffId is nullable. A null is forwarded as a null argument, like the other
            // nullable ids here.
            parameters.Add("tariffId", tariffId);
            // Validation sees all seven entries; missing one would fail the check for that
            // parameter.
            this.ValidateMethod("TimeRegAddTaskWeekSP", parameters);
            // Void return with the callback path, so the callback only learns whether the request
            // succeeded.
            return this.InvokeOperation("TimeRegAddTaskWeekSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegAddTaskWeekSP' operation.
        /// </summary>
        public InvokeOperation TimeRegAddTaskWeekSP(System.Nullable<int> jobId, System.Nullable<int> taskId, System.DateTime date, System.Nullable<decimal> regHours, string regDescription, string intDescription, System.Nullable<int> tariffId) {
            // The no-callback form of TimeRegAddTaskWeekSP sends the identical seven-entry
            // dictionary.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("taskId", taskId);
            parameters.Add("date", date);
            parameters.Add("regHours", regHours);
            parameters.Add("regDescription", regDescription);
            parameters.Add("intDescription", intDescription);
            // The last key added; the seven Add calls mirror the contract's parameter list in
            // order.
            parameters.Add("tariffId", tariffId);
            this.ValidateMethod("TimeRegAddTaskWeekSP", parameters);
            // The result cast to InvokeOperation gives the caller a handle for completion and
            // errors only.
            return ((InvokeOperation)(this.InvokeOperation("TimeRegAddTaskWeekSP", typeof(void), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the entity container for the DomainContext in its initial state.
        /// </summary>
        /// <returns>An initialized entity container.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base calls this override when it needs its container. Returning the nested class
            // is what registers the entity sets the properties above look up.
            return new StatusDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service contract for the domain service associated with the
        /// generated DomainContext.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IStatusDomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/StatusDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/StatusDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetActiveTimeTariff' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/GetActiveTimeTariffDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/GetActiveTimeTariff", ReplyAction="http://tempuri.org/StatusDomainService/GetActiveTimeTariffResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActiveTimeTariff(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetActiveTimeTariff' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TimeTariff> EndGetActiveTimeTariff(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetBasicSetting' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/StatusDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetBasicSetting' operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetBonusDistribute' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/GetBonusDistributeDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/GetBonusDistribute", ReplyAction="http://tempuri.org/StatusDomainService/GetBonusDistributeResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetBonusDistribute(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetBonusDistribute' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobBonus> EndGetBonusDistribute(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompanySetting' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/StatusDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetCompanySetting' operation.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCustomer' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/GetCustomerDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/GetCustomer", ReplyAction="http://tempuri.org/StatusDomainService/GetCustomerResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCustomer(System.Nullable<int> custId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetCustomer' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCustomer(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetDistributeOverviewBonus' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/GetDistributeOverviewBonusDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/GetDistributeOverviewBonus", ReplyAction="http://tempuri.org/StatusDomainService/GetDistributeOverviewBonusResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDistributeOverviewBonus(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetDistributeOverviewBonus' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DistributeOverview> EndGetDistributeOverviewBonus(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobExpTotal' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/GetJobExpTotalDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/GetJobExpTotal", ReplyAction="http://tempuri.org/StatusDomainService/GetJobExpTotalResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobExpTotal(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetJobExpTotal' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobExpTotal> EndGetJobExpTotal(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByID' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/GetMessageByID", ReplyAction="http://tempuri.org/StatusDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetMessageByID' operation.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/StatusDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetMessageByIDWithLcid' operation.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetResourceSetting' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/StatusDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetResourceSetting' operation.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetSumation' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/GetSumationDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/GetSumation", ReplyAction="http://tempuri.org/StatusDomainService/GetSumationResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSumation(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetSumation' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<BonusSumation> EndGetSumation(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetTaskList' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/GetTaskListDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/GetTaskList", ReplyAction="http://tempuri.org/StatusDomainService/GetTaskListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskList(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetTaskList' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TasklistAllowTimeEntry> EndGetTaskList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'TimeRegAddJobCheckSP' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/TimeRegAddJobCheckSPDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/TimeRegAddJobCheckSP", ReplyAction="http://tempuri.org/StatusDomainService/TimeRegAddJobCheckSPResponse")]
            System.IAsyncResult BeginTimeRegAddJobCheckSP(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'TimeRegAddJobCheckSP' operation.
            /// </summary>
            void EndTimeRegAddJobCheckSP(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'TimeRegAddTaskWeekSP' operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StatusDomainService/TimeRegAddTaskWeekSPDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StatusDomainService/TimeRegAddTaskWeekSP", ReplyAction="http://tempuri.org/StatusDomainService/TimeRegAddTaskWeekSPResponse")]
            System.IAsyncResult BeginTimeRegAddTaskWeekSP(System.Nullable<int> jobId, System.Nullable<int> taskId, System.DateTime date, System.Nullable<decimal> regHours, string regDescription, string intDescription, System.Nullable<int> tariffId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'TimeRegAddTaskWeekSP' operation.
            /// </summary>
            void EndTimeRegAddTaskWeekSP(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implements the <see cref="EntityContainer"/> derived class for the DomainContext.
        /// </summary>
        internal sealed class StatusDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registers one set for each entity type this context can load, so every GetEntitySet
            /// lookup in the properties succeeds.
            /// </summary>
            public StatusDomainContextEntityContainer() {
                // EntitySetOperations.None makes the set load-only: adding, removing or editing
                // these entities is refused, so SubmitChanges has nothing from them to send.
                this.CreateEntitySet<BonusSumation>(EntitySetOperations.None);
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                // Registration order is alphabetical and has no effect on lookups, which go by
                // type.
                this.CreateEntitySet<DistributeOverview>(EntitySetOperations.None);
                this.CreateEntitySet<JobBonus>(EntitySetOperations.None);
                this.CreateEntitySet<JobExpTotal>(EntitySetOperations.None);
                this.CreateEntitySet<TasklistAllowTimeEntry>(EntitySetOperations.None);
                // TimeTariff is the last of the seven types, one for each set property on the
                // context.
                this.CreateEntitySet<TimeTariff>(EntitySetOperations.None);
            }
        }
    }
}
