using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The DomainContext corresponding to the 'GeneralLedgerDomainService' DomainService.
    /// </summary>
    public sealed class GeneralLedgerDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerDomainContext"/> class.
        /// </summary>
        public GeneralLedgerDomainContext() : 
                this(new WebDomainClient<IGeneralLedgerDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-GeneralLedgerDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">URI of the service.</param>
        public GeneralLedgerDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IGeneralLedgerDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerDomainContext"/> class.
        /// </summary>
        public GeneralLedgerDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{TEntity}"/> of <see cref="FinPostingSearchResult"/> entities.
        /// </summary>
        public EntitySet<FinPostingSearchResult> FinPostingSearchResults
        {
            get
            {
                // GetEntitySet throws if the type was not registered in
                // GeneralLedgerDomainContextEntityContainer. Adding a property for a new entity
                // type without registering it there fails on first access. The same set instance
                // is returned on every call, so handlers bound to it see later loads.
                return base.EntityContainer.GetEntitySet<FinPostingSearchResult>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{TEntity}"/> of <see cref="ApproverRess"/> entities.
        /// </summary>
        public EntitySet<ApproverRess> ApproverResses
        {
            get
            {
                // ApproverResses is read-only because of its EntitySetOperations.None
                // registration. Entities can be loaded into this set but not added, removed or
                // edited.
                return base.EntityContainer.GetEntitySet<ApproverRess>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{TEntity}"/> of <see cref="ArpPayHdr"/> entities.
        /// </summary>
        public EntitySet<ArpPayHdr> ArpPayHdrs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ArpPayHdr>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{TEntity}"/> of <see cref="FinanceJournalPosting"/> entities.
        /// </summary>
        public EntitySet<FinanceJournalPosting> FinanceJournalPostings
        {
            get
            {
                // FinanceJournalPostings is read-only on the client. Postings loaded for different
                // journals accumulate in this one set unless the caller clears it or filters by
                // journal.
                return base.EntityContainer.GetEntitySet<FinanceJournalPosting>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{TEntity}"/> of <see cref="FinanceJournalUser"/> entities.
        /// </summary>
        public EntitySet<FinanceJournalUser> FinanceJournalUsers
        {
            get
            {
                return base.EntityContainer.GetEntitySet<FinanceJournalUser>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{TEntity}"/> of <see cref="FinancialJournalHdr"/> entities.
        /// </summary>
        public EntitySet<FinancialJournalHdr> FinancialJournalHdrs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<FinancialJournalHdr>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{TEntity}"/> of <see cref="FinancialJournalList"/> entities.
        /// </summary>
        public EntitySet<FinancialJournalList> FinancialJournalLists
        {
            get
            {
                // FinancialJournalLists is the only set whose entities can be edited and
                // submitted. HasChanges on the context reflects edits made here.
                return base.EntityContainer.GetEntitySet<FinancialJournalList>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{TEntity}"/> of <see cref="GetFinJournalEntryApproverListResult"/> entities.
        /// </summary>
        public EntitySet<GetFinJournalEntryApproverListResult> GetFinJournalEntryApproverListResults
        {
            get
            {
                // The set name repeats the server's result type name, Get prefix included. The
                // property name follows the type, so renaming one without the other breaks the
                // pairing.
                return base.EntityContainer.GetEntitySet<GetFinJournalEntryApproverListResult>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinPostingSearchResult}"/> to query <see cref="FinPostingSearchResult"/> entities
        /// using the 'FinPostingSearch' query.
        /// </summary>
        /// <param name="search">The value of the 'search' parameter used when loading the new entities.</param>
        /// <param name="noResults">The value of the 'noResults' parameter used when loading the new entities.</param>
        /// <param name="fromDate">The value of the 'fromDate' parameter used when loading the new entities.</param>
        /// <param name="toDate">The value of the 'toDate' parameter used when loading the new entities.</param>
        public EntityQuery<FinPostingSearchResult> FinPostingSearchQuery(string search, int noResults, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate)
        {
            // The dictionary keys are the server-side parameter names. Each key may be added only
            // once, because Dictionary.Add throws on a duplicate key. Null values for fromDate and
            // toDate are passed through as null, so the server receives an unset bound rather than
            // a default date.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("search", search);
            parameters.Add("noResults", noResults);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            // ValidateMethod checks the arguments against any validation attributes declared for
            // this method before a request is built. If a check fails it throws here,
            // synchronously, so no load is started. The name passed here is the client method
            // name, which ends in "Query". CreateQuery below takes the server query name, which
            // does not.
            this.ValidateMethod("FinPostingSearchQuery", parameters);
            // The last two arguments are hasSideEffects false and isComposable true. The query is
            // therefore a GET that callers may extend with Where, OrderBy, Skip or Take before
            // loading it. Those clauses are serialized and applied by the server on top of the
            // named query. The string "FinPostingSearch" must match the server query method name,
            // and the dictionary keys must match its parameter names exactly. A misspelt key is
            // not caught at compile time and fails when the request is processed.
            return base.CreateQuery<FinPostingSearchResult>("FinPostingSearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ApproverRess}"/> to query <see cref="ApproverRess"/> entities
        /// using the 'GetApproverResses' query.
        /// </summary>
        public EntityQuery<ApproverRess> GetApproverRessesQuery()
        {
            // With no parameters, ValidateMethod and CreateQuery take null rather than an empty
            // dictionary. The query still goes out as a composable GET.
            this.ValidateMethod("GetApproverRessesQuery", null);
            return base.CreateQuery<ApproverRess>("GetApproverResses", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ArpPayHdr}"/> to query <see cref="ArpPayHdr"/> entities
        /// using the 'GetArpPayHdrs' query.
        /// </summary>
        /// <param name="companyId">The value of the 'companyId' parameter used when loading the new entities.</param>
        public EntityQuery<ArpPayHdr> GetArpPayHdrsQuery(int companyId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            // companyId is a non-nullable int, so a caller cannot omit it. Zero is sent as-is, and
            // the server decides what a zero company id means.
            this.ValidateMethod("GetArpPayHdrsQuery", parameters);
            return base.CreateQuery<ArpPayHdr>("GetArpPayHdrs", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinanceJournalPosting}"/> to query <see cref="FinanceJournalPosting"/> entities
        /// using the 'GetFinanceJournalPostings' query.
        /// </summary>
        /// <param name="companyId">The value of the 'companyId' parameter used when loading the new entities.</param>
        /// <param name="journalNo">The value of the 'journalNo' parameter used when loading the new entities.</param>
        public EntityQuery<FinanceJournalPosting> GetFinanceJournalPostingsQuery(int companyId, int journalNo)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("journalNo", journalNo);
            // Both keys, companyId and journalNo, must be present even when the caller only cares
            // about one of them. The server method's signature requires both.
            this.ValidateMethod("GetFinanceJournalPostingsQuery", parameters);
            return base.CreateQuery<FinanceJournalPosting>("GetFinanceJournalPostings", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinanceJournalUser}"/> to query <see cref="FinanceJournalUser"/> entities
        /// using the 'GetFinanceJournalUsers' query.
        /// </summary>
        /// <param name="companyId">The value of the 'companyId' parameter used when loading the new entities.</param>
        public EntityQuery<FinanceJournalUser> GetFinanceJournalUsersQuery(int companyId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetFinanceJournalUsersQuery", parameters);
            return base.CreateQuery<FinanceJournalUser>("GetFinanceJournalUsers", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinancialJournalHdr}"/> to query <see cref="FinancialJournalHdr"/> entities
        /// using the 'GetFinancialJournalHdrForDropdown' query.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter used when loading the new entities.</param>
        public EntityQuery<FinancialJournalHdr> GetFinancialJournalHdrForDropdownQuery(int compId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // This query and GetFinancialJournalHdrsExQuery name their parameter compId, while
            // other methods use companyId. The keys follow each server method, so the spelling
            // must not be unified on the client alone.
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinancialJournalHdrForDropdownQuery", parameters);
            return base.CreateQuery<FinancialJournalHdr>("GetFinancialJournalHdrForDropdown", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinancialJournalHdr}"/> to query <see cref="FinancialJournalHdr"/> entities
        /// using the 'GetFinancialJournalHdrs' query.
        /// </summary>
        public EntityQuery<FinancialJournalHdr> GetFinancialJournalHdrsQuery()
        {
            // The query and the parameterless GetFinancialJournalHdrs both fill the shared
            // FinancialJournalHdrs set. Loading one after another merges results by entity key
            // instead of replacing the set.
            this.ValidateMethod("GetFinancialJournalHdrsQuery", null);
            return base.CreateQuery<FinancialJournalHdr>("GetFinancialJournalHdrs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinancialJournalHdr}"/> to query <see cref="FinancialJournalHdr"/> entities
        /// using the 'GetFinancialJournalHdrsEx' query.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter used when loading the new entities.</param>
        public EntityQuery<FinancialJournalHdr> GetFinancialJournalHdrsExQuery(int compId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinancialJournalHdrsExQuery", parameters);
            return base.CreateQuery<FinancialJournalHdr>("GetFinancialJournalHdrsEx", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinancialJournalList}"/> to query <see cref="FinancialJournalList"/> entities
        /// using the 'GetFinancialJournalListsByCompanyId' query.
        /// </summary>
        /// <param name="companyId">The value of the 'companyId' parameter used when loading the new entities.</param>
        public EntityQuery<FinancialJournalList> GetFinancialJournalListsByCompanyIdQuery(int companyId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetFinancialJournalListsByCompanyIdQuery", parameters);
            return base.CreateQuery<FinancialJournalList>("GetFinancialJournalListsByCompanyId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinancialJournalList}"/> to query <see cref="FinancialJournalList"/> entities
        /// using the 'GetFinancialJournalListsWithFilterCriteria' query.
        /// </summary>
        /// <param name="companyId">The value of the 'companyId' parameter used when loading the new entities.</param>
        /// <param name="resourceId">The value of the 'resourceId' parameter used when loading the new entities.</param>
        /// <param name="accountingYear">The value of the 'accountingYear' parameter used when loading the new entities.</param>
        /// <param name="accountingMonth">The value of the 'accountingMonth' parameter used when loading the new entities.</param>
        /// <param name="journalHdrId">The value of the 'journalHdrId' parameter used when loading the new entities.</param>
        /// <param name="isBooked">The value of the 'isBooked' parameter used when loading the new entities.</param>
        public EntityQuery<FinancialJournalList> GetFinancialJournalListsWithFilterCriteriaQuery(int companyId, System.Nullable<int> resourceId, System.Nullable<int> accountingYear, System.Nullable<int> accountingMonth, System.Nullable<int> journalHdrId, System.Nullable<bool> isBooked)
        {
            // Every filter except companyId is nullable. A null is still added to the dictionary,
            // so the server always receives all six parameters and can treat null as "no filter on
            // this field". Leaving a key out entirely would instead fail to match the server
            // method's parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("accountingYear", accountingYear);
            parameters.Add("accountingMonth", accountingMonth);
            parameters.Add("journalHdrId", journalHdrId);
            parameters.Add("isBooked", isBooked);
            this.ValidateMethod("GetFinancialJournalListsWithFilterCriteriaQuery", parameters);
            // The results land in FinancialJournalLists, the one editable set. Entities loaded
            // here, from GetFinancialJournalListsByCompanyId, and from
            // GetOpenedFinancialJournalListsByCompanyId all share that set. A later load merges
            // into entities that may already carry unsaved edits, according to the LoadBehavior
            // the caller chooses.
            return base.CreateQuery<FinancialJournalList>("GetFinancialJournalListsWithFilterCriteria", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetFinJournalEntryApproverListResult}"/> to query <see cref="GetFinJournalEntryApproverListResult"/> entities
        /// using the 'GetFinJournalEntryApproverList' query.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter used when loading the new entities.</param>
        /// <param name="journNo">The value of the 'journNo' parameter used when loading the new entities.</param>
        public EntityQuery<GetFinJournalEntryApproverListResult> GetFinJournalEntryApproverListQuery(int compId, int journNo)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("journNo", journNo);
            this.ValidateMethod("GetFinJournalEntryApproverListQuery", parameters);
            // The parameter names compId and journNo are shortened forms that differ from
            // journalNo elsewhere. They must stay as the server method spells them.
            return base.CreateQuery<GetFinJournalEntryApproverListResult>("GetFinJournalEntryApproverList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinancialJournalList}"/> to query <see cref="FinancialJournalList"/> entities
        /// using the 'GetOpenedFinancialJournalListsByCompanyId' query.
        /// </summary>
        /// <param name="companyId">The value of the 'companyId' parameter used when loading the new entities.</param>
        public EntityQuery<FinancialJournalList> GetOpenedFinancialJournalListsByCompanyIdQuery(int companyId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetOpenedFinancialJournalListsByCompanyIdQuery", parameters);
            // This query shares the FinancialJournalList set with the other list queries.
            // Filtering the loaded set on the client does not undo entities that an earlier,
            // broader query left in it.
            return base.CreateQuery<FinancialJournalList>("GetOpenedFinancialJournalListsByCompanyId", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ApplyTemplateFinancialJournal operation.
        /// </summary>
        /// <param name="companyId">The value of the 'companyId' parameter to be used when invoking this method.</param>
        /// <param name="journalNo">The value of the 'journalNo' parameter to be used when invoking this method.</param>
        /// <param name="voucherNo">The value of the 'voucherNo' parameter to be used when invoking this method.</param>
        /// <param name="postDate">The value of the 'postDate' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<int[]> ApplyTemplateFinancialJournal(System.Nullable<int> companyId, System.Nullable<int> journalNo, string voucherNo, System.Nullable<System.DateTime> postDate, Action<InvokeOperation<int[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("journalNo", journalNo);
            parameters.Add("voucherNo", voucherNo);
            parameters.Add("postDate", postDate);
            // All four parameters are nullable, and null is sent unchanged. Whether a missing
            // companyId or journalNo is acceptable is decided by validation attributes and by the
            // server.
            this.ValidateMethod("ApplyTemplateFinancialJournal", parameters);
            // Every invoke operation here passes hasSideEffects as true, so it is posted rather
            // than sent as a GET. Each call runs the server operation again, and nothing is cached
            // or deduplicated on the client. A second click before the first reply arrives applies
            // the template twice. The callback receives the completed InvokeOperation, and errors
            // must be read from its HasError and Error properties. Unhandled errors are rethrown
            // by the framework on completion unless the caller marks them handled.
            return base.InvokeOperation<int[]>("ApplyTemplateFinancialJournal", typeof(int[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ApplyTemplateFinancialJournal operation.
        /// </summary>
        /// <param name="companyId">The value of the 'companyId' parameter to be used when invoking this method.</param>
        /// <param name="journalNo">The value of the 'journalNo' parameter to be used when invoking this method.</param>
        /// <param name="voucherNo">The value of the 'voucherNo' parameter to be used when invoking this method.</param>
        /// <param name="postDate">The value of the 'postDate' parameter to be used when invoking this method.</param>
        public InvokeOperation<int[]> ApplyTemplateFinancialJournal(System.Nullable<int> companyId, System.Nullable<int> journalNo, string voucherNo, System.Nullable<System.DateTime> postDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("journalNo", journalNo);
            parameters.Add("voucherNo", voucherNo);
            parameters.Add("postDate", postDate);
            this.ValidateMethod("ApplyTemplateFinancialJournal", parameters);
            // This overload passes no callback or user state. It casts the untyped base result to
            // InvokeOperation<int[]>, which holds because typeof(int[]) is passed as the return
            // type. Callers must subscribe to Completed, or poll IsComplete, before reading Value.
            // Value is the default until the operation completes.
            return ((InvokeOperation<int[]>)(base.InvokeOperation("ApplyTemplateFinancialJournal", typeof(int[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CancelFinancialJournal operation.
        /// </summary>
        /// <param name="companyId">The value of the 'companyId' parameter to be used when invoking this method.</param>
        /// <param name="journalNo">The value of the 'journalNo' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<int> CancelFinancialJournal(System.Nullable<int> companyId, System.Nullable<int> journalNo, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("journalNo", journalNo);
            this.ValidateMethod("CancelFinancialJournal", parameters);
            // The int result is whatever the server operation returns. It is available in
            // InvokeOperation.Value only after completion and only when HasError is false.
            return base.InvokeOperation<int>("CancelFinancialJournal", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CancelFinancialJournal operation.
        /// </summary>
        /// <param name="companyId">The value of the 'companyId' parameter to be used when invoking this method.</param>
        /// <param name="journalNo">The value of the 'journalNo' parameter to be used when invoking this method.</param>
        public InvokeOperation<int> CancelFinancialJournal(System.Nullable<int> companyId, System.Nullable<int> journalNo)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("journalNo", journalNo);
            this.ValidateMethod("CancelFinancialJournal", parameters);
            // The cast relies on typeof(int) matching the generic argument. If the return type
            // passed to InvokeOperation changes, this line throws an InvalidCastException.
            return ((InvokeOperation<int>)(base.InvokeOperation("CancelFinancialJournal", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte array is sent in the request body and the converted bytes come back in the
            // reply. Both directions are bounded by the service's message size limits, so large
            // payloads can fail with a transport error rather than a domain fault. A null data is
            // sent as null.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter to be used when invoking this method.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte array is passed by reference into the parameter dictionary. Changing it
            // after this call and before the request is serialized can change what is sent.
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This operation takes the same input as ConvertTextBytesToUTF8 but returns the
            // decoded text as a string rather than bytes. The two are separate server operations
            // and can be changed independently.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter to be used when invoking this method.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CopyReverseJournal operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter to be used when invoking this method.</param>
        /// <param name="selectedJournalNo">The value of the 'selectedJournalNo' parameter to be used when invoking this method.</param>
        /// <param name="voucherNumber">The value of the 'voucherNumber' parameter to be used when invoking this method.</param>
        /// <param name="turnAmount">The value of the 'turnAmount' parameter to be used when invoking this method.</param>
        /// <param name="postdate">The value of the 'postdate' parameter to be used when invoking this method.</param>
        /// <param name="journalType">The value of the 'journalType' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<int> CopyReverseJournal(int compId, int selectedJournalNo, string voucherNumber, int turnAmount, System.Nullable<System.DateTime> postdate, System.Nullable<int> journalType, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("selectedJournalNo", selectedJournalNo);
            parameters.Add("voucherNumber", voucherNumber);
            parameters.Add("turnAmount", turnAmount);
            parameters.Add("postdate", postdate);
            parameters.Add("journalType", journalType);
            // The method name validated here matches the server operation name exactly, because
            // invoke operations, unlike queries, carry no "Query" suffix.
            this.ValidateMethod("CopyReverseJournal", parameters);
            // turnAmount is a non-nullable int while postdate and journalType are nullable. A
            // caller cannot leave turnAmount unset, and zero is sent as-is. The int result is
            // produced by the server.
            return base.InvokeOperation<int>("CopyReverseJournal", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CopyReverseJournal operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter to be used when invoking this method.</param>
        /// <param name="selectedJournalNo">The value of the 'selectedJournalNo' parameter to be used when invoking this method.</param>
        /// <param name="voucherNumber">The value of the 'voucherNumber' parameter to be used when invoking this method.</param>
        /// <param name="turnAmount">The value of the 'turnAmount' parameter to be used when invoking this method.</param>
        /// <param name="postdate">The value of the 'postdate' parameter to be used when invoking this method.</param>
        /// <param name="journalType">The value of the 'journalType' parameter to be used when invoking this method.</param>
        public InvokeOperation<int> CopyReverseJournal(int compId, int selectedJournalNo, string voucherNumber, int turnAmount, System.Nullable<System.DateTime> postdate, System.Nullable<int> journalType)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("selectedJournalNo", selectedJournalNo);
            parameters.Add("voucherNumber", voucherNumber);
            parameters.Add("turnAmount", turnAmount);
            parameters.Add("postdate", postdate);
            parameters.Add("journalType", journalType);
            this.ValidateMethod("CopyReverseJournal", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("CopyReverseJournal", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CreateFinancialJournal operation.
        /// </summary>
        /// <param name="companyId">The value of the 'companyId' parameter to be used when invoking this method.</param>
        /// <param name="journalHdrId">The value of the 'journalHdrId' parameter to be used when invoking this method.</param>
        /// <param name="useTemplate">The value of the 'useTemplate' parameter to be used when invoking this method.</param>
        /// <param name="newVouchNo">The value of the 'newVouchNo' parameter to be used when invoking this method.</param>
        /// <param name="newPostDate">The value of the 'newPostDate' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<int> CreateFinancialJournal(System.Nullable<int> companyId, System.Nullable<int> journalHdrId, bool useTemplate, string newVouchNo, System.Nullable<System.DateTime> newPostDate, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("journalHdrId", journalHdrId);
            parameters.Add("useTemplate", useTemplate);
            parameters.Add("newVouchNo", newVouchNo);
            parameters.Add("newPostDate", newPostDate);
            this.ValidateMethod("CreateFinancialJournal", parameters);
            // useTemplate is a plain bool and always sent. newVouchNo and newPostDate may be null.
            // This operation and ApplyTemplateFinancialJournal both take a voucher number and post
            // date but are separate server operations.
            return base.InvokeOperation<int>("CreateFinancialJournal", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CreateFinancialJournal operation.
        /// </summary>
        /// <param name="companyId">The value of the 'companyId' parameter to be used when invoking this method.</param>
        /// <param name="journalHdrId">The value of the 'journalHdrId' parameter to be used when invoking this method.</param>
        /// <param name="useTemplate">The value of the 'useTemplate' parameter to be used when invoking this method.</param>
        /// <param name="newVouchNo">The value of the 'newVouchNo' parameter to be used when invoking this method.</param>
        /// <param name="newPostDate">The value of the 'newPostDate' parameter to be used when invoking this method.</param>
        public InvokeOperation<int> CreateFinancialJournal(System.Nullable<int> companyId, System.Nullable<int> journalHdrId, bool useTemplate, string newVouchNo, System.Nullable<System.DateTime> newPostDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("journalHdrId", journalHdrId);
            parameters.Add("useTemplate", useTemplate);
            parameters.Add("newVouchNo", newVouchNo);
            parameters.Add("newPostDate", newPostDate);
            this.ValidateMethod("CreateFinancialJournal", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("CreateFinancialJournal", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the FinJournalApproverAdd operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter to be used when invoking this method.</param>
        /// <param name="journNo">The value of the 'journNo' parameter to be used when invoking this method.</param>
        /// <param name="resId">The value of the 'resId' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<System.Nullable<int>> FinJournalApproverAdd(int compId, int journNo, int resId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("journNo", journNo);
            parameters.Add("resId", resId);
            this.ValidateMethod("FinJournalApproverAdd", parameters);
            // The result type is a nullable int, and typeof(System.Nullable<int>) must agree with
            // the generic argument for the reply to deserialize into Value.
            return base.InvokeOperation<System.Nullable<int>>("FinJournalApproverAdd", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the FinJournalApproverAdd operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter to be used when invoking this method.</param>
        /// <param name="journNo">The value of the 'journNo' parameter to be used when invoking this method.</param>
        /// <param name="resId">The value of the 'resId' parameter to be used when invoking this method.</param>
        public InvokeOperation<System.Nullable<int>> FinJournalApproverAdd(int compId, int journNo, int resId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("journNo", journNo);
            parameters.Add("resId", resId);
            this.ValidateMethod("FinJournalApproverAdd", parameters);
            // The cast to InvokeOperation<System.Nullable<int>> holds only while the return type
            // passed alongside stays typeof(System.Nullable<int>).
            return ((InvokeOperation<System.Nullable<int>>)(base.InvokeOperation("FinJournalApproverAdd", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the FinJournalApproverRemove operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter to be used when invoking this method.</param>
        /// <param name="journNo">The value of the 'journNo' parameter to be used when invoking this method.</param>
        /// <param name="resId">The value of the 'resId' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<System.Nullable<int>> FinJournalApproverRemove(int compId, int journNo, System.Nullable<int> resId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("journNo", journNo);
            parameters.Add("resId", resId);
            this.ValidateMethod("FinJournalApproverRemove", parameters);
            // resId is nullable here, unlike in FinJournalApproverAdd. A null is forwarded to the
            // server, which decides what removing with no resource id does.
            return base.InvokeOperation<System.Nullable<int>>("FinJournalApproverRemove", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the FinJournalApproverRemove operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter to be used when invoking this method.</param>
        /// <param name="journNo">The value of the 'journNo' parameter to be used when invoking this method.</param>
        /// <param name="resId">The value of the 'resId' parameter to be used when invoking this method.</param>
        public InvokeOperation<System.Nullable<int>> FinJournalApproverRemove(int compId, int journNo, System.Nullable<int> resId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("journNo", journNo);
            parameters.Add("resId", resId);
            this.ValidateMethod("FinJournalApproverRemove", parameters);
            return ((InvokeOperation<System.Nullable<int>>)(base.InvokeOperation("FinJournalApproverRemove", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the FinJournalSetFavorite operation.
        /// </summary>
        /// <param name="JournalId">The value of the 'JournalId' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation FinJournalSetFavorite(int JournalId, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key is "JournalId" with a capital J because that is the server parameter name.
            // Lower-casing it to match the other keys would break the match.
            parameters.Add("JournalId", JournalId);
            this.ValidateMethod("FinJournalSetFavorite", parameters);
            // The non-generic InvokeOperation is used with typeof(void) because the operation
            // returns nothing. Completion and errors are still reported through the operation
            // object and the callback.
            return base.InvokeOperation("FinJournalSetFavorite", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the FinJournalSetFavorite operation.
        /// </summary>
        /// <param name="JournalId">The value of the 'JournalId' parameter to be used when invoking this method.</param>
        public InvokeOperation FinJournalSetFavorite(int JournalId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("JournalId", JournalId);
            this.ValidateMethod("FinJournalSetFavorite", parameters);
            // There is no cast here because the non-generic base InvokeOperation already has the
            // return type.
            return base.InvokeOperation("FinJournalSetFavorite", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter to be used when invoking this method.</param>
        /// <param name="throwException">The value of the 'throwException' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is sent to the server. The server's handling of a missing setting, as
            // an error or as a returned value, follows from it. On the client an error shows up as
            // HasError on the operation, not as an exception at this call.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter to be used when invoking this method.</param>
        /// <param name="throwException">The value of the 'throwException' parameter to be used when invoking this method.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter to be used when invoking this method.</param>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter to be used when invoking this method.</param>
        /// <param name="throwException">The value of the 'throwException' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // This operation differs from GetBasicSetting only in the extra compId key. All three
            // parameters are always sent.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter to be used when invoking this method.</param>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter to be used when invoking this method.</param>
        /// <param name="throwException">The value of the 'throwException' parameter to be used when invoking this method.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // messageID is sent as-is. What the server returns for an unknown id is up to the
            // server.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter to be used when invoking this method.</param>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter to be used when invoking this method.</param>
        /// <param name="lcid">The value of the 'lcid' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is a plain int passed through unchanged. Supplying the locale is left entirely
            // to the caller.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter to be used when invoking this method.</param>
        /// <param name="lcid">The value of the 'lcid' parameter to be used when invoking this method.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMinMaxFiscalYear operation.
        /// </summary>
        /// <param name="companyId">The value of the 'companyId' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<int[]> GetMinMaxFiscalYear(int companyId, Action<InvokeOperation<int[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetMinMaxFiscalYear", parameters);
            // The int array result comes back through the callback. Its element count is not fixed
            // by this contract.
            return base.InvokeOperation<int[]>("GetMinMaxFiscalYear", typeof(int[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMinMaxFiscalYear operation.
        /// </summary>
        /// <param name="companyId">The value of the 'companyId' parameter to be used when invoking this method.</param>
        public InvokeOperation<int[]> GetMinMaxFiscalYear(int companyId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetMinMaxFiscalYear", parameters);
            return ((InvokeOperation<int[]>)(base.InvokeOperation("GetMinMaxFiscalYear", typeof(int[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the 'resourceId' parameter to be used when invoking this method.</param>
        /// <param name="settingId">The value of the 'settingId' parameter to be used when invoking this method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both ids are non-nullable ints and always sent. The string result is produced by the
            // server.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the 'resourceId' parameter to be used when invoking this method.</param>
        /// <param name="settingId">The value of the 'settingId' parameter to be used when invoking this method.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> type that this <see cref="DomainContext"/> uses.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to build its container. A new container is
            // returned on every call so that each context owns its own entities. Returning a
            // shared instance would make separate contexts track and submit each other's changes.
            return new GeneralLedgerDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the EntityTypes and EntitySets.
        /// </summary>
        internal sealed class GeneralLedgerDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// This runs once per GeneralLedgerDomainContext, through CreateEntityContainer. Two
            /// context instances therefore never share loaded entities. An entity loaded through
            /// one instance is not visible in the other, and changes made in one are not submitted
            /// by the other.
            /// </summary>
            public GeneralLedgerDomainContextEntityContainer()
            {
                // Each entity type that a query on this context can return must be registered here
                // exactly once. Registering a type twice fails when the container is built. A type
                // left out makes both its EntitySet property and the loading of that query fail at
                // run time. The order of these calls does not matter; the set of types does.
                this.CreateEntitySet<ApproverRess>(EntitySetOperations.None);
                this.CreateEntitySet<ArpPayHdr>(EntitySetOperations.None);
                this.CreateEntitySet<FinanceJournalPosting>(EntitySetOperations.None);
                this.CreateEntitySet<FinanceJournalUser>(EntitySetOperations.None);
                this.CreateEntitySet<FinancialJournalHdr>(EntitySetOperations.None);
                // This is the only entity set opened with EntitySetOperations.Edit. It is the one
                // type whose loaded entities the client may modify and send back through
                // SubmitChanges. Every other set is read-only, so calling Add, Remove or editing
                // one of their entities fails on the client before any request is made. Widening a
                // set's operations here only helps if the server service also exposes matching
                // insert, update or delete methods for that type.
                this.CreateEntitySet<FinancialJournalList>(EntitySetOperations.Edit);
                this.CreateEntitySet<FinPostingSearchResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetFinJournalEntryApproverListResult>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// The contract used to communicate with the service endpoint. This type is defined on the server.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IGeneralLedgerDomainServiceContract
        {
            
            /// <summary>
            /// The Action and ReplyAction strings are the wire identity of each operation. They
            /// must equal what the server contract publishes, character for character. Renaming a
            /// method on either side without regenerating this interface leaves calls that compile
            /// but fail at run time with an unmatched action. The long fault action strings are
            /// split with + only for line length. The concatenated text is what has to match.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/ApplyTemplateFinancialJournal", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/ApplyTemplateFinancialJournalResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/ApplyTemplateFinancialJournalDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginApplyTemplateFinancialJournal(System.Nullable<int> companyId, System.Nullable<int> journalNo, string voucherNo, System.Nullable<System.DateTime> postDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method's return type decides how the reply is deserialized. It must stay
            /// int[] to agree with typeof(int[]) in the ApplyTemplateFinancialJournal overloads
            /// above. A mismatch surfaces as a failed operation, not as a compile error.
            /// </summary>
            int[] EndApplyTemplateFinancialJournal(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/CancelFinancialJournal", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/CancelFinancialJournalResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/CancelFinancialJournalDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCancelFinancialJournal(System.Nullable<int> companyId, System.Nullable<int> journalNo, System.AsyncCallback callback, object asyncState);
            
            int EndCancelFinancialJournal(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/ConvertTextBytesToUTF8DomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/ConvertTextBytesToUTF8StringDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/CopyReverseJournal", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/CopyReverseJournalResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/CopyReverseJournalDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyReverseJournal(int compId, int selectedJournalNo, string voucherNumber, int turnAmount, System.Nullable<System.DateTime> postdate, System.Nullable<int> journalType, System.AsyncCallback callback, object asyncState);
            
            int EndCopyReverseJournal(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/CreateFinancialJournal", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/CreateFinancialJournalResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/CreateFinancialJournalDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateFinancialJournal(System.Nullable<int> companyId, System.Nullable<int> journalHdrId, bool useTemplate, string newVouchNo, System.Nullable<System.DateTime> newPostDate, System.AsyncCallback callback, object asyncState);
            
            int EndCreateFinancialJournal(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/FinJournalApproverAdd", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/FinJournalApproverAddResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/FinJournalApproverAddDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinJournalApproverAdd(int compId, int journNo, int resId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply is a nullable int. Callers of FinJournalApproverAdd must be ready to see
            /// null in InvokeOperation.Value as well as a number.
            /// </summary>
            System.Nullable<int> EndFinJournalApproverAdd(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/FinJournalApproverRemove", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/FinJournalApproverRemoveResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/FinJournalApproverRemoveDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinJournalApproverRemove(int compId, int journNo, System.Nullable<int> resId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply is a nullable int, as in FinJournalApproverAdd. The resId argument of this
            /// operation is also nullable, unlike the add operation, so the contract allows a
            /// remove request without a resource id.
            /// </summary>
            System.Nullable<int> EndFinJournalApproverRemove(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/FinJournalSetFavorite", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/FinJournalSetFavoriteResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/FinJournalSetFavoriteDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinJournalSetFavorite(int JournalId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End method means the operation returns no value. This pairs with typeof(void)
            /// and the non-generic InvokeOperation used by FinJournalSetFavorite.
            /// </summary>
            void EndFinJournalSetFavorite(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet marks the query operations in this contract, and not the invoke operations.
            /// Queries are sent as HTTP GET with their parameters encoded in the request address.
            /// Invoke operations, which are created with hasSideEffects set to true, are posted
            /// instead. Because of this, very long search strings or large composed queries make
            /// the GET address longer. The invoke operations carry their arguments in the request
            /// body.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/FinPostingSearch", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/FinPostingSearchResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/FinPostingSearchDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinPostingSearch(string search, int noResults, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query replies arrive wrapped in QueryResult, not as a bare list. The base
            /// DomainContext unwraps them and merges the entities into the matching EntitySet. This
            /// is why FinPostingSearchResult has to be registered in the container even though it
            /// is only ever read.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<FinPostingSearchResult> EndFinPostingSearch(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetApproverResses", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetApproverRessesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetApproverRessesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetApproverResses(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ApproverRess> EndGetApproverResses(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetArpPayHdrs", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetArpPayHdrsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetArpPayHdrsDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpPayHdrs(int companyId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ArpPayHdr> EndGetArpPayHdrs(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetBasicSettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetCompanySettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetFinanceJournalPostings", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetFinanceJournalPostingsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetFinanceJournalPostingsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinanceJournalPostings(int companyId, int journalNo, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinanceJournalPosting> EndGetFinanceJournalPostings(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetFinanceJournalUsers", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetFinanceJournalUsersResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetFinanceJournalUsersDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinanceJournalUsers(int companyId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinanceJournalUser> EndGetFinanceJournalUsers(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalHdrForDropdown", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalHdrForDropdownRes" +
                "ponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalHdrForDropdow" +
                "nDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinancialJournalHdrForDropdown(int compId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinancialJournalHdr> EndGetFinancialJournalHdrForDropdown(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalHdrs", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalHdrsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalHdrsDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinancialJournalHdrs(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinancialJournalHdr> EndGetFinancialJournalHdrs(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalHdrsEx", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalHdrsExResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalHdrsExDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinancialJournalHdrsEx(int compId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinancialJournalHdr> EndGetFinancialJournalHdrsEx(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalListsByCompanyI" +
                "d", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalListsByCompanyIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalListsByCo" +
                "mpanyIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinancialJournalListsByCompanyId(int companyId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinancialJournalList> EndGetFinancialJournalListsByCompanyId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalListsWithFilt" +
                "erCriteria", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalListsWithFilterCriter" +
                "iaResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetFinancialJournalListsWit" +
                "hFilterCriteriaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinancialJournalListsWithFilterCriteria(int companyId, System.Nullable<int> resourceId, System.Nullable<int> accountingYear, System.Nullable<int> accountingMonth, System.Nullable<int> journalHdrId, System.Nullable<bool> isBooked, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinancialJournalList> EndGetFinancialJournalListsWithFilterCriteria(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetFinJournalEntryApproverList", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetFinJournalEntryApproverListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetFinJournalEntryApproverList" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinJournalEntryApproverList(int compId, int journNo, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GetFinJournalEntryApproverListResult> EndGetFinJournalEntryApproverList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetMessageByID", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetMessageByIDDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetMinMaxFiscalYear", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetMinMaxFiscalYearResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetMinMaxFiscalYearDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMinMaxFiscalYear(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply is an int array whose length and meaning are set by the server. Callers
            /// should check the length before indexing instead of assuming a fixed number of
            /// elements.
            /// </summary>
            int[] EndGetMinMaxFiscalYear(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetOpenedFinancialJournalListsByCo" +
                "mpanyId", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetOpenedFinancialJournalListsByCompanyIdRe" +
                "sponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetOpenedFinancialJournalListsBy" +
                "CompanyIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetOpenedFinancialJournalListsByCompanyId(int companyId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinancialJournalList> EndGetOpenedFinancialJournalListsByCompanyId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/GetResourceSettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges is the single channel for sending entity edits. Given the container
            /// setup, only FinancialJournalList changes can reach it. The change set is a sequence
            /// of ChangeSetEntry items. The server replies with entries that carry its results,
            /// which are merged back into the client entities when the submit completes.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerDomainService/SubmitChanges", ReplyAction="http://tempuri.org/GeneralLedgerDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries are matched back to the client entities that were submitted.
            /// The entry shape therefore has to stay in step with what the server sends.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
