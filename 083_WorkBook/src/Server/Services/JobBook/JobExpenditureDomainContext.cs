/*
 * Gives client code a typed gateway to a remote job-expenditure domain service built on WCF RIA
 * Services. Query factories build EntityQuery objects, invoke methods start one-off service calls,
 * and typed properties expose the client-side caches where loaded entities land. Each factory or
 * invoke method first runs ValidateMethod on its arguments, then hands the operation name and a
 * name-to-value argument dictionary to the base DomainContext, which sends them through the
 * WebDomainClient to the matching Begin/End pair on the nested service contract. Loaded results
 * are merged into the entity sets the nested container creates; only two of those sets accept
 * local edits, which SubmitChanges carries back through BeginSubmitChanges.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'JobExpenditureDomainContext' class.
    /// </summary>
    public sealed class JobExpenditureDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureDomainContext"/> class.
        /// </summary>
        public JobExpenditureDomainContext() : 
                this(new WebDomainClient<IJobExpenditureDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobExpenditureDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public JobExpenditureDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobExpenditureDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public JobExpenditureDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the 'JobExpExtAllEnumTables' entity set.
        /// </summary>
        public EntitySet<JobExpExtAllEnumTable> JobExpExtAllEnumTables {
            // Each entity-set property reads from the container that CreateEntityContainer
            // supplies, so it returns the same cached set on every call rather than a new
            // collection. This set was created with EntitySetOperations.None, so entities loaded
            // by GetExternalPurchasesAllQuery can be read but not added, edited or removed on the
            // client.
            get {
                return base.EntityContainer.GetEntitySet<JobExpExtAllEnumTable>();
            }
        }
        
        /// <summary>
        /// Gets the 'SumByCategoryValues' entity set.
        /// </summary>
        public EntitySet<SumByCategoryValue> SumByCategoryValues {
            // Filled by loading GetExternalPurchasesSumByCategoryQuery; the set is read-only on
            // the client because the container registers it with EntitySetOperations.None.
            get {
                return base.EntityContainer.GetEntitySet<SumByCategoryValue>();
            }
        }
        
        /// <summary>
        /// Gets the 'SumBySupplierValues' entity set.
        /// </summary>
        public EntitySet<SumBySupplierValue> SumBySupplierValues {
            // Filled by loading GetExternalPurchasesSumBySupplierQuery; like the other summary
            // sets it is registered as read-only, so calling Add or Remove on it fails.
            get {
                return base.EntityContainer.GetEntitySet<SumBySupplierValue>();
            }
        }
        
        /// <summary>
        /// Gets the 'JobExpTotals' entity set.
        /// </summary>
        public EntitySet<JobExpTotal> JobExpTotals {
            // Both GetJobExpTotalsQuery and GetJobExpTotalsByJobIdQuery load into this one set, so
            // loading one after the other adds to what is already cached instead of replacing it;
            // clear the set first if only one job's rows should remain. It is one of the two sets
            // registered with EntitySetOperations.All, so local inserts, edits and deletes here
            // are tracked and sent on SubmitChanges.
            get {
                return base.EntityContainer.GetEntitySet<JobExpTotal>();
            }
        }
        
        /// <summary>
        /// Gets the 'JobExpTotalSums' entity set.
        /// </summary>
        public EntitySet<JobExpTotalSum> JobExpTotalSums {
            // Shared by GetJobExpTotalSumsQuery and GetJobExpTotalSumsByJobIdQuery, and editable
            // because the container gives it EntitySetOperations.All; pending changes here travel
            // to the server through BeginSubmitChanges.
            get {
                return base.EntityContainer.GetEntitySet<JobExpTotalSum>();
            }
        }
        
        /// <summary>
        /// Gets the 'PriceSumValues' entity set.
        /// </summary>
        public EntitySet<PriceSumValue> PriceSumValues {
            // Receives the rows of GetPriceSumValueQuery; registered read-only, so it only mirrors
            // what the server returns.
            get {
                return base.EntityContainer.GetEntitySet<PriceSumValue>();
            }
        }
        
        /// <summary>
        /// Gets the 'ShortJobExpTotals' entity set.
        /// </summary>
        public EntitySet<ShortJobExpTotal> ShortJobExpTotals {
            // Receives the rows of GetShortJobExpTotalsByJobIdQuery; registered read-only in the
            // container.
            get {
                return base.EntityContainer.GetEntitySet<ShortJobExpTotal>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetExternalPurchasesAll' query.
        /// </summary>
        public EntityQuery<JobExpExtAllEnumTable> GetExternalPurchasesAllQuery(int jobId) {
            // Validation runs against this method's own name with the same argument dictionary
            // that is sent, so a validation attribute added to the jobId parameter takes effect
            // here before any request is built.
            this.ValidateMethod("GetExternalPurchasesAllQuery", new Dictionary<string, object>
                {
                    {
                        "jobId",
                        jobId
                    }});
            // Only builds the query; nothing is sent until the caller passes it to Load. The false
            // flag marks the query as free of side effects, matching the WebGet attribute on the
            // contract so it goes out as an HTTP GET, and the true flag makes it composable so the
            // caller can add filtering or ordering that travels to the server. Example:
            // GetExternalPurchasesAllQuery(42) sends jobId=42 to BeginGetExternalPurchasesAll, and
            // the QueryResult from EndGetExternalPurchasesAll is merged into
            // JobExpExtAllEnumTables.
            return base.CreateQuery<JobExpExtAllEnumTable>("GetExternalPurchasesAll", new Dictionary<string, object>
                {
                    {
                        "jobId",
                        jobId
                    }}, false, true);
        }
        
        /// <summary>
        /// Gets the 'GetExternalPurchasesSumByCategory' query.
        /// </summary>
        public EntityQuery<SumByCategoryValue> GetExternalPurchasesSumByCategoryQuery(int jobId) {
            // The dictionary key must spell the parameter exactly as the contract's
            // BeginGetExternalPurchasesSumByCategory does ("jobId"), because arguments are matched
            // by name on the wire.
            this.ValidateMethod("GetExternalPurchasesSumByCategoryQuery", new Dictionary<string, object>
                {
                    {
                        "jobId",
                        jobId
                    }});
            // The operation name passed here must equal the contract method name without its
            // Begin/End prefix; a mismatch would leave the domain client unable to find the
            // operation.
            return base.CreateQuery<SumByCategoryValue>("GetExternalPurchasesSumByCategory", new Dictionary<string, object>
                {
                    {
                        "jobId",
                        jobId
                    }}, false, true);
        }
        
        /// <summary>
        /// Gets the 'GetExternalPurchasesSumBySupplier' query.
        /// </summary>
        public EntityQuery<SumBySupplierValue> GetExternalPurchasesSumBySupplierQuery(int jobId) {
            // Same validate-then-build sequence as the other job-scoped queries, keyed by "jobId".
            this.ValidateMethod("GetExternalPurchasesSumBySupplierQuery", new Dictionary<string, object>
                {
                    {
                        "jobId",
                        jobId
                    }});
            // Results are supplier-level summary rows that land in the read-only
            // SumBySupplierValues set once the query is loaded.
            return base.CreateQuery<SumBySupplierValue>("GetExternalPurchasesSumBySupplier", new Dictionary<string, object>
                {
                    {
                        "jobId",
                        jobId
                    }}, false, true);
        }
        
        /// <summary>
        /// Gets the 'GetJobExpTotals' query.
        /// </summary>
        public EntityQuery<JobExpTotal> GetJobExpTotalsQuery() {
            // A null dictionary is passed because this query takes no arguments; validation then
            // has no parameter values to check.
            this.ValidateMethod("GetJobExpTotalsQuery", null);
            // With no job filter the server decides which rows come back; the caller can still
            // narrow the result by composing onto the returned query, since isComposable is true.
            return base.CreateQuery<JobExpTotal>("GetJobExpTotals", null, false, true);
        }
        
        /// <summary>
        /// Gets the 'GetJobExpTotalsByJobId' query.
        /// </summary>
        public EntityQuery<JobExpTotal> GetJobExpTotalsByJobIdQuery(int jobID) {
            // Unlike the queries above, this one uses the key "jobID" with a capital D, matching
            // BeginGetJobExpTotalsByJobId; renaming the key on only one side would break the
            // argument mapping.
            this.ValidateMethod("GetJobExpTotalsByJobIdQuery", new Dictionary<string, object>
                {
                    {
                        "jobID",
                        jobID
                    }});
            // Loads into the same JobExpTotals set as the unfiltered query, so rows for several
            // jobs can coexist in the cache after repeated loads.
            return base.CreateQuery<JobExpTotal>("GetJobExpTotalsByJobId", new Dictionary<string, object>
                {
                    {
                        "jobID",
                        jobID
                    }}, false, true);
        }
        
        /// <summary>
        /// Gets the 'GetJobExpTotalSums' query.
        /// </summary>
        public EntityQuery<JobExpTotalSum> GetJobExpTotalSumsQuery() {
            // Parameterless query, so validation receives null in place of an argument dictionary.
            this.ValidateMethod("GetJobExpTotalSumsQuery", null);
            // Results merge into the editable JobExpTotalSums set; entities already cached with
            // the same identity are merged rather than duplicated.
            return base.CreateQuery<JobExpTotalSum>("GetJobExpTotalSums", null, false, true);
        }
        
        /// <summary>
        /// Gets the 'GetJobExpTotalSumsByJobId' query.
        /// </summary>
        public EntityQuery<JobExpTotalSum> GetJobExpTotalSumsByJobIdQuery(int jobID) {
            // Keyed by "jobID", matching the parameter name on BeginGetJobExpTotalSumsByJobId.
            this.ValidateMethod("GetJobExpTotalSumsByJobIdQuery", new Dictionary<string, object>
                {
                    {
                        "jobID",
                        jobID
                    }});
            // Built as a side-effect-free, composable query like the others, so it goes out as an
            // HTTP GET per the WebGet attribute on its contract method.
            return base.CreateQuery<JobExpTotalSum>("GetJobExpTotalSumsByJobId", new Dictionary<string, object>
                {
                    {
                        "jobID",
                        jobID
                    }}, false, true);
        }
        
        /// <summary>
        /// Gets the 'GetPriceSumValue' query.
        /// </summary>
        public EntityQuery<PriceSumValue> GetPriceSumValueQuery(int jobId) {
            // Validated and keyed by "jobId", matching BeginGetPriceSumValue.
            this.ValidateMethod("GetPriceSumValueQuery", new Dictionary<string, object>
                {
                    {
                        "jobId",
                        jobId
                    }});
            // Although the name suggests a single value, the server replies with a QueryResult, so
            // the caller reads the loaded entities (possibly none) from PriceSumValues or from the
            // load operation.
            return base.CreateQuery<PriceSumValue>("GetPriceSumValue", new Dictionary<string, object>
                {
                    {
                        "jobId",
                        jobId
                    }}, false, true);
        }
        
        /// <summary>
        /// Gets the 'GetShortJobExpTotalsByJobId' query.
        /// </summary>
        public EntityQuery<ShortJobExpTotal> GetShortJobExpTotalsByJobIdQuery(int jobID) {
            // Keyed by "jobID", matching BeginGetShortJobExpTotalsByJobId.
            this.ValidateMethod("GetShortJobExpTotalsByJobIdQuery", new Dictionary<string, object>
                {
                    {
                        "jobID",
                        jobID
                    }});
            // Loads into the read-only ShortJobExpTotals set; the query can be composed further
            // before it is passed to Load.
            return base.CreateQuery<ShortJobExpTotal>("GetShortJobExpTotalsByJobId", new Dictionary<string, object>
                {
                    {
                        "jobID",
                        jobID
                    }}, false, true);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value for this invocation.</param>
        /// <param name="callback">The optional user-defined callback to execute when the service operation completes.</param>
        /// <param name="userState">An optional user-defined state object passed to the callback.</param>
        /// <returns>An operation entity representing the remote invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState) {
            // The two GetBasicSetting overloads validate under the same method name with one
            // argument each, so both are checked against the same parameter rules.
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object>
                {
                    {
                        "nameOrNumber",
                        nameOrNumber
                    }});
            // Unlike the queries, an invoke operation starts as soon as it is called and returns
            // an InvokeOperation whose Value is filled in when the call completes. The true flag
            // marks it as having side effects, which fits its contract method having no WebGet
            // attribute, so it is sent as a POST. The callback and userState are handed on
            // unchanged and run on completion, including on failure, where the operation's error
            // must be checked before reading Value.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), new Dictionary<string, object>
                {
                    {
                        "nameOrNumber",
                        nameOrNumber
                    }}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value for this invocation.</param>
        /// <returns>An operation entity representing the remote invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber) {
            // Overload for callers that watch the returned operation's Completed event or state
            // instead of supplying a callback.
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object>
                {
                    {
                        "nameOrNumber",
                        nameOrNumber
                    }});
            // The non-generic InvokeOperation overload is used with null callback and state, so
            // its result must be cast back to InvokeOperation<string>; the typeof(string) return
            // type is what makes that cast valid.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), new Dictionary<string, object>
                {
                    {
                        "nameOrNumber",
                        nameOrNumber
                    }}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanyIDByJobID operation.
        /// </summary>
        /// <param name="jobID">The jobID value for this invocation.</param>
        /// <param name="callback">The optional user-defined callback to execute when the service operation completes.</param>
        /// <param name="userState">An optional user-defined state object passed to the callback.</param>
        /// <returns>An operation entity representing the remote invocation.</returns>
        public InvokeOperation<Nullable<int>> GetCompanyIDByJobID(int jobID, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            // The result type is Nullable<int>, so a completed call can legitimately carry null in
            // Value; callers must test HasValue before using it.
            this.ValidateMethod("GetCompanyIDByJobID", new Dictionary<string, object>
                {
                    {
                        "jobID",
                        jobID
                    }});
            // Sent as a POST through BeginGetCompanyIDByJobID; the "jobID" key must match that
            // contract parameter name.
            return this.InvokeOperation<Nullable<int>>("GetCompanyIDByJobID", typeof(Nullable<int>), new Dictionary<string, object>
                {
                    {
                        "jobID",
                        jobID
                    }}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanyIDByJobID operation.
        /// </summary>
        /// <param name="jobID">The jobID value for this invocation.</param>
        /// <returns>An operation entity representing the remote invocation.</returns>
        public InvokeOperation<Nullable<int>> GetCompanyIDByJobID(int jobID) {
            // Callback-free overload; validation and arguments are identical to the overload
            // above.
            this.ValidateMethod("GetCompanyIDByJobID", new Dictionary<string, object>
                {
                    {
                        "jobID",
                        jobID
                    }});
            // The cast relies on typeof(Nullable<int>) matching the declared
            // InvokeOperation<Nullable<int>> return type; changing one without the other would
            // make the cast fail at run time.
            return ((InvokeOperation<Nullable<int>>)(this.InvokeOperation("GetCompanyIDByJobID", typeof(Nullable<int>), new Dictionary<string, object>
                {
                    {
                        "jobID",
                        jobID
                    }}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value for this invocation.</param>
        /// <param name="callback">The optional user-defined callback to execute when the service operation completes.</param>
        /// <param name="userState">An optional user-defined state object passed to the callback.</param>
        /// <returns>An operation entity representing the remote invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // Validated by method name with the single "messageID" argument.
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object>
                {
                    {
                        "messageID",
                        messageID
                    }});
            // Returns the message text asynchronously; Value stays unset until the operation
            // completes, so reading it right after this call yields nothing useful.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), new Dictionary<string, object>
                {
                    {
                        "messageID",
                        messageID
                    }}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value for this invocation.</param>
        /// <returns>An operation entity representing the remote invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Callback-free overload of GetMessageByID.
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object>
                {
                    {
                        "messageID",
                        messageID
                    }});
            // Same request as the callback overload, with null callback and state, cast back to
            // the typed operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), new Dictionary<string, object>
                {
                    {
                        "messageID",
                        messageID
                    }}, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this to obtain its entity container, and every
            // entity-set property reads through that container.
            return new JobExpenditureDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the entity sets of the domain context.
        /// </summary>
        internal sealed class JobExpenditureDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registers one entity set per entity type this context can load; GetEntitySet in the
            /// properties above can only find types registered here.
            /// </summary>
            public JobExpenditureDomainContextEntityContainer() {
                // EntitySetOperations.None makes the set read-only: loaded entities are tracked,
                // but add, edit and remove are refused.
                this.CreateEntitySet<JobExpExtAllEnumTable>(EntitySetOperations.None);
                // EntitySetOperations.All allows add, edit and remove, so changes to JobExpTotal
                // entities are tracked and included in SubmitChanges.
                this.CreateEntitySet<JobExpTotal>(EntitySetOperations.All);
                // The only other editable set; together with JobExpTotal these are the entity
                // types whose changes reach BeginSubmitChanges.
                this.CreateEntitySet<JobExpTotalSum>(EntitySetOperations.All);
                // The remaining four registrations are read-only summary sets filled purely by
                // queries.
                this.CreateEntitySet<PriceSumValue>(EntitySetOperations.None);
                this.CreateEntitySet<ShortJobExpTotal>(EntitySetOperations.None);
                this.CreateEntitySet<SumByCategoryValue>(EntitySetOperations.None);
                this.CreateEntitySet<SumBySupplierValue>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// Service contract that WebDomainClient uses to build its WCF channel; each operation is
        /// an asynchronous Begin/End pair, and the context's operation names must match these
        /// method names without the prefix.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobExpenditureDomainServiceContract {

            /// <summary>
            /// Invoke operations such as this one carry no WebGet attribute and so are sent as
            /// POST; the fault contract lets a server-side DomainServiceFault reach the client as
            /// the operation's error rather than a bare communication failure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous call and yields the string placed into the
            /// InvokeOperation's Value.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the 'GetCompanyIDByJobID' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetCompanyIDByJobID", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetCompanyIDByJobIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetCompanyIDByJobIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyIDByJobID(int jobID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns a nullable int, which is why the context exposes
            /// InvokeOperation&lt;Nullable&lt;int&gt;&gt;.
            /// </summary>
            System.Nullable<int> EndGetCompanyIDByJobID(System.IAsyncResult result);

            /// <summary>
            /// Query operations carry WebGet, so their arguments and any composed query travel in a
            /// GET request; this pairs with the false hasSideEffects flag passed by the query
            /// factories.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesAll", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesAllResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesAllDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExternalPurchasesAll(int jobId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// QueryResult wraps the returned entities that the context merges into
            /// JobExpExtAllEnumTables.
            /// </summary>
            QueryResult<JobExpExtAllEnumTable> EndGetExternalPurchasesAll(System.IAsyncResult result);

            /// <summary>
            /// Category summary query, exposed as GET like the other query operations.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesSumByCategory", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesSumByCategoryResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesSumByCategoryDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExternalPurchasesSumByCategory(int jobId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns the SumByCategoryValue rows merged into the read-only SumByCategoryValues
            /// set.
            /// </summary>
            QueryResult<SumByCategoryValue> EndGetExternalPurchasesSumByCategory(System.IAsyncResult result);

            /// <summary>
            /// Supplier summary query, same GET and fault setup as its category counterpart.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesSumBySupplier", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesSumBySupplierResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetExternalPurchasesSumBySupplierDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExternalPurchasesSumBySupplier(int jobId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns the SumBySupplierValue rows for SumBySupplierValues.
            /// </summary>
            QueryResult<SumBySupplierValue> EndGetExternalPurchasesSumBySupplier(System.IAsyncResult result);

            /// <summary>
            /// Parameterless query: the Begin method takes only the callback and state.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpTotals", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpTotalsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpTotalsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpTotals(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns JobExpTotal entities, the same type as the job-filtered query below, so both
            /// feed one entity set.
            /// </summary>
            QueryResult<JobExpTotal> EndGetJobExpTotals(System.IAsyncResult result);

            /// <summary>
            /// Job-filtered totals query; its parameter is named jobID, which the context's
            /// dictionary key must match.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpTotalsByJobId", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpTotalsByJobIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpTotalsByJobIdDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpTotalsByJobId(int jobID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns JobExpTotal entities into the shared editable set.
            /// </summary>
            QueryResult<JobExpTotal> EndGetJobExpTotalsByJobId(System.IAsyncResult result);

            /// <summary>
            /// Parameterless query for JobExpTotalSum rows.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpTotalSums", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpTotalSumsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpTotalSumsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpTotalSums(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns entities for the editable JobExpTotalSums set.
            /// </summary>
            QueryResult<JobExpTotalSum> EndGetJobExpTotalSums(System.IAsyncResult result);

            /// <summary>
            /// Job-filtered counterpart of GetJobExpTotalSums, taking jobID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpTotalSumsByJobId", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetJobExpTotalSumsByJobIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetJobExpTotalSumsByJobIdDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpTotalSumsByJobId(int jobID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns JobExpTotalSum entities into the same set as the unfiltered query.
            /// </summary>
            QueryResult<JobExpTotalSum> EndGetJobExpTotalSumsByJobId(System.IAsyncResult result);

            /// <summary>
            /// Invoke operation without WebGet, so it is sent as POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Yields the message text placed into the context's InvokeOperation&lt;string&gt;.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// Query operation sent as GET with a jobId argument.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetPriceSumValue", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetPriceSumValueResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetPriceSumValueDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPriceSumValue(int jobId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns PriceSumValue rows for the read-only PriceSumValues set.
            /// </summary>
            QueryResult<PriceSumValue> EndGetPriceSumValue(System.IAsyncResult result);

            /// <summary>
            /// Query operation sent as GET with a jobID argument.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/GetShortJobExpTotalsByJobId", ReplyAction="http://tempuri.org/JobExpenditureDomainService/GetShortJobExpTotalsByJobIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/GetShortJobExpTotalsByJobIdDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetShortJobExpTotalsByJobId(int jobID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns ShortJobExpTotal rows for the read-only ShortJobExpTotals set.
            /// </summary>
            QueryResult<ShortJobExpTotal> EndGetShortJobExpTotalsByJobId(System.IAsyncResult result);

            /// <summary>
            /// Used by the base DomainContext when SubmitChanges runs; the change set only ever
            /// holds entries from the sets registered with EntitySetOperations.All, and it is sent
            /// as POST since no WebGet is applied.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobExpenditureDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns the processed change-set entries, which the client uses to apply server
            /// results such as generated keys or errors back to the tracked entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
