/*
 * Gives client code typed access to a finance domain service: loading accounts, periods, years,
 * companies and financial-end records, and calling its year-closing, journal, setting and message
 * operations. Each query method puts its arguments into a dictionary keyed by name, checks them
 * with ValidateMethod and returns an EntityQuery from CreateQuery. Passing that query to the
 * context's Load puts the results into the EntitySet read by the matching property. Each invoke
 * method packs and validates its arguments the same way and then calls InvokeOperation, with or
 * without a completion callback. The nested container decides which sets exist and what the client
 * may change in them. The nested interface is the asynchronous Begin/End contract that the default
 * WebDomainClient is built on.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// DomainService client proxy for "FinanceEndDomainContext".
    /// </summary>
    public sealed class FinanceEndDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceEndDomainContext"/> class.
        /// </summary>
        public FinanceEndDomainContext() : 
                this(new WebDomainClient<IFinanceEndDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-FinanceEndDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceEndDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">
        /// URI value used to initialize the DomainService proxy.
        /// </param>
        public FinanceEndDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IFinanceEndDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceEndDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">
        /// Instance of the <see cref="DomainClient"/> to be associated with this <see cref="DomainContext"/>.
        /// </param>
        public FinanceEndDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the instance of <see cref="EntitySet`1"/> associated with <see cref="FinAccountEntity"/>.
        /// </summary>
        public EntitySet<FinAccountEntity> FinAccountEntities {
            // All five set properties read through EntityContainer, which the base DomainContext
            // obtains from CreateEntityContainer further down, so entities loaded through one
            // instance of this context are held in that instance's sets only.
            get {
                // GetEntitySet finds this set only because the container constructor registered
                // FinAccountEntity. That set was created with EntitySetOperations.None, so loaded
                // accounts can be read and bound but not added, edited or removed through it.
                return this.EntityContainer.GetEntitySet<FinAccountEntity>();
            }
        }
        
        /// <summary>
        /// Gets the instance of <see cref="EntitySet`1"/> associated with <see cref="FinPeriod"/>.
        /// </summary>
        public EntitySet<FinPeriod> FinPeriods {
            get {
                // The FinPeriod set was created with EntitySetOperations.Edit, so loaded periods
                // can be changed and sent back but not added or removed. FinPeriodByCompIdQuery
                // and FinPeriodByYearIdQuery both load into this one set, so results from both can
                // sit here side by side.
                return this.EntityContainer.GetEntitySet<FinPeriod>();
            }
        }
        
        /// <summary>
        /// Gets the instance of <see cref="EntitySet`1"/> associated with <see cref="FinYear"/>.
        /// </summary>
        public EntitySet<FinYear> FinYears {
            get {
                // FinYears receives the results of GetFinYearsByCompIdQuery and also of
                // FinPeriodMoveQuery, because that query is typed over FinYear too. The set allows
                // Remove only, so a loaded year can be deleted locally and the deletion submitted,
                // while changes to its properties are refused.
                return this.EntityContainer.GetEntitySet<FinYear>();
            }
        }
        
        /// <summary>
        /// Gets the instance of <see cref="EntitySet`1"/> associated with <see cref="CompanyEntity"/>.
        /// </summary>
        public EntitySet<CompanyEntity> CompanyEntities {
            get {
                // CompanyEntities is filled by GetCompanyQuery and, like the account set, was
                // created with EntitySetOperations.None, so loaded companies are read-only on the
                // client.
                return this.EntityContainer.GetEntitySet<CompanyEntity>();
            }
        }
        
        /// <summary>
        /// Gets the instance of <see cref="EntitySet`1"/> associated with <see cref="FinancialEndEntity"/>.
        /// </summary>
        public EntitySet<FinancialEndEntity> FinancialEndEntities {
            get {
                // FinancialEndEntities is filled by GetFinancialEndQuery. Its set allows Edit, so
                // changed records can go back through SubmitChanges, but the client cannot add new
                // records to it or remove any.
                return this.EntityContainer.GetEntitySet<FinancialEndEntity>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="FinAccountEntity"/>.
        /// </summary>
        public EntityQuery<FinAccountEntity> FinAccountEntityByCompIdQuery(int compId) {
            // Each call builds its own dictionary, and the keys become the parameter names of the
            // service operation, so compId here has to stay spelled exactly as in
            // BeginFinAccountEntityByCompId. A key that drifts from that name would no longer
            // reach the server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId is a non-nullable int boxed into the dictionary, so this query cannot be
            // asked for "no company". For example, FinAccountEntityByCompIdQuery(7) produces the
            // single entry compId = 7.
            parameters.Add("compId", compId);
            // ValidateMethod gets this client method's own name, not the server operation name,
            // together with the argument values, and checks them against validation rules declared
            // for the method. If it throws, the next line never runs, no query object exists and
            // nothing is sent. The string therefore has to change along with any rename of the
            // method.
            this.ValidateMethod("FinAccountEntityByCompIdQuery", parameters);
            // CreateQuery takes the operation name without the Query suffix. False marks the query
            // as having no side effects, which fits the WebGet attribute on the contract method.
            // True makes the query composable, so a caller may add Where, OrderBy, Skip or Take
            // clauses that travel with it. No request goes out until the returned query is passed
            // to Load.
            return base.CreateQuery<FinAccountEntity>("FinAccountEntityByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="FinPeriod"/>.
        /// </summary>
        public EntityQuery<FinPeriod> FinPeriodByCompIdQuery(int compId, int finYearId) {
            // This uses the same packing as FinAccountEntityByCompIdQuery, but with two entries.
            // FinPeriodByCompIdQuery(3, 12) yields compId = 3 and finYearId = 12.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Dictionary.Add throws ArgumentException on a duplicate key, so any parameter added
            // later needs a key distinct from compId and finYearId, or every call to this method
            // fails before validation.
            parameters.Add("finYearId", finYearId);
            // The validated name is FinPeriodByCompIdQuery, while CreateQuery below receives
            // FinPeriodByCompId. Each query method in this class follows the same pairing of
            // client name with Query suffix and operation name without it.
            this.ValidateMethod("FinPeriodByCompIdQuery", parameters);
            // This query is composable and has no side effects. When it is loaded, its periods go
            // into FinPeriods, the set that accepts edits.
            return base.CreateQuery<FinPeriod>("FinPeriodByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="FinPeriod"/>.
        /// </summary>
        public EntityQuery<FinPeriod> FinPeriodByYearIdQuery(int compId, int finYearId) {
            // This method takes the same two arguments under the same keys as
            // FinPeriodByCompIdQuery. On the client the two differ only in the operation name
            // handed to CreateQuery, so which periods come back is decided by the server
            // operation, not here.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("finYearId", finYearId);
            // The name given to ValidateMethod must be this method's own name,
            // FinPeriodByYearIdQuery, not its neighbour's, even though both methods take identical
            // parameters.
            this.ValidateMethod("FinPeriodByYearIdQuery", parameters);
            // This query is composable like the other period query. Both feed FinPeriods, so
            // loading one after the other can leave periods from both results in the set.
            return base.CreateQuery<FinPeriod>("FinPeriodByYearId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="FinYear"/>.
        /// </summary>
        public EntityQuery<FinYear> FinPeriodMoveQuery(Nullable<int> compId, Nullable<int> finPeriodId) {
            // Both arguments are nullable. A null compId or finPeriodId is still stored as a key,
            // with a null value, rather than being left out. For compId null and finPeriodId 5,
            // the dictionary holds compId = null and finPeriodId = 5.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("finPeriodId", finPeriodId);
            // ValidateMethod receives the null values as they are, so whether a null passes
            // depends on the validation rules declared for this method, not on anything in this
            // method body.
            this.ValidateMethod("FinPeriodMoveQuery", parameters);
            // Unlike the queries above, isComposable is false, so adding LINQ operators to the
            // returned query is refused and it runs exactly as built. The query is typed over
            // FinYear, so loaded results go into FinYears, not FinPeriods.
            return base.CreateQuery<FinYear>("FinPeriodMove", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="CompanyEntity"/>.
        /// </summary>
        public EntityQuery<CompanyEntity> GetCompanyQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // There is a single int key, compId. GetCompanyQuery(7) produces the one entry compId
            // = 7.
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCompanyQuery", parameters);
            // This query is also not composable, so a caller cannot narrow it further on the
            // client. The companies it loads land in the read-only CompanyEntities set.
            return base.CreateQuery<CompanyEntity>("GetCompany", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="FinancialEndEntity"/>.
        /// </summary>
        public EntityQuery<FinancialEndEntity> GetFinancialEndQuery(int compId, int yearId) {
            // The second key here is yearId, while the period queries use finYearId. Each key has
            // to match its own operation's parameter name, as declared on BeginGetFinancialEnd.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // GetFinancialEndQuery(3, 2) yields compId = 3 and yearId = 2. Both are plain ints, so
            // neither can be sent as null.
            parameters.Add("yearId", yearId);
            this.ValidateMethod("GetFinancialEndQuery", parameters);
            // This query is composable and has no side effects. Its results load into
            // FinancialEndEntities, which, besides FinPeriods, is the only set here that accepts
            // edits.
            return base.CreateQuery<FinancialEndEntity>("GetFinancialEnd", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="FinYear"/>.
        /// </summary>
        public EntityQuery<FinYear> GetFinYearsByCompIdQuery(int compId) {
            // This uses the same single-key packing as GetCompanyQuery, with compId as a
            // non-nullable int.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinYearsByCompIdQuery", parameters);
            // This query is composable, unlike FinPeriodMoveQuery, although both are typed over
            // FinYear and load into the same FinYears set, where loaded years can only be removed.
            return base.CreateQuery<FinYear>("GetFinYearsByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ApproveFinancialYearClosure operation.
        /// </summary>
        public InvokeOperation<System.Int32> ApproveFinancialYearClosure(Nullable<int> compId, Nullable<int> journNo, Action<InvokeOperation<int>> callback, object userState) {
            // Invoke methods build their argument dictionary the same way the query methods do.
            // Here compId and journNo are nullable, so either can be sent as null while its key is
            // still present.
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("journNo", journNo);
            // A ValidationException here stops the call before InvokeOperation runs, so nothing is
            // sent and callback is never invoked. The caller sees the exception synchronously
            // instead.
            this.ValidateMethod("ApproveFinancialYearClosure", paramers);
            // The generic InvokeOperation gives a result typed as int from the start. True for
            // hasSideEffects fits the missing WebGet on this contract method. The call returns at
            // once, callback later receives the finished operation with userState carried through,
            // and Value holds the int only after completion without error.
            return this.InvokeOperation<int>("ApproveFinancialYearClosure", typeof(int), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ApproveFinancialYearClosure operation.
        /// </summary>
        public InvokeOperation<System.Int32> ApproveFinancialYearClosure(Nullable<int> compId, Nullable<int> journNo) {
            // Without a callback, the caller keeps the returned operation and watches its
            // Completed event or IsComplete before reading Value or Error.
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("journNo", journNo);
            this.ValidateMethod("ApproveFinancialYearClosure", paramers);
            // This overload goes through the non-generic InvokeOperation with typeof(int) and
            // casts the result to InvokeOperation<System.Int32>. The Type argument and the cast
            // target must therefore change together if the operation's result type ever changes.
            return ((InvokeOperation<System.Int32>)(this.InvokeOperation("ApproveFinancialYearClosure", typeof(int), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CheckFinJournalIsBlock operation.
        /// </summary>
        public InvokeOperation<bool> CheckFinJournalIsBlock(int journNo, Action<InvokeOperation<bool>> callback, object userState) {
            // journNo is a plain int here, unlike the nullable journNo of
            // ApproveFinancialYearClosure and FinYearClosureReverse, so a caller holding a
            // nullable value must supply a number first.
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("journNo", journNo);
            // CheckFinJournalIsBlock(15, cb, null) puts the single entry journNo = 15 into the
            // dictionary and validates it under this method's name.
            this.ValidateMethod("CheckFinJournalIsBlock", paramers);
            // The result is typed as bool. Before completion, and after a failed call, Value does
            // not carry the server's answer, so callback code should check HasError before reading
            // Value. If it does not mark an error as handled, the context raises it.
            return this.InvokeOperation<bool>("CheckFinJournalIsBlock", typeof(bool), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CheckFinJournalIsBlock operation.
        /// </summary>
        public InvokeOperation<bool> CheckFinJournalIsBlock(int journNo) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("journNo", journNo);
            this.ValidateMethod("CheckFinJournalIsBlock", paramers);
            // This uses the same cast pattern as the callback-free ApproveFinancialYearClosure,
            // with typeof(bool) and InvokeOperation<bool> kept in step.
            return ((InvokeOperation<bool>)(this.InvokeOperation("CheckFinJournalIsBlock", typeof(bool), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            // data goes into the dictionary as given. The client does not check it for null or
            // empty length, so those cases are left to the server operation and whatever
            // validation rules ValidateMethod finds.
            paramers.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramers);
            // The result is typed as byte[], so Value is the array returned by the server,
            // available to callback once the operation has completed without error.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This callback-free overload builds the same one-entry dictionary under the key data
            // as the overload above it.
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramers);
            // The cast to InvokeOperation<System.Byte[]> matches the typeof(byte[]) passed in the
            // same call. Changing one without the other would make the cast fail at run time.
            return ((InvokeOperation<System.Byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // This method takes the same byte array under the same key, data, as
            // ConvertTextBytesToUTF8. On the client the two differ only in the operation name and
            // in expecting a string back instead of a byte array.
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramers);
            // The result is typed as string. If the server returns no text, Value is null, so
            // callers should not assume a non-null string.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramers);
            // This overload returns the operation before the server replies. Value stays unset
            // until the operation completes, so reading it straight after the call yields nothing
            // useful.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CountFinJournal operation.
        /// </summary>
        public InvokeOperation<System.Int32> CountFinJournal(int finYearId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            // The single key is finYearId, with no company id. CountFinJournal(12) sends finYearId
            // = 12 alone.
            paramers.Add("finYearId", finYearId);
            this.ValidateMethod("CountFinJournal", paramers);
            // The result is typed as int and passes hasSideEffects true, as do all invoke calls in
            // this class, regardless of what the server operation does.
            return this.InvokeOperation<int>("CountFinJournal", typeof(int), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CountFinJournal operation.
        /// </summary>
        public InvokeOperation<System.Int32> CountFinJournal(int finYearId) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            // This callback-free overload uses the same key and validation name as the overload
            // with a callback. Both overloads must stay in step if the server parameter is
            // renamed.
            paramers.Add("finYearId", finYearId);
            this.ValidateMethod("CountFinJournal", paramers);
            // The cast to InvokeOperation<System.Int32> matches typeof(int). The caller reads the
            // int from Value after Completed fires.
            return ((InvokeOperation<System.Int32>)(this.InvokeOperation("CountFinJournal", typeof(int), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CountFinJournalAndPeriod operation.
        /// </summary>
        public InvokeOperation<System.Int32> CountFinJournalAndPeriod(int finYearId, int periodId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("finYearId", finYearId);
            // periodId is the key here, not finPeriodId as in FinPeriodMoveQuery and
            // FinYearClosure. Each key follows its own operation's parameter list on the contract.
            paramers.Add("periodId", periodId);
            this.ValidateMethod("CountFinJournalAndPeriod", paramers);
            // CountFinJournalAndPeriod(12, 4, cb, state) sends finYearId = 12 and periodId = 4 and
            // later hands cb the finished operation, whose UserState is state.
            return this.InvokeOperation<int>("CountFinJournalAndPeriod", typeof(int), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CountFinJournalAndPeriod operation.
        /// </summary>
        public InvokeOperation<System.Int32> CountFinJournalAndPeriod(int finYearId, int periodId) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("finYearId", finYearId);
            paramers.Add("periodId", periodId);
            this.ValidateMethod("CountFinJournalAndPeriod", paramers);
            // This uses the same pattern without a callback: the typed operation comes back at
            // once and is filled in when the reply arrives.
            return ((InvokeOperation<System.Int32>)(this.InvokeOperation("CountFinJournalAndPeriod", typeof(int), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the FinCreateYear operation.
        /// </summary>
        public InvokeOperation<System.Int32> FinCreateYear(Nullable<int> compId, Nullable<int> finYearIdx, string finYearNo, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Action<InvokeOperation<int>> callback, object userState) {
            // This method takes five arguments, four nullable and finYearNo a string that may be
            // null. Each key is added even when its value is null, so with startDate set and
            // endDate null the dictionary holds endDate = null.
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("finYearIdx", finYearIdx);
            paramers.Add("finYearNo", finYearNo);
            // startDate and endDate go into the dictionary unchanged. The client does not compare
            // them, so an endDate earlier than startDate is passed through to validation and the
            // server.
            paramers.Add("startDate", startDate);
            paramers.Add("endDate", endDate);
            // Any validation rule declared on these five arguments is checked here, before
            // InvokeOperation, so a failing rule stops the call with no operation created.
            this.ValidateMethod("FinCreateYear", paramers);
            // The int result arrives in callback as Value. Its meaning is set by the server
            // operation, since the client only types and delivers it.
            return this.InvokeOperation<int>("FinCreateYear", typeof(int), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the FinCreateYear operation.
        /// </summary>
        public InvokeOperation<System.Int32> FinCreateYear(Nullable<int> compId, Nullable<int> finYearIdx, string finYearNo, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate) {
            // This callback-free overload packs the same five keys in the same way. Keeping the
            // two overloads' keys identical is up to whoever edits them.
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("finYearIdx", finYearIdx);
            paramers.Add("finYearNo", finYearNo);
            paramers.Add("startDate", startDate);
            paramers.Add("endDate", endDate);
            this.ValidateMethod("FinCreateYear", paramers);
            // The cast matches typeof(int). As with the other callback-free methods, the caller
            // must attach to Completed or poll IsComplete.
            return ((InvokeOperation<System.Int32>)(this.InvokeOperation("FinCreateYear", typeof(int), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the FinDeleteYear operation.
        /// </summary>
        public InvokeOperation<System.Int32> FinDeleteYear(Nullable<int> finYearId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            // finYearId is nullable here, while CountFinJournal takes the same key as a plain int,
            // so FinDeleteYear(null) is accepted on the client and sends finYearId = null.
            paramers.Add("finYearId", finYearId);
            this.ValidateMethod("FinDeleteYear", paramers);
            // This method returns the typed operation. If the server faults, HasError is set and
            // the exception sits in Error for callback to inspect and mark as handled.
            return this.InvokeOperation<int>("FinDeleteYear", typeof(int), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the FinDeleteYear operation.
        /// </summary>
        public InvokeOperation<System.Int32> FinDeleteYear(Nullable<int> finYearId) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("finYearId", finYearId);
            this.ValidateMethod("FinDeleteYear", paramers);
            // This uses the same cast pattern with typeof(int) and InvokeOperation<System.Int32>.
            return ((InvokeOperation<System.Int32>)(this.InvokeOperation("FinDeleteYear", typeof(int), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the FinGetVouchSeq operation.
        /// </summary>
        public InvokeOperation<string> FinGetVouchSeq(int compid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            // The key is compid in lower case, matching the parameter of BeginFinGetVouchSeq.
            // Dictionary keys compare case-sensitively by default, so compId, as used elsewhere,
            // would be a different key.
            paramers.Add("compid", compid);
            this.ValidateMethod("FinGetVouchSeq", paramers);
            // The result is typed as string, so Value is the returned text, or null when the
            // server sends none.
            return this.InvokeOperation<string>("FinGetVouchSeq", typeof(string), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the FinGetVouchSeq operation.
        /// </summary>
        public InvokeOperation<string> FinGetVouchSeq(int compid) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compid", compid);
            this.ValidateMethod("FinGetVouchSeq", paramers);
            // This callback-free form uses the same string typing and a cast to
            // InvokeOperation<string>.
            return ((InvokeOperation<string>)(this.InvokeOperation("FinGetVouchSeq", typeof(string), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the FinYearClosure operation.
        /// </summary>
        public InvokeOperation<System.Int32> FinYearClosure(Nullable<int> compId, int finYearId, Nullable<int> finPeriodId, string vouchno, Nullable<int> equityAccId, Nullable<int> operatingAccId, string description, Nullable<bool> bookAndClose, Action<InvokeOperation<int>> callback, object userState) {
            // This method takes eight arguments. finYearId is the only non-nullable one, so a
            // caller may leave company, period, accounts, vouchno, description and bookAndClose
            // unset but must always supply a year.
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("finYearId", finYearId);
            paramers.Add("finPeriodId", finPeriodId);
            // vouchno is spelled as in BeginFinYearClosure, and the key must keep that exact
            // spelling to reach the server parameter.
            paramers.Add("vouchno", vouchno);
            // equityAccId and operatingAccId are separate nullable ints. Nothing in this method
            // ties them together, so either may be sent without the other.
            paramers.Add("equityAccId", equityAccId);
            paramers.Add("operatingAccId", operatingAccId);
            paramers.Add("description", description);
            // bookAndClose is a nullable bool, so the dictionary can carry three states for it:
            // true, false or null.
            paramers.Add("bookAndClose", bookAndClose);
            // ValidateMethod sees all eight entries. For FinYearClosure(1, 12, 5, null, 40, 41,
            // null, true, cb, null), it receives compId 1, finYearId 12, finPeriodId 5, vouchno
            // null, equityAccId 40, operatingAccId 41, description null and bookAndClose true.
            this.ValidateMethod("FinYearClosure", paramers);
            // The int result and any server fault both reach callback through the returned
            // operation. The method itself returns before the server has done anything.
            return this.InvokeOperation<int>("FinYearClosure", typeof(int), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the FinYearClosure operation.
        /// </summary>
        public InvokeOperation<System.Int32> FinYearClosure(Nullable<int> compId, int finYearId, Nullable<int> finPeriodId, string vouchno, Nullable<int> equityAccId, Nullable<int> operatingAccId, string description, Nullable<bool> bookAndClose) {
            // This callback-free overload repeats the eight-key packing. An argument added to one
            // overload must be added to the other, under the same key, for the two to stay alike.
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("finYearId", finYearId);
            paramers.Add("finPeriodId", finPeriodId);
            paramers.Add("vouchno", vouchno);
            paramers.Add("equityAccId", equityAccId);
            paramers.Add("operatingAccId", operatingAccId);
            paramers.Add("description", description);
            paramers.Add("bookAndClose", bookAndClose);
            this.ValidateMethod("FinYearClosure", paramers);
            // The cast matches typeof(int). A caller without a callback reads Value only after
            // Completed fires and HasError is false.
            return ((InvokeOperation<System.Int32>)(this.InvokeOperation("FinYearClosure", typeof(int), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the FinYearClosureReverse operation.
        /// </summary>
        public InvokeOperation<System.Int32> FinYearClosureReverse(Nullable<int> compId, Nullable<int> journNo, Action<InvokeOperation<int>> callback, object userState) {
            // This method has the same argument shape and keys as ApproveFinancialYearClosure,
            // with nullable compId and journNo. On the client only the operation name passed to
            // InvokeOperation tells the two apart.
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("journNo", journNo);
            this.ValidateMethod("FinYearClosureReverse", paramers);
            // The result is typed as int and passes hasSideEffects true. callback and userState
            // are passed straight through to the returned operation.
            return this.InvokeOperation<int>("FinYearClosureReverse", typeof(int), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the FinYearClosureReverse operation.
        /// </summary>
        public InvokeOperation<System.Int32> FinYearClosureReverse(Nullable<int> compId, Nullable<int> journNo) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("journNo", journNo);
            this.ValidateMethod("FinYearClosureReverse", paramers);
            // This callback-free form casts the non-generic result to
            // InvokeOperation<System.Int32>, paired with typeof(int).
            return ((InvokeOperation<System.Int32>)(this.InvokeOperation("FinYearClosureReverse", typeof(int), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the FinYearRename operation.
        /// </summary>
        public InvokeOperation FinYearRename(Nullable<int> compId, Nullable<int> finYearId, string finYearNo, Action<InvokeOperation> callback, object userState) {
            // This method returns the untyped InvokeOperation because the contract's
            // EndFinYearRename returns void. Its callback therefore receives an operation that
            // reports only completion, errors and user state.
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("finYearId", finYearId);
            // finYearNo is a string that may be null. The key is added either way, just as in
            // FinCreateYear.
            paramers.Add("finYearNo", finYearNo);
            this.ValidateMethod("FinYearRename", paramers);
            // typeof(void) as the return type matches EndFinYearRename, so the finished operation
            // carries no result value to read.
            return this.InvokeOperation("FinYearRename", typeof(void), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the FinYearRename operation.
        /// </summary>
        public InvokeOperation FinYearRename(Nullable<int> compId, Nullable<int> finYearId, string finYearNo) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("finYearId", finYearId);
            paramers.Add("finYearNo", finYearNo);
            this.ValidateMethod("FinYearRename", paramers);
            // No cast is needed here, because the untyped operation returned by InvokeOperation is
            // already the declared return type.
            return this.InvokeOperation("FinYearRename", typeof(void), paramers, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("nameOrNumber", nameOrNumber);
            // throwException is a plain bool sent as an ordinary argument. The client does not act
            // on it, so its effect is whatever the server operation makes of it.
            paramers.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramers);
            // The result is typed as string. A caller should check HasError before reading Value,
            // since a failed call leaves Value without a server answer.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("nameOrNumber", nameOrNumber);
            paramers.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramers);
            // This callback-free form pairs typeof(string) with a cast to InvokeOperation<string>.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // This method takes the same arguments as GetBasicSetting with an int compId added in
            // front, so the company cannot be sent as null here.
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("nameOrNumber", nameOrNumber);
            paramers.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramers);
            // It validates under the name GetCompanySetting and posts with hasSideEffects true,
            // like every invoke method in this class.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("nameOrNumber", nameOrNumber);
            paramers.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramers);
            // This callback-free form makes the same typeof(string) and InvokeOperation<string>
            // pairing as GetBasicSetting.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMaxFinPeriod operation.
        /// </summary>
        public InvokeOperation<System.Int32> GetMaxFinPeriod(int compId, int yearId, Action<InvokeOperation<int>> callback, object userState) {
            // It uses yearId as its key, like GetFinancialEndQuery and unlike the finYearId of the
            // period queries. GetMaxFinPeriod(3, 2) sends compId = 3 and yearId = 2.
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("yearId", yearId);
            this.ValidateMethod("GetMaxFinPeriod", paramers);
            // The result is typed as int. Which period number it reports is decided by the server
            // operation, since the client only delivers it through callback.
            return this.InvokeOperation<int>("GetMaxFinPeriod", typeof(int), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMaxFinPeriod operation.
        /// </summary>
        public InvokeOperation<System.Int32> GetMaxFinPeriod(int compId, int yearId) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("yearId", yearId);
            this.ValidateMethod("GetMaxFinPeriod", paramers);
            // This uses the same cast pattern with typeof(int).
            return ((InvokeOperation<System.Int32>)(this.InvokeOperation("GetMaxFinPeriod", typeof(int), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            // messageID keeps the capital ID of BeginGetMessageByID. Because the dictionary
            // compares keys case-sensitively, messageId would be a separate key.
            paramers.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramers);
            // The result is typed as string and may be null when the server returns no text.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramers);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("messageID", messageID);
            // lcid is passed as a plain int. The client does not check it against known culture
            // identifiers, so any int value is sent as given.
            paramers.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramers);
            // The key pair is messageID and lcid. GetMessageByIDWithLcid(10, 1033, cb, null) sends
            // messageID = 10 and lcid = 1033.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("messageID", messageID);
            paramers.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramers);
            // This callback-free form uses a string result and a cast to InvokeOperation<string>.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMinFinPeriod operation.
        /// </summary>
        public InvokeOperation<System.Int32> GetMinFinPeriod(int compId, int yearId, Action<InvokeOperation<int>> callback, object userState) {
            // GetMinFinPeriod has the same shape as GetMaxFinPeriod, with keys compId and yearId
            // and an int result. On the client only the operation name differs.
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("yearId", yearId);
            this.ValidateMethod("GetMinFinPeriod", paramers);
            return this.InvokeOperation<int>("GetMinFinPeriod", typeof(int), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMinFinPeriod operation.
        /// </summary>
        public InvokeOperation<System.Int32> GetMinFinPeriod(int compId, int yearId) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("compId", compId);
            paramers.Add("yearId", yearId);
            this.ValidateMethod("GetMinFinPeriod", paramers);
            // This uses the same typeof(int) and InvokeOperation<System.Int32> pairing as the
            // other callback-free int operations.
            return ((InvokeOperation<System.Int32>)(this.InvokeOperation("GetMinFinPeriod", typeof(int), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            // resourceId and settingId are both plain ints, sent under those exact keys.
            // GetResourceSetting(4, 9) yields resourceId = 4 and settingId = 9.
            paramers.Add("resourceId", resourceId);
            paramers.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramers);
            // The result is typed as string and follows the same completion and error handling as
            // the other setting operations.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramers, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> paramers = new System.Collections.Generic.Dictionary<string, object>();
            paramers.Add("resourceId", resourceId);
            paramers.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramers);
            // This callback-free form casts to InvokeOperation<string>, matching typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramers, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class that is
        /// used to maintain the current set of <see cref="Entity"/> instances being edited.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this to build its container, and the set properties
            // above read through that container. Any entity type returned by a query here needs a
            // set registered in the nested constructor, or loading that query fails.
            return new FinanceEndDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the set of <see cref="EntitySet`1"/> and <see cref="EntityContainer"/>
        /// instances exposed by the <see cref="FinanceEndDomainContext"/>.
        /// </summary>
        internal sealed class FinanceEndDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Each CreateEntitySet call registers one entity type with the operations the client
            /// may perform on it. The entity sets check these flags when an entity is added,
            /// changed or removed.
            /// </summary>
            public FinanceEndDomainContextEntityContainer() {
                // None means companies can be loaded and read but not changed on the client.
                this.CreateEntitySet<CompanyEntity>(EntitySetOperations.None);
                // Accounts are registered the same way as companies, so FinAccountEntities is
                // read-only.
                this.CreateEntitySet<FinAccountEntity>(EntitySetOperations.None);
                // Edit lets loaded financial-end records be modified and sent back through
                // SubmitChanges, while Add and Remove stay disallowed.
                this.CreateEntitySet<FinancialEndEntity>(EntitySetOperations.Edit);
                // Periods get the same Edit-only rights as financial-end records.
                this.CreateEntitySet<FinPeriod>(EntitySetOperations.Edit);
                // Remove alone lets years be deleted locally and submitted, but not edited or
                // added. Allowing more would need combined flags such as EntitySetOperations.Edit
                // | EntitySetOperations.Remove.
                this.CreateEntitySet<FinYear>(EntitySetOperations.Remove);
            }
        }
        
        /// <summary>
        /// WCF service contract for the DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IFinanceEndDomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes the 'FinAccountEntityByCompId' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/FinAccountEntityByCompId", ReplyAction="http://tempuri.org/FinanceEndDomainService/FinAccountEntityByCompIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/FinAccountEntityByCompIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginFinAccountEntityByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginFinAccountEntityByCompId'.
            /// </summary>
            QueryResult<FinAccountEntity> EndFinAccountEntityByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'FinPeriodByCompId' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/FinPeriodByCompId", ReplyAction="http://tempuri.org/FinanceEndDomainService/FinPeriodByCompIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/FinPeriodByCompIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginFinPeriodByCompId(int compId, int finYearId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginFinPeriodByCompId'.
            /// </summary>
            QueryResult<FinPeriod> EndFinPeriodByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'FinPeriodByYearId' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/FinPeriodByYearId", ReplyAction="http://tempuri.org/FinanceEndDomainService/FinPeriodByYearIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/FinPeriodByYearIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginFinPeriodByYearId(int compId, int finYearId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginFinPeriodByYearId'.
            /// </summary>
            QueryResult<FinPeriod> EndFinPeriodByYearId(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'FinPeriodMove' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/FinPeriodMove", ReplyAction="http://tempuri.org/FinanceEndDomainService/FinPeriodMoveResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/FinPeriodMoveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginFinPeriodMove(Nullable<int> compId, Nullable<int> finPeriodId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginFinPeriodMove'.
            /// </summary>
            QueryResult<FinYear> EndFinPeriodMove(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompany' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/GetCompany", ReplyAction="http://tempuri.org/FinanceEndDomainService/GetCompanyResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/GetCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetCompany(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetCompany'.
            /// </summary>
            QueryResult<CompanyEntity> EndGetCompany(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetFinancialEnd' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/GetFinancialEnd", ReplyAction="http://tempuri.org/FinanceEndDomainService/GetFinancialEndResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/GetFinancialEndDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetFinancialEnd(int compId, int yearId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetFinancialEnd'.
            /// </summary>
            QueryResult<FinancialEndEntity> EndGetFinancialEnd(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetFinYearsByCompId' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/GetFinYearsByCompId", ReplyAction="http://tempuri.org/FinanceEndDomainService/GetFinYearsByCompIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/GetFinYearsByCompIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetFinYearsByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetFinYearsByCompId'.
            /// </summary>
            QueryResult<FinYear> EndGetFinYearsByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ApproveFinancialYearClosure' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/ApproveFinancialYearClosure", ReplyAction="http://tempuri.org/FinanceEndDomainService/ApproveFinancialYearClosureResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/ApproveFinancialYearClosureDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginApproveFinancialYearClosure(Nullable<int> compId, Nullable<int> journNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginApproveFinancialYearClosure'.
            /// </summary>
            int EndApproveFinancialYearClosure(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'CheckFinJournalIsBlock' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/CheckFinJournalIsBlock", ReplyAction="http://tempuri.org/FinanceEndDomainService/CheckFinJournalIsBlockResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/CheckFinJournalIsBlockDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCheckFinJournalIsBlock(int journNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginCheckFinJournalIsBlock'.
            /// </summary>
            bool EndCheckFinJournalIsBlock(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/FinanceEndDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginConvertTextBytesToUTF8'.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/FinanceEndDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginConvertTextBytesToUTF8String'.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'CountFinJournal' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/CountFinJournal", ReplyAction="http://tempuri.org/FinanceEndDomainService/CountFinJournalResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/CountFinJournalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCountFinJournal(int finYearId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginCountFinJournal'.
            /// </summary>
            int EndCountFinJournal(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'CountFinJournalAndPeriod' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/CountFinJournalAndPeriod", ReplyAction="http://tempuri.org/FinanceEndDomainService/CountFinJournalAndPeriodResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/CountFinJournalAndPeriodDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCountFinJournalAndPeriod(int finYearId, int periodId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginCountFinJournalAndPeriod'.
            /// </summary>
            int EndCountFinJournalAndPeriod(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'FinCreateYear' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/FinCreateYear", ReplyAction="http://tempuri.org/FinanceEndDomainService/FinCreateYearResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/FinCreateYearDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinCreateYear(Nullable<int> compId, Nullable<int> finYearIdx, string finYearNo, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginFinCreateYear'.
            /// </summary>
            int EndFinCreateYear(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'FinDeleteYear' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/FinDeleteYear", ReplyAction="http://tempuri.org/FinanceEndDomainService/FinDeleteYearResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/FinDeleteYearDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinDeleteYear(Nullable<int> finYearId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginFinDeleteYear'.
            /// </summary>
            int EndFinDeleteYear(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'FinGetVouchSeq' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/FinGetVouchSeq", ReplyAction="http://tempuri.org/FinanceEndDomainService/FinGetVouchSeqResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/FinGetVouchSeqDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinGetVouchSeq(int compid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginFinGetVouchSeq'.
            /// </summary>
            string EndFinGetVouchSeq(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'FinYearClosure' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/FinYearClosure", ReplyAction="http://tempuri.org/FinanceEndDomainService/FinYearClosureResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/FinYearClosureDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinYearClosure(Nullable<int> compId, int finYearId, Nullable<int> finPeriodId, string vouchno, Nullable<int> equityAccId, Nullable<int> operatingAccId, string description, Nullable<bool> bookAndClose, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginFinYearClosure'.
            /// </summary>
            int EndFinYearClosure(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'FinYearClosureReverse' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/FinYearClosureReverse", ReplyAction="http://tempuri.org/FinanceEndDomainService/FinYearClosureReverseResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/FinYearClosureReverseDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinYearClosureReverse(Nullable<int> compId, Nullable<int> journNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginFinYearClosureReverse'.
            /// </summary>
            int EndFinYearClosureReverse(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'FinYearRename' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/FinYearRename", ReplyAction="http://tempuri.org/FinanceEndDomainService/FinYearRenameResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/FinYearRenameDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinYearRename(Nullable<int> compId, Nullable<int> finYearId, string finYearNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginFinYearRename'.
            /// </summary>
            void EndFinYearRename(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetBasicSetting' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/FinanceEndDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetBasicSetting'.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompanySetting' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/FinanceEndDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetCompanySetting'.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMaxFinPeriod' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/GetMaxFinPeriod", ReplyAction="http://tempuri.org/FinanceEndDomainService/GetMaxFinPeriodResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/GetMaxFinPeriodDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaxFinPeriod(int compId, int yearId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetMaxFinPeriod'.
            /// </summary>
            int EndGetMaxFinPeriod(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByID' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/GetMessageByID", ReplyAction="http://tempuri.org/FinanceEndDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetMessageByID'.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/FinanceEndDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetMessageByIDWithLcid'.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMinFinPeriod' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/GetMinFinPeriod", ReplyAction="http://tempuri.org/FinanceEndDomainService/GetMinFinPeriodResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/GetMinFinPeriodDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMinFinPeriod(int compId, int yearId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetMinFinPeriod'.
            /// </summary>
            int EndGetMinFinPeriod(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetResourceSetting' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/FinanceEndDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetResourceSetting'.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SubmitChanges' operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceEndDomainService/SubmitChanges", ReplyAction="http://tempuri.org/FinanceEndDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceEndDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginSubmitChanges'.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
