/*
 * Gives a client typed access to a remote domain service through entity sets kept in one shared
 * EntityContainer, query factories and invoke wrappers. A query built here sends nothing until it
 * is passed to Load; its results then merge into the entity set for their type. An invoke wrapper
 * starts its call at once and returns an operation that completes asynchronously. Apart from two
 * parameterless queries, each member fills a name-to-value dictionary, has the base class validate
 * it, and passes on a server operation name that the nested contract resolves to a Begin/End pair.
 * The nested container decides which entity types can be changed and submitted.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using WorkBook.Server.Services.FinanceAdministrator.Monthly;
    
    
    /// <summary>
    /// The 'BankReconciliationDomainContext' class.
    /// </summary>
    public sealed partial class BankReconciliationDomainContext : DomainContext {
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the BankReconciliationDomainContext class.
        /// </summary>
        public BankReconciliationDomainContext() : 
                this(new WebDomainClient<BankReconciliationDomainContext.IBankReconciliationDomainServiceContract>(new Uri("WorkBook-Server-Services-FinanceAdministrator-Monthly-BankReconciliationDomainService" +
                            ".svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the BankReconciliationDomainContext class.
        /// </summary>
        public BankReconciliationDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<BankReconciliationDomainContext.IBankReconciliationDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the BankReconciliationDomainContext class.
        /// </summary>
        public BankReconciliationDomainContext(DomainClient domainClient) : 
                base(domainClient) {
            // Runs only after base(domainClient) has finished, so the client is already attached.
            // All three constructors chain down to this one, so OnCreated runs once per instance.
            // When no other part of the partial class implements OnCreated, the call has no
            // effect.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the 'ABRBankReconcileRules' EntitySet.
        /// </summary>
        public EntitySet<ABRBankReconcileRule> ABRBankReconcileRules {
            // There is no backing field. Each read asks the container again, and GetEntitySet
            // returns the set registered for the type, so every caller shares one cache of loaded
            // entities.
            get {
                // Filled by loading GetABRBankReconcileRuleQuery. The container registers this
                // type with EntitySetOperations.All, so new, edited and removed rules can all be
                // sent by SubmitChanges. The lookup works only because the container constructor
                // registers ABRBankReconcileRule; if that registration were dropped, this getter
                // would throw instead of returning a set.
                return this.EntityContainer.GetEntitySet<ABRBankReconcileRule>();
            }
        }
        
        /// <summary>
        /// Gets the 'ABRGetABRImportDataListResults' EntitySet.
        /// </summary>
        public EntitySet<ABRGetABRImportDataListResult> ABRGetABRImportDataListResults {
            get {
                // Filled by GetABRGetABRImportDataListResultQuery. The set is registered with Edit
                // only, so loaded rows can be modified and submitted, but Add and Remove on this
                // set are rejected.
                return this.EntityContainer.GetEntitySet<ABRGetABRImportDataListResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'ABRGetABRReconsiledListDtlResults' EntitySet.
        /// </summary>
        public EntitySet<ABRGetABRReconsiledListDtlResult> ABRGetABRReconsiledListDtlResults {
            get {
                // Filled by GetABRGetABRReconsiledListDtlResultQuery. The set is registered with
                // None, so it is read-only on the client: loaded rows can be shown but not added,
                // removed or edited for submission.
                return this.EntityContainer.GetEntitySet<ABRGetABRReconsiledListDtlResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'ABRGetABRReconsiledListResults' EntitySet.
        /// </summary>
        public EntitySet<ABRGetABRReconsiledListResult> ABRGetABRReconsiledListResults {
            get {
                // Read-only set (None in the container). Its rows come from
                // GetABRGetABRReconsiledListResultQuery, which takes the same bankId and refesh
                // pair as the import data list query.
                return this.EntityContainer.GetEntitySet<ABRGetABRReconsiledListResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'ABRGetBankReconciliationListResults' EntitySet.
        /// </summary>
        public EntitySet<ABRGetBankReconciliationListResult> ABRGetBankReconciliationListResults {
            get {
                // Holds rows from GetABRGetBankReconciliationListResultQuery. Among the ABRGet
                // result sets, only this one and the import data list are registered with Edit, so
                // changes to loaded rows here can be submitted.
                return this.EntityContainer.GetEntitySet<ABRGetBankReconciliationListResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'ABRGetReconcileBalanceResults' EntitySet.
        /// </summary>
        public EntitySet<ABRGetReconcileBalanceResult> ABRGetReconcileBalanceResults {
            get {
                // Read-only set filled by GetABRGetReconcileBalanceResultQuery. That query's
                // bankId is a plain int, so a balance query cannot be built with a null bank.
                return this.EntityContainer.GetEntitySet<ABRGetReconcileBalanceResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'ABRImportDatas' EntitySet.
        /// </summary>
        public EntitySet<ABRImportData> ABRImportDatas {
            get {
                // Two factories load into this one set, GetABRImportDataQuery and
                // GetImportDataQuery, both keyed by importId. Rows with the same entity key from
                // either query end up as a single instance. The set is registered with Edit.
                return this.EntityContainer.GetEntitySet<ABRImportData>();
            }
        }
        
        /// <summary>
        /// Gets the 'Banks' EntitySet.
        /// </summary>
        public EntitySet<Bank> Banks {
            get {
                // Shared by three factories: GetBankQuery (by compId), GetBanksForBankNameQuery
                // (by bankNameId) and GetSpecificBankByIdQuery (by bankId). Under the default load
                // behaviour, reloading a bank that is already held keeps the client's current
                // values for it. The set is registered with Edit.
                return this.EntityContainer.GetEntitySet<Bank>();
            }
        }
        
        /// <summary>
        /// Gets the 'BankAccounts' EntitySet.
        /// </summary>
        public EntitySet<BankAccount> BankAccounts {
            get {
                // Filled by GetBankAccountsQuery for one compId. The set is registered with Edit,
                // so accounts can be changed but not created or deleted through SubmitChanges. The
                // BankAccountGLAccountMapping operations act on the server directly, outside this
                // set's change tracking.
                return this.EntityContainer.GetEntitySet<BankAccount>();
            }
        }
        
        /// <summary>
        /// Gets the 'BankNames' EntitySet.
        /// </summary>
        public EntitySet<BankName> BankNames {
            get {
                // Read-only set (None) filled by GetBankNamesQuery for one compId.
                return this.EntityContainer.GetEntitySet<BankName>();
            }
        }
        
        /// <summary>
        /// Gets the 'BankReconciliationHdrs' EntitySet.
        /// </summary>
        public EntitySet<BankReconciliationHdr> BankReconciliationHdrs {
            get {
                // Read-only set filled by GetBankReconciliationHdrQuery. Because the set accepts
                // no changes, this class can create or remove headers only through the invoke
                // operations BankReconciliationHdrAdd, ABRBankReconcilationHrdAdd and
                // BankReconciliationHrdDelete. Reload the set after those complete to see the
                // result.
                return this.EntityContainer.GetEntitySet<BankReconciliationHdr>();
            }
        }
        
        /// <summary>
        /// Gets the 'BankReconciliations' EntitySet.
        /// </summary>
        public EntitySet<BankReconciliation> BankReconciliations {
            get {
                // Filled by GetBankReconciliationLeftGridQuery, not by
                // GetBankReconciliationListQuery despite the similar names. The set is registered
                // with None, so it is read-only.
                return this.EntityContainer.GetEntitySet<BankReconciliation>();
            }
        }
        
        /// <summary>
        /// Gets the 'ABRGetReconciliationsListResults' EntitySet.
        /// </summary>
        public EntitySet<ABRGetReconciliationsListResult> ABRGetReconciliationsListResults {
            get {
                // Filled by GetBankReconciliationListQuery, whose result type differs from its
                // name. The set is read-only (None).
                return this.EntityContainer.GetEntitySet<ABRGetReconciliationsListResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetBankReconciliationListResults' EntitySet.
        /// </summary>
        public EntitySet<GetBankReconciliationListResult> GetBankReconciliationListResults {
            get {
                // Filled by GetBankReconciliationListSpQuery. The set is registered with Edit, so
                // edits to its rows can be submitted.
                return this.EntityContainer.GetEntitySet<GetBankReconciliationListResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'ABRBankStatementImports' EntitySet.
        /// </summary>
        public EntitySet<ABRBankStatementImport> ABRBankStatementImports {
            get {
                // Filled by GetBankStatementImportsQuery. The set allows Edit only, so Remove on
                // it is rejected; in this class an import is removed through
                // ABRDeleteABRBankStatementImport instead.
                return this.EntityContainer.GetEntitySet<ABRBankStatementImport>();
            }
        }
        
        /// <summary>
        /// Gets the 'Currencies' EntitySet.
        /// </summary>
        public EntitySet<Currency> Currencies {
            get {
                // Read-only set filled by GetCurrenciesQuery. Besides
                // GetFinJournalFileImportSpecQuery, this is the only query here that takes no
                // arguments.
                return this.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the 'FinAccounts' EntitySet.
        /// </summary>
        public EntitySet<FinAccount> FinAccounts {
            get {
                // Shared by GetFinAccountsQuery and GetFinAccountsForACBQuery. Both take compId,
                // and an account returned by both queries is held once per entity key. The set is
                // read-only.
                return this.EntityContainer.GetEntitySet<FinAccount>();
            }
        }
        
        /// <summary>
        /// Gets the 'FinJournalFileImportSpecs' EntitySet.
        /// </summary>
        public EntitySet<FinJournalFileImportSpec> FinJournalFileImportSpecs {
            get {
                // Read-only set filled by the parameterless GetFinJournalFileImportSpecQuery.
                return this.EntityContainer.GetEntitySet<FinJournalFileImportSpec>();
            }
        }
        
        /// <summary>
        /// Gets the 'ABRReconcileRules' EntitySet.
        /// </summary>
        public EntitySet<ABRReconcileRule> ABRReconcileRules {
            get {
                // Filled by GetReconcileRulesQuery for one company. Like ABRBankReconcileRules,
                // the set is registered with All, so rules can be added, edited and removed and
                // then sent with SubmitChanges.
                return this.EntityContainer.GetEntitySet<ABRReconcileRule>();
            }
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;ABRBankReconcileRule&gt; instance.
        /// </summary>
        public EntityQuery<ABRBankReconcileRule> GetABRBankReconcileRuleQuery(int BankId) {
            // Keys must match the server operation's parameter names exactly, including the
            // capital B in BankId. The base class sends the values by name, and the contract binds
            // them by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Each key is added once here; Dictionary.Add would throw ArgumentException if the
            // same name were added twice.
            parameters.Add("BankId", BankId);
            // Validation uses the client method name, with its Query suffix, to find this method's
            // parameter metadata. It throws before any request exists if a value breaks that
            // metadata.
            this.ValidateMethod("GetABRBankReconcileRuleQuery", parameters);
            // Builds the query without sending it. The server name drops the Query suffix and must
            // match a Begin/End pair on the contract. false marks the query free of side effects,
            // so it can go as an HTTP GET in line with the contract's WebGet. true makes it
            // composable, so LINQ operators the caller adds are sent and applied on the server.
            // The cast only restates the type CreateQuery returns.
            return ((EntityQuery<ABRBankReconcileRule>)(this.CreateQuery<ABRBankReconcileRule>("GetABRBankReconcileRule", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;ABRGetABRImportDataListResult&gt; instance.
        /// </summary>
        public EntityQuery<ABRGetABRImportDataListResult> GetABRGetABRImportDataListResultQuery(Nullable<int> bankId, Nullable<bool> refesh) {
            // bankId is nullable, so a null is sent as a missing value rather than as zero. What
            // the server does with it is decided there.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            // The key keeps the spelling refesh because it must equal the server parameter name.
            // Changing only this string would stop the flag from binding.
            parameters.Add("refesh", refesh);
            // Must name this method exactly as declared, suffix included, or the base class cannot
            // find the metadata to validate against.
            this.ValidateMethod("GetABRGetABRImportDataListResultQuery", parameters);
            // Loading this query merges rows into ABRGetABRImportDataListResults. Because the
            // query is composable, paging or ordering added by the caller runs on the server.
            return ((EntityQuery<ABRGetABRImportDataListResult>)(this.CreateQuery<ABRGetABRImportDataListResult>("GetABRGetABRImportDataListResult", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;ABRGetABRReconsiledListDtlResult&gt; instance.
        /// </summary>
        public EntityQuery<ABRGetABRReconsiledListDtlResult> GetABRGetABRReconsiledListDtlResultQuery(Nullable<int> compId, Nullable<int> bankId, Nullable<int> bankreconciliationId, Nullable<bool> refresh) {
            // All four values are nullable and are passed on as given, nulls included.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("bankId", bankId);
            parameters.Add("bankreconciliationId", bankreconciliationId);
            // This query's flag key is refresh, while the three list queries around it use refesh.
            // Each key must stay as the server names it.
            parameters.Add("refresh", refresh);
            this.ValidateMethod("GetABRGetABRReconsiledListDtlResultQuery", parameters);
            // Rows land in the read-only ABRGetABRReconsiledListDtlResults set. Composition can
            // filter them on the server, but they cannot be edited for submission.
            return ((EntityQuery<ABRGetABRReconsiledListDtlResult>)(this.CreateQuery<ABRGetABRReconsiledListDtlResult>("GetABRGetABRReconsiledListDtlResult", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;ABRGetABRReconsiledListResult&gt; instance.
        /// </summary>
        public EntityQuery<ABRGetABRReconsiledListResult> GetABRGetABRReconsiledListResultQuery(Nullable<int> bankId, Nullable<bool> refesh) {
            // Takes the same bankId and refesh pair as the import data list query, but its results
            // go to ABRGetABRReconsiledListResults.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("refesh", refesh);
            this.ValidateMethod("GetABRGetABRReconsiledListResultQuery", parameters);
            // The server name, without the Query suffix, is matched against
            // BeginGetABRGetABRReconsiledListResult on the contract.
            return ((EntityQuery<ABRGetABRReconsiledListResult>)(this.CreateQuery<ABRGetABRReconsiledListResult>("GetABRGetABRReconsiledListResult", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;ABRGetBankReconciliationListResult&gt; instance.
        /// </summary>
        public EntityQuery<ABRGetBankReconciliationListResult> GetABRGetBankReconciliationListResultQuery(Nullable<int> bankId, Nullable<bool> refesh) {
            // Parameters mirror the two list queries above. The distinct server name routes the
            // request to its own server query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("refesh", refesh);
            this.ValidateMethod("GetABRGetBankReconciliationListResultQuery", parameters);
            // Results merge into ABRGetBankReconciliationListResults, which accepts edits for
            // later submission.
            return ((EntityQuery<ABRGetBankReconciliationListResult>)(this.CreateQuery<ABRGetBankReconciliationListResult>("GetABRGetBankReconciliationListResult", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;ABRGetReconcileBalanceResult&gt; instance.
        /// </summary>
        public EntityQuery<ABRGetReconcileBalanceResult> GetABRGetReconcileBalanceResultQuery(int bankId) {
            // bankId is a non-nullable int here, unlike the nullable bankId of the list queries,
            // so a null bank cannot be sent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            this.ValidateMethod("GetABRGetReconcileBalanceResultQuery", parameters);
            // Results go to the read-only ABRGetReconcileBalanceResults set.
            return ((EntityQuery<ABRGetReconcileBalanceResult>)(this.CreateQuery<ABRGetReconcileBalanceResult>("GetABRGetReconcileBalanceResult", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;ABRImportData&gt; instance.
        /// </summary>
        public EntityQuery<ABRImportData> GetABRImportDataQuery(int importId) {
            // GetABRImportDataQuery and GetImportDataQuery take the same importId and fill the
            // same set, but they call different server queries: GetABRImportData and
            // GetImportData.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("importId", importId);
            this.ValidateMethod("GetABRImportDataQuery", parameters);
            // Loaded rows merge into ABRImportDatas, which is registered with Edit.
            return ((EntityQuery<ABRImportData>)(this.CreateQuery<ABRImportData>("GetABRImportData", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;Bank&gt; instance.
        /// </summary>
        public EntityQuery<Bank> GetBankQuery(int compId) {
            // Loads the banks for compId into Banks. GetBanksForBankNameQuery and
            // GetSpecificBankByIdQuery load into the same set, so a bank fetched by either one
            // also appears in this set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetBankQuery", parameters);
            // The server name GetBank pairs with BeginGetBank and EndGetBank on the contract.
            return ((EntityQuery<Bank>)(this.CreateQuery<Bank>("GetBank", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;BankAccount&gt; instance.
        /// </summary>
        public EntityQuery<BankAccount> GetBankAccountsQuery(int compId) {
            // compId selects the company whose bank accounts are returned. The key name must match
            // the server parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetBankAccountsQuery", parameters);
            // Loaded accounts merge into BankAccounts, which is registered with Edit.
            return ((EntityQuery<BankAccount>)(this.CreateQuery<BankAccount>("GetBankAccounts", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;BankName&gt; instance.
        /// </summary>
        public EntityQuery<BankName> GetBankNamesQuery(int compId) {
            // Takes the same compId key as the other company-scoped queries.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetBankNamesQuery", parameters);
            // Results go to the read-only BankNames set.
            return ((EntityQuery<BankName>)(this.CreateQuery<BankName>("GetBankNames", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;BankReconciliationHdr&gt; instance.
        /// </summary>
        public EntityQuery<BankReconciliationHdr> GetBankReconciliationHdrQuery(int bankId) {
            // Loads headers for one required bankId into the read-only BankReconciliationHdrs set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            this.ValidateMethod("GetBankReconciliationHdrQuery", parameters);
            // Composable like the other factories, so the caller can narrow headers on the server
            // before Load.
            return ((EntityQuery<BankReconciliationHdr>)(this.CreateQuery<BankReconciliationHdr>("GetBankReconciliationHdr", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;BankReconciliation&gt; instance.
        /// </summary>
        public EntityQuery<BankReconciliation> GetBankReconciliationLeftGridQuery(Nullable<int> bankId) {
            // bankId is nullable here. Results go to BankReconciliations, the set named after this
            // query's result type rather than after GetBankReconciliationListQuery.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            this.ValidateMethod("GetBankReconciliationLeftGridQuery", parameters);
            // The server name is GetBankReconciliationLeftGrid, matched to its Begin/End pair on
            // the contract.
            return ((EntityQuery<BankReconciliation>)(this.CreateQuery<BankReconciliation>("GetBankReconciliationLeftGrid", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;ABRGetReconciliationsListResult&gt; instance.
        /// </summary>
        public EntityQuery<ABRGetReconciliationsListResult> GetBankReconciliationListQuery(int compId) {
            // Despite its name, this factory returns ABRGetReconciliationsListResult rows and
            // fills ABRGetReconciliationsListResults. GetBankReconciliationListSpQuery fills
            // GetBankReconciliationListResults instead.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetBankReconciliationListQuery", parameters);
            // The server name GetBankReconciliationList differs from the result type, so rename
            // the two only together with the contract.
            return ((EntityQuery<ABRGetReconciliationsListResult>)(this.CreateQuery<ABRGetReconciliationsListResult>("GetBankReconciliationList", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;GetBankReconciliationListResult&gt; instance.
        /// </summary>
        public EntityQuery<GetBankReconciliationListResult> GetBankReconciliationListSpQuery(int bankId, Nullable<int> bankReconcileHdrId, int compId, bool refresh) {
            // Mixes plain and nullable parameters: bankId, compId and refresh must be supplied,
            // while bankReconcileHdrId may be null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("bankReconcileHdrId", bankReconcileHdrId);
            parameters.Add("compId", compId);
            // refresh is a plain bool here, so only true or false can be sent. There is no null
            // third state as with the Nullable<bool> flags of the ABRGet list queries.
            parameters.Add("refresh", refresh);
            this.ValidateMethod("GetBankReconciliationListSpQuery", parameters);
            // Results merge into GetBankReconciliationListResults, which is registered with Edit.
            return ((EntityQuery<GetBankReconciliationListResult>)(this.CreateQuery<GetBankReconciliationListResult>("GetBankReconciliationListSp", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;Bank&gt; instance.
        /// </summary>
        public EntityQuery<Bank> GetBanksForBankNameQuery(int bankNameId) {
            // Loads banks by bankNameId into the shared Banks set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankNameId", bankNameId);
            this.ValidateMethod("GetBanksForBankNameQuery", parameters);
            // The server name GetBanksForBankName must match its contract pair.
            return ((EntityQuery<Bank>)(this.CreateQuery<Bank>("GetBanksForBankName", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;ABRBankStatementImport&gt; instance.
        /// </summary>
        public EntityQuery<ABRBankStatementImport> GetBankStatementImportsQuery(int bankId) {
            // Loads the statement imports for one required bankId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            this.ValidateMethod("GetBankStatementImportsQuery", parameters);
            // Results merge into ABRBankStatementImports, which allows edits but not removal.
            return ((EntityQuery<ABRBankStatementImport>)(this.CreateQuery<ABRBankStatementImport>("GetBankStatementImports", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;Currency&gt; instance.
        /// </summary>
        public EntityQuery<Currency> GetCurrenciesQuery() {
            // With no arguments, null is passed as the parameter dictionary to both validation and
            // query creation, instead of an empty dictionary.
            this.ValidateMethod("GetCurrenciesQuery", null);
            // Currencies load into a read-only set. Because the query is composable, it can still
            // be narrowed on the server with Where before Load.
            return ((EntityQuery<Currency>)(this.CreateQuery<Currency>("GetCurrencies", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;FinAccount&gt; instance.
        /// </summary>
        public EntityQuery<FinAccount> GetFinAccountsQuery(int compId) {
            // compId is the only argument.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinAccountsQuery", parameters);
            // Results go to the read-only FinAccounts set, which is shared with
            // GetFinAccountsForACBQuery.
            return ((EntityQuery<FinAccount>)(this.CreateQuery<FinAccount>("GetFinAccounts", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;FinAccount&gt; instance.
        /// </summary>
        public EntityQuery<FinAccount> GetFinAccountsForACBQuery(int compId) {
            // Takes the same compId argument and returns the same FinAccount type as
            // GetFinAccountsQuery, but calls a different server query, GetFinAccountsForACB.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinAccountsForACBQuery", parameters);
            // Accounts returned here merge into the same FinAccounts set, one instance per entity
            // key.
            return ((EntityQuery<FinAccount>)(this.CreateQuery<FinAccount>("GetFinAccountsForACB", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;FinJournalFileImportSpec&gt; instance.
        /// </summary>
        public EntityQuery<FinJournalFileImportSpec> GetFinJournalFileImportSpecQuery() {
            // No arguments, so null is passed as the parameter dictionary, as in
            // GetCurrenciesQuery.
            this.ValidateMethod("GetFinJournalFileImportSpecQuery", null);
            // Loads into the read-only FinJournalFileImportSpecs set.
            return ((EntityQuery<FinJournalFileImportSpec>)(this.CreateQuery<FinJournalFileImportSpec>("GetFinJournalFileImportSpec", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;ABRImportData&gt; instance.
        /// </summary>
        public EntityQuery<ABRImportData> GetImportDataQuery(int importId) {
            // Same importId key as GetABRImportDataQuery, but the request goes to the server query
            // GetImportData.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("importId", importId);
            this.ValidateMethod("GetImportDataQuery", parameters);
            // Rows merge into the ABRImportDatas set that GetABRImportDataQuery also fills.
            return ((EntityQuery<ABRImportData>)(this.CreateQuery<ABRImportData>("GetImportData", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;ABRReconcileRule&gt; instance.
        /// </summary>
        public EntityQuery<ABRReconcileRule> GetReconcileRulesQuery(int compId) {
            // Loads the rules for one company.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetReconcileRulesQuery", parameters);
            // Results go to ABRReconcileRules, which is registered with All.
            return ((EntityQuery<ABRReconcileRule>)(this.CreateQuery<ABRReconcileRule>("GetReconcileRules", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;Bank&gt; instance.
        /// </summary>
        public EntityQuery<Bank> GetSpecificBankByIdQuery(int bankId) {
            // Loads by bankId into Banks. Under the default load behaviour, a bank already in the
            // set keeps its current client values when it is fetched again here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            this.ValidateMethod("GetSpecificBankByIdQuery", parameters);
            // The server name GetSpecificBankById must match its contract pair.
            return ((EntityQuery<Bank>)(this.CreateQuery<Bank>("GetSpecificBankById", parameters, false, true)));
        }
        
        /// <summary>
        /// Starts the server operation ABRApproveReconciliation for one bank. The callback runs
        /// once the operation completes, whether it succeeds or fails, and receives the operation
        /// with userState in its UserState. The returned value is that same operation, already in
        /// flight.
        /// </summary>
        public InvokeOperation ABRApproveReconciliation(int bankId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            // Invoke operations validate under their own name, which is the same string the server
            // operation uses, with no Query suffix.
            base.ValidateMethod("ABRApproveReconciliation", parameters);
            // typeof(void) declares that the server returns nothing. true marks the call as having
            // side effects, so it is sent as a POST rather than a cacheable GET. If the server
            // fails, the operation's Error is set; an error that is not marked as handled is
            // thrown by the base class.
            return base.InvokeOperation("ABRApproveReconciliation", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same call without a callback: null callback and null userState are passed, so the caller
        /// must watch the returned operation's Completed event or IsComplete to learn the outcome.
        /// </summary>
        public InvokeOperation ABRApproveReconciliation(int bankId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            base.ValidateMethod("ABRApproveReconciliation", parameters);
            return base.InvokeOperation("ABRApproveReconciliation", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends bankId and descr to ABRApproveStatement. descr is a string, so a null is passed
        /// through to the server as null.
        /// </summary>
        public InvokeOperation ABRApproveStatement(int bankId, string descr, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("descr", descr);
            base.ValidateMethod("ABRApproveStatement", parameters);
            // Returns nothing; the callback learns only success or an Error.
            return base.InvokeOperation("ABRApproveStatement", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of ABRApproveStatement; the outcome must be read from the
        /// returned operation.
        /// </summary>
        public InvokeOperation ABRApproveStatement(int bankId, string descr) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("descr", descr);
            base.ValidateMethod("ABRApproveStatement", parameters);
            return base.InvokeOperation("ABRApproveStatement", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Differs from the void operations only in its result: the server's Nullable&lt;int&gt;
        /// reaches the callback in the operation's Value, which is meaningful only after completion
        /// without an error.
        /// </summary>
        public InvokeOperation<Nullable<int>> ABRAutomaticMatch(Nullable<int> bankId, Nullable<int> reconciliationDetailsId, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("reconciliationDetailsId", reconciliationDetailsId);
            base.ValidateMethod("ABRAutomaticMatch", parameters);
            // The generic base overload types the operation, so the callback receives
            // InvokeOperation<Nullable<int>> directly. typeof(Nullable<int>) must agree with the
            // return type of the contract's EndABRAutomaticMatch.
            return base.InvokeOperation<Nullable<int>>("ABRAutomaticMatch", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less form of ABRAutomaticMatch; the caller reads Value after completion.
        /// </summary>
        public InvokeOperation<Nullable<int>> ABRAutomaticMatch(Nullable<int> bankId, Nullable<int> reconciliationDetailsId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("reconciliationDetailsId", reconciliationDetailsId);
            base.ValidateMethod("ABRAutomaticMatch", parameters);
            // Uses the untyped base overload and casts the result, so callers can read Value as
            // Nullable<int> without a further cast.
            return ((InvokeOperation<Nullable<int>>)(base.InvokeOperation("ABRAutomaticMatch", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// bankDate is nullable, so the update can be sent without a date, but bankId cannot be
        /// null.
        /// </summary>
        public InvokeOperation ABRBankBalanceDateUpdateSP(int bankId, Nullable<System.DateTime> bankDate, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("bankDate", bankDate);
            base.ValidateMethod("ABRBankBalanceDateUpdateSP", parameters);
            // Returns no value; only completion and Error report the outcome.
            return base.InvokeOperation("ABRBankBalanceDateUpdateSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload; both values are sent exactly as given.
        /// </summary>
        public InvokeOperation ABRBankBalanceDateUpdateSP(int bankId, Nullable<System.DateTime> bankDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("bankDate", bankDate);
            base.ValidateMethod("ABRBankBalanceDateUpdateSP", parameters);
            return base.InvokeOperation("ABRBankBalanceDateUpdateSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends five values. reconsideUntilDate and amount are non-nullable here, unlike the
        /// nullable reconsileUntilDate and reconsileAmount of BankReconciliationHdrAdd; that
        /// operation also returns a value, while this one returns nothing.
        /// </summary>
        public InvokeOperation ABRBankReconcilationHrdAdd(int companyId, int bankId, string description, System.DateTime reconsideUntilDate, decimal amount, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("bankId", bankId);
            parameters.Add("description", description);
            // The key keeps the spelling reconsideUntilDate to match the server parameter.
            // BankReconciliationHdrAdd uses the key reconsileUntilDate instead.
            parameters.Add("reconsideUntilDate", reconsideUntilDate);
            parameters.Add("amount", amount);
            base.ValidateMethod("ABRBankReconcilationHrdAdd", parameters);
            return base.InvokeOperation("ABRBankReconcilationHrdAdd", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload with the same five keys; the outcome must be read from the
        /// returned operation.
        /// </summary>
        public InvokeOperation ABRBankReconcilationHrdAdd(int companyId, int bankId, string description, System.DateTime reconsideUntilDate, decimal amount) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("bankId", bankId);
            parameters.Add("description", description);
            parameters.Add("reconsideUntilDate", reconsideUntilDate);
            parameters.Add("amount", amount);
            base.ValidateMethod("ABRBankReconcilationHrdAdd", parameters);
            return base.InvokeOperation("ABRBankReconcilationHrdAdd", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// bankId is nullable and vouchNo is a string, so either can be sent as null.
        /// </summary>
        public InvokeOperation ABRCleanVouchNoSeq(Nullable<int> bankId, string vouchNo, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("vouchNo", vouchNo);
            base.ValidateMethod("ABRCleanVouchNoSeq", parameters);
            // Returns nothing.
            return base.InvokeOperation("ABRCleanVouchNoSeq", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of ABRCleanVouchNoSeq.
        /// </summary>
        public InvokeOperation ABRCleanVouchNoSeq(Nullable<int> bankId, string vouchNo) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("vouchNo", vouchNo);
            base.ValidateMethod("ABRCleanVouchNoSeq", parameters);
            return base.InvokeOperation("ABRCleanVouchNoSeq", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Takes both the bank id and the import id. ABRBankStatementImports accepts no Remove, so
        /// in this class a statement import is removed through this call. Reload that set
        /// afterwards, because an invoke operation does not change entities already loaded.
        /// </summary>
        public InvokeOperation ABRDeleteABRBankStatementImport(int bankId, int aBRBankStatementImportId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("aBRBankStatementImportId", aBRBankStatementImportId);
            base.ValidateMethod("ABRDeleteABRBankStatementImport", parameters);
            return base.InvokeOperation("ABRDeleteABRBankStatementImport", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload; the key aBRBankStatementImportId keeps its lower-case first
        /// letter to match the server parameter.
        /// </summary>
        public InvokeOperation ABRDeleteABRBankStatementImport(int bankId, int aBRBankStatementImportId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("aBRBankStatementImportId", aBRBankStatementImportId);
            base.ValidateMethod("ABRDeleteABRBankStatementImport", parameters);
            return base.InvokeOperation("ABRDeleteABRBankStatementImport", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Returns a Nullable&lt;int&gt; from the server in Value. The key bankReconcileID keeps
        /// its capital ID to match the server parameter.
        /// </summary>
        public InvokeOperation<Nullable<int>> ABREliminationRemove(Nullable<int> bankReconcileID, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankReconcileID", bankReconcileID);
            base.ValidateMethod("ABREliminationRemove", parameters);
            // The typed base overload passes the callback an operation whose Value is
            // Nullable<int>.
            return base.InvokeOperation<Nullable<int>>("ABREliminationRemove", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload; Value can be read after completion.
        /// </summary>
        public InvokeOperation<Nullable<int>> ABREliminationRemove(Nullable<int> bankReconcileID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankReconcileID", bankReconcileID);
            base.ValidateMethod("ABREliminationRemove", parameters);
            return ((InvokeOperation<Nullable<int>>)(base.InvokeOperation("ABREliminationRemove", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// A separate server operation from ABREliminationRemove: it takes eliminationId instead of
        /// bankReconcileID. Both return Nullable&lt;int&gt;.
        /// </summary>
        public InvokeOperation<Nullable<int>> ABREliminationRemove2(Nullable<int> eliminationId, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("eliminationId", eliminationId);
            base.ValidateMethod("ABREliminationRemove2", parameters);
            return base.InvokeOperation<Nullable<int>>("ABREliminationRemove2", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of ABREliminationRemove2.
        /// </summary>
        public InvokeOperation<Nullable<int>> ABREliminationRemove2(Nullable<int> eliminationId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("eliminationId", eliminationId);
            base.ValidateMethod("ABREliminationRemove2", parameters);
            return ((InvokeOperation<Nullable<int>>)(base.InvokeOperation("ABREliminationRemove2", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Returns a string Value from the server for one bankId. The value arrives only in the
        /// completed operation, so code that needs it must wait for the callback or Completed.
        /// </summary>
        public InvokeOperation<string> ABRGetBankVoucherSeq(int bankId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            base.ValidateMethod("ABRGetBankVoucherSeq", parameters);
            // typeof(string) must match the return type of the contract's EndABRGetBankVoucherSeq.
            return base.InvokeOperation<string>("ABRGetBankVoucherSeq", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload; Value is the returned string once the operation completes.
        /// </summary>
        public InvokeOperation<string> ABRGetBankVoucherSeq(int bankId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            base.ValidateMethod("ABRGetBankVoucherSeq", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ABRGetBankVoucherSeq", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// bankDate is a non-nullable DateTime, so a date is required, while bankId may be null.
        /// The result is a Nullable&lt;decimal&gt; in Value.
        /// </summary>
        public InvokeOperation<Nullable<decimal>> ABRGetReconciliationAmountSP(Nullable<int> bankId, System.DateTime bankDate, Action<InvokeOperation<Nullable<decimal>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("bankDate", bankDate);
            base.ValidateMethod("ABRGetReconciliationAmountSP", parameters);
            // The generic overload gives the callback an InvokeOperation<Nullable<decimal>>.
            return base.InvokeOperation<Nullable<decimal>>("ABRGetReconciliationAmountSP", typeof(Nullable<decimal>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload with the same two keys.
        /// </summary>
        public InvokeOperation<Nullable<decimal>> ABRGetReconciliationAmountSP(Nullable<int> bankId, System.DateTime bankDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("bankDate", bankDate);
            base.ValidateMethod("ABRGetReconciliationAmountSP", parameters);
            return ((InvokeOperation<Nullable<decimal>>)(base.InvokeOperation("ABRGetReconciliationAmountSP", typeof(Nullable<decimal>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Only a nullable bankId is sent. The result type is Nullable&lt;DateTime&gt;, so Value
        /// may be null even on success.
        /// </summary>
        public InvokeOperation<Nullable<System.DateTime>> ABRGetReconciliationDateSP(Nullable<int> bankId, Action<InvokeOperation<Nullable<System.DateTime>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            base.ValidateMethod("ABRGetReconciliationDateSP", parameters);
            return base.InvokeOperation<Nullable<System.DateTime>>("ABRGetReconciliationDateSP", typeof(Nullable<System.DateTime>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of ABRGetReconciliationDateSP.
        /// </summary>
        public InvokeOperation<Nullable<System.DateTime>> ABRGetReconciliationDateSP(Nullable<int> bankId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            base.ValidateMethod("ABRGetReconciliationDateSP", parameters);
            return ((InvokeOperation<Nullable<System.DateTime>>)(base.InvokeOperation("ABRGetReconciliationDateSP", typeof(Nullable<System.DateTime>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Both arguments are non-nullable; clear is sent as given for the server to act on
        /// recordId.
        /// </summary>
        public InvokeOperation ABRImportDataErrorFlag(int recordId, bool clear, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recordId", recordId);
            parameters.Add("clear", clear);
            base.ValidateMethod("ABRImportDataErrorFlag", parameters);
            // Returns nothing; only completion and Error report the outcome.
            return base.InvokeOperation("ABRImportDataErrorFlag", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of ABRImportDataErrorFlag.
        /// </summary>
        public InvokeOperation ABRImportDataErrorFlag(int recordId, bool clear) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recordId", recordId);
            parameters.Add("clear", clear);
            base.ValidateMethod("ABRImportDataErrorFlag", parameters);
            return base.InvokeOperation("ABRImportDataErrorFlag", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The key Id is capitalised to match the server parameter. balance is nullable, so null
        /// can be sent.
        /// </summary>
        public InvokeOperation ABRImportStatementUpdate(int Id, Nullable<decimal> balance, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("Id", Id);
            parameters.Add("balance", balance);
            base.ValidateMethod("ABRImportStatementUpdate", parameters);
            return base.InvokeOperation("ABRImportStatementUpdate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of ABRImportStatementUpdate.
        /// </summary>
        public InvokeOperation ABRImportStatementUpdate(int Id, Nullable<decimal> balance) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("Id", Id);
            parameters.Add("balance", balance);
            base.ValidateMethod("ABRImportStatementUpdate", parameters);
            return base.InvokeOperation("ABRImportStatementUpdate", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// compId, bankNameId and accId are required ints, and bankAccountNo is a string. The
        /// operation acts on the server directly, so entities already loaded on the client do not
        /// change until they are reloaded.
        /// </summary>
        public InvokeOperation BankAccountGLAccountMappingCreate(int compId, int bankNameId, string bankAccountNo, int accId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("bankNameId", bankNameId);
            parameters.Add("bankAccountNo", bankAccountNo);
            parameters.Add("accId", accId);
            base.ValidateMethod("BankAccountGLAccountMappingCreate", parameters);
            // Returns nothing.
            return base.InvokeOperation("BankAccountGLAccountMappingCreate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload; it sends the same four keys.
        /// </summary>
        public InvokeOperation BankAccountGLAccountMappingCreate(int compId, int bankNameId, string bankAccountNo, int accId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("bankNameId", bankNameId);
            parameters.Add("bankAccountNo", bankAccountNo);
            parameters.Add("accId", accId);
            base.ValidateMethod("BankAccountGLAccountMappingCreate", parameters);
            return base.InvokeOperation("BankAccountGLAccountMappingCreate", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Takes only bankId. Like the create operation, it runs on the server outside the client's
        /// change tracking.
        /// </summary>
        public InvokeOperation BankAccountGLAccountMappingDelete(int bankId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            base.ValidateMethod("BankAccountGLAccountMappingDelete", parameters);
            return base.InvokeOperation("BankAccountGLAccountMappingDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of BankAccountGLAccountMappingDelete.
        /// </summary>
        public InvokeOperation BankAccountGLAccountMappingDelete(int bankId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            base.ValidateMethod("BankAccountGLAccountMappingDelete", parameters);
            return base.InvokeOperation("BankAccountGLAccountMappingDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends eight values. All ids, postDate and amount are nullable, and text and vouchNo are
        /// strings, so any of them can be null.
        /// </summary>
        public InvokeOperation BankReconciliationAddEntry(Nullable<int> compId, Nullable<int> bankId, Nullable<int> accId, Nullable<System.DateTime> postDate, string text, Nullable<decimal> amount, Nullable<int> ABRBankImportId, string vouchNo, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("bankId", bankId);
            parameters.Add("accId", accId);
            parameters.Add("postDate", postDate);
            parameters.Add("text", text);
            parameters.Add("amount", amount);
            // The key ABRBankImportId keeps its capitals to match the server parameter name.
            parameters.Add("ABRBankImportId", ABRBankImportId);
            parameters.Add("vouchNo", vouchNo);
            base.ValidateMethod("BankReconciliationAddEntry", parameters);
            // Returns nothing, so nothing the server creates comes back to the client; reload the
            // affected sets to see it.
            return base.InvokeOperation("BankReconciliationAddEntry", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload with the same eight keys.
        /// </summary>
        public InvokeOperation BankReconciliationAddEntry(Nullable<int> compId, Nullable<int> bankId, Nullable<int> accId, Nullable<System.DateTime> postDate, string text, Nullable<decimal> amount, Nullable<int> ABRBankImportId, string vouchNo) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("bankId", bankId);
            parameters.Add("accId", accId);
            parameters.Add("postDate", postDate);
            parameters.Add("text", text);
            parameters.Add("amount", amount);
            parameters.Add("ABRBankImportId", ABRBankImportId);
            parameters.Add("vouchNo", vouchNo);
            base.ValidateMethod("BankReconciliationAddEntry", parameters);
            return base.InvokeOperation("BankReconciliationAddEntry", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Unlike ABRAutomaticMatch, which takes nullable bankId and reconciliationDetailsId and
        /// returns Nullable&lt;int&gt;, this operation takes required reconciliationId and
        /// reconciliationDetailsId and returns nothing.
        /// </summary>
        public InvokeOperation BankReconciliationAutomaticMatch(int reconciliationId, int reconciliationDetailsId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("reconciliationId", reconciliationId);
            parameters.Add("reconciliationDetailsId", reconciliationDetailsId);
            base.ValidateMethod("BankReconciliationAutomaticMatch", parameters);
            return base.InvokeOperation("BankReconciliationAutomaticMatch", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of BankReconciliationAutomaticMatch.
        /// </summary>
        public InvokeOperation BankReconciliationAutomaticMatch(int reconciliationId, int reconciliationDetailsId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("reconciliationId", reconciliationId);
            parameters.Add("reconciliationDetailsId", reconciliationDetailsId);
            base.ValidateMethod("BankReconciliationAutomaticMatch", parameters);
            return base.InvokeOperation("BankReconciliationAutomaticMatch", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Both ids are required ints; the result reports only success or failure.
        /// </summary>
        public InvokeOperation BankReconciliationDeleteEntry(int bankId, int bankReconciliationId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("bankReconciliationId", bankReconciliationId);
            base.ValidateMethod("BankReconciliationDeleteEntry", parameters);
            return base.InvokeOperation("BankReconciliationDeleteEntry", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of BankReconciliationDeleteEntry.
        /// </summary>
        public InvokeOperation BankReconciliationDeleteEntry(int bankId, int bankReconciliationId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankId", bankId);
            parameters.Add("bankReconciliationId", bankReconciliationId);
            base.ValidateMethod("BankReconciliationDeleteEntry", parameters);
            return base.InvokeOperation("BankReconciliationDeleteEntry", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Returns a Nullable&lt;int&gt; in Value. reconsileUntilDate and reconsileAmount may be
        /// null here, unlike in ABRBankReconcilationHrdAdd.
        /// </summary>
        public InvokeOperation<Nullable<int>> BankReconciliationHdrAdd(int compId, int bankId, string description, Nullable<System.DateTime> reconsileUntilDate, Nullable<decimal> reconsileAmount, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("bankId", bankId);
            parameters.Add("description", description);
            parameters.Add("reconsileUntilDate", reconsileUntilDate);
            parameters.Add("reconsileAmount", reconsileAmount);
            base.ValidateMethod("BankReconciliationHdrAdd", parameters);
            // typeof(Nullable<int>) must match the return type of EndBankReconciliationHdrAdd on
            // the contract.
            return base.InvokeOperation<Nullable<int>>("BankReconciliationHdrAdd", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload; the result is read from Value after completion.
        /// </summary>
        public InvokeOperation<Nullable<int>> BankReconciliationHdrAdd(int compId, int bankId, string description, Nullable<System.DateTime> reconsileUntilDate, Nullable<decimal> reconsileAmount) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("bankId", bankId);
            parameters.Add("description", description);
            parameters.Add("reconsileUntilDate", reconsileUntilDate);
            parameters.Add("reconsileAmount", reconsileAmount);
            base.ValidateMethod("BankReconciliationHdrAdd", parameters);
            return ((InvokeOperation<Nullable<int>>)(base.InvokeOperation("BankReconciliationHdrAdd", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Takes one required bankHdrId. BankReconciliationHdrs is read-only on the client, so this
        /// class removes headers through this call, and the set needs reloading afterwards.
        /// </summary>
        public InvokeOperation BankReconciliationHrdDelete(int bankHdrId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankHdrId", bankHdrId);
            base.ValidateMethod("BankReconciliationHrdDelete", parameters);
            return base.InvokeOperation("BankReconciliationHrdDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of BankReconciliationHrdDelete.
        /// </summary>
        public InvokeOperation BankReconciliationHrdDelete(int bankHdrId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("bankHdrId", bankHdrId);
            base.ValidateMethod("BankReconciliationHrdDelete", parameters);
            return base.InvokeOperation("BankReconciliationHrdDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The whole byte array is serialised into the request, and the converted bytes come back
        /// in Value. A null array is passed to the server as null.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // typeof(byte[]) must match the return type of EndConvertTextBytesToUTF8.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload; the converted bytes are in Value after completion.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Takes the same input as ConvertTextBytesToUTF8, but the server returns a string rather
        /// than bytes.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of ConvertTextBytesToUTF8String.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Reads a setting by nameOrNumber. throwException is passed on to the server; any
        /// server-side exception arrives as the operation's Error rather than at the call site.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of GetBasicSetting.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Company-scoped form of GetBasicSetting, with compId added before the same two arguments.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of GetCompanySetting.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Fetches a string for messageID; the variant below also sends lcid.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of GetMessageByID.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Adds lcid to the message request and returns a string Value.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of GetMessageByIDWithLcid.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Takes resourceId and settingId, both required, and returns a string Value.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less overload of GetResourceSetting.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The base class calls this to create the container behind EntityContainer. Every
        /// EntitySet property reads from the instance returned here, so a type missing from that
        /// container cannot be reached.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new BankReconciliationDomainContext.BankReconciliationDomainContextEntityContainer();
        }
        
        #region Nested Types
        
        /// <summary>
        /// WebDomainClient uses this contract to build its channel. Each server name given to
        /// CreateQuery or InvokeOperation, plus SubmitChanges, needs a Begin/End pair here whose
        /// parameter names match the dictionary keys.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IBankReconciliationDomainServiceContract {
            #region ABRApproveReconciliation
            
            /// <summary>
            /// AsyncPattern=true pairs this Begin method with EndABRApproveReconciliation. The
            /// Action and ReplyAction values must equal the server's for the message to be
            /// dispatched. The fault contract lets a server error arrive as a DomainServiceFault,
            /// which becomes the operation's Error.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ABRApproveReconciliation", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ABRApproveReconciliationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ABRApproveReconciliationDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginABRApproveReconciliation(int bankId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End gives the client operation no Value; completion and Error are all it
            /// reports.
            /// </summary>
            void EndABRApproveReconciliation(System.IAsyncResult result);
            #endregion
            
            #region ABRApproveStatement
            
            /// <summary>
            /// Begin takes the same bankId and descr that the wrapper puts in its dictionary, plus
            /// the WCF callback and state.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ABRApproveStatement", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ABRApproveStatementResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ABRApproveStatementDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginABRApproveStatement(int bankId, string descr, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End, matching the typeof(void) passed by the ABRApproveStatement wrappers.
            /// </summary>
            void EndABRApproveStatement(System.IAsyncResult result);
            #endregion
            
            #region ABRAutomaticMatch
            
            /// <summary>
            /// Both parameters are Nullable&lt;int&gt; here, as in the wrapper; a mismatch in type
            /// or name between the two would break the call.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ABRAutomaticMatch", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ABRAutomaticMatchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ABRAutomaticMatchDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginABRAutomaticMatch(System.Nullable<int> bankId, System.Nullable<int> reconciliationDetailsId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This return type is what the wrapper passes as typeof(Nullable&lt;int&gt;), and it
            /// becomes the operation's Value.
            /// </summary>
            System.Nullable<int> EndABRAutomaticMatch(System.IAsyncResult result);
            #endregion
            
            #region ABRBankBalanceDateUpdateSP
            
            /// <summary>
            /// bankDate is nullable here too, so a null date passes through to the server.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ABRBankBalanceDateUpdateSP", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ABRBankBalanceDateUpdateSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ABRBankBalanceDateUpdateSPDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginABRBankBalanceDateUpdateSP(int bankId, System.Nullable<System.DateTime> bankDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End; the wrapper passes typeof(void).
            /// </summary>
            void EndABRBankBalanceDateUpdateSP(System.IAsyncResult result);
            #endregion
            
            #region ABRBankReconcilationHrdAdd
            
            /// <summary>
            /// Parameter names, including reconsideUntilDate, must equal the wrapper's dictionary
            /// keys.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ABRBankReconcilationHrdAdd", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ABRBankReconcilationHrdAddResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ABRBankReconcilationHrdAddDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginABRBankReconcilationHrdAdd(int companyId, int bankId, string description, System.DateTime reconsideUntilDate, decimal amount, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End; unlike BankReconciliationHdrAdd, this operation returns nothing.
            /// </summary>
            void EndABRBankReconcilationHrdAdd(System.IAsyncResult result);
            #endregion
            
            #region ABRCleanVouchNoSeq
            
            /// <summary>
            /// Begin takes a nullable bankId and a string vouchNo, matching the wrapper.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ABRCleanVouchNoSeq", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ABRCleanVouchNoSeqResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ABRCleanVouchNoSeqDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginABRCleanVouchNoSeq(System.Nullable<int> bankId, string vouchNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End for ABRCleanVouchNoSeq.
            /// </summary>
            void EndABRCleanVouchNoSeq(System.IAsyncResult result);
            #endregion
            
            #region ABRDeleteABRBankStatementImport
            
            /// <summary>
            /// aBRBankStatementImportId here must match the wrapper's key exactly.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ABRDeleteABRBankStatementImport", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ABRDeleteABRBankStatementImportResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ABRDeleteABRBankStatementImportD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginABRDeleteABRBankStatementImport(int bankId, int aBRBankStatementImportId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End; the client reloads ABRBankStatementImports itself if it needs to see the
            /// removal.
            /// </summary>
            void EndABRDeleteABRBankStatementImport(System.IAsyncResult result);
            #endregion
            
            #region ABREliminationRemove
            
            /// <summary>
            /// Takes bankReconcileID, spelled as in the wrapper's key.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ABREliminationRemove", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ABREliminationRemoveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ABREliminationRemoveDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginABREliminationRemove(System.Nullable<int> bankReconcileID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns Nullable&lt;int&gt;, which the wrapper surfaces as Value.
            /// </summary>
            System.Nullable<int> EndABREliminationRemove(System.IAsyncResult result);
            #endregion
            
            #region ABREliminationRemove2
            
            /// <summary>
            /// A separate operation from ABREliminationRemove, with eliminationId as its only
            /// argument.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ABREliminationRemove2", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ABREliminationRemove2Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ABREliminationRemove2DomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginABREliminationRemove2(System.Nullable<int> eliminationId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns Nullable&lt;int&gt;, as the ABREliminationRemove2 wrappers expect.
            /// </summary>
            System.Nullable<int> EndABREliminationRemove2(System.IAsyncResult result);
            #endregion
            
            #region ABRGetBankVoucherSeq
            
            /// <summary>
            /// Takes one required bankId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ABRGetBankVoucherSeq", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ABRGetBankVoucherSeqResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ABRGetBankVoucherSeqDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginABRGetBankVoucherSeq(int bankId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string returned here becomes the Value of the ABRGetBankVoucherSeq operation.
            /// </summary>
            string EndABRGetBankVoucherSeq(System.IAsyncResult result);
            #endregion
            
            #region ABRGetReconciliationAmountSP
            
            /// <summary>
            /// bankDate is a plain DateTime here and in the wrapper, so a value must be supplied.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ABRGetReconciliationAmountSP", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ABRGetReconciliationAmountSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ABRGetReconciliationAmountSPD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginABRGetReconciliationAmountSP(System.Nullable<int> bankId, System.DateTime bankDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns Nullable&lt;decimal&gt;, matching the wrapper's typeof.
            /// </summary>
            System.Nullable<decimal> EndABRGetReconciliationAmountSP(System.IAsyncResult result);
            #endregion
            
            #region ABRGetReconciliationDateSP
            
            /// <summary>
            /// Takes only a nullable bankId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ABRGetReconciliationDateSP", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ABRGetReconciliationDateSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ABRGetReconciliationDateSPDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginABRGetReconciliationDateSP(System.Nullable<int> bankId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns Nullable&lt;DateTime&gt;, so Value can be null even when the call succeeds.
            /// </summary>
            System.Nullable<System.DateTime> EndABRGetReconciliationDateSP(System.IAsyncResult result);
            #endregion
            
            #region ABRImportDataErrorFlag
            
            /// <summary>
            /// recordId and clear are both non-nullable, as in the wrapper.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ABRImportDataErrorFlag", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ABRImportDataErrorFlagResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ABRImportDataErrorFlagDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginABRImportDataErrorFlag(int recordId, bool clear, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End for ABRImportDataErrorFlag.
            /// </summary>
            void EndABRImportDataErrorFlag(System.IAsyncResult result);
            #endregion
            
            #region ABRImportStatementUpdate
            
            /// <summary>
            /// The parameter name Id is capitalised, matching the wrapper's key.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ABRImportStatementUpdate", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ABRImportStatementUpdateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ABRImportStatementUpdateDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginABRImportStatementUpdate(int Id, System.Nullable<decimal> balance, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End for ABRImportStatementUpdate.
            /// </summary>
            void EndABRImportStatementUpdate(System.IAsyncResult result);
            #endregion
            
            #region BankAccountGLAccountMappingCreate
            
            /// <summary>
            /// The four parameter names must match the wrapper's keys: compId, bankNameId,
            /// bankAccountNo and accId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/BankAccountGLAccountMappingCreate", ReplyAction="http://tempuri.org/BankReconciliationDomainService/BankAccountGLAccountMappingCreateRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/BankAccountGLAccountMappingCreat" +
                "eDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginBankAccountGLAccountMappingCreate(int compId, int bankNameId, string bankAccountNo, int accId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End; mapping creation returns nothing to the client.
            /// </summary>
            void EndBankAccountGLAccountMappingCreate(System.IAsyncResult result);
            #endregion
            
            #region BankAccountGLAccountMappingDelete
            
            /// <summary>
            /// Takes one bankId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/BankAccountGLAccountMappingDelete", ReplyAction="http://tempuri.org/BankReconciliationDomainService/BankAccountGLAccountMappingDeleteRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/BankAccountGLAccountMappingDelet" +
                "eDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginBankAccountGLAccountMappingDelete(int bankId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End for BankAccountGLAccountMappingDelete.
            /// </summary>
            void EndBankAccountGLAccountMappingDelete(System.IAsyncResult result);
            #endregion
            
            #region BankReconciliationAddEntry
            
            /// <summary>
            /// Eight parameters in the same order and with the same names as the wrapper's
            /// dictionary.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/BankReconciliationAddEntry", ReplyAction="http://tempuri.org/BankReconciliationDomainService/BankReconciliationAddEntryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/BankReconciliationAddEntr" +
                "yDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginBankReconciliationAddEntry(System.Nullable<int> compId, System.Nullable<int> bankId, System.Nullable<int> accId, System.Nullable<System.DateTime> postDate, string text, System.Nullable<decimal> amount, System.Nullable<int> ABRBankImportId, string vouchNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End for BankReconciliationAddEntry.
            /// </summary>
            void EndBankReconciliationAddEntry(System.IAsyncResult result);
            #endregion
            
            #region BankReconciliationAutomaticMatch
            
            /// <summary>
            /// Both ids are plain ints, unlike ABRAutomaticMatch's nullable pair.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/BankReconciliationAutomaticMatch", ReplyAction="http://tempuri.org/BankReconciliationDomainService/BankReconciliationAutomaticMatchRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/BankReconciliationAutomatic" +
                "MatchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginBankReconciliationAutomaticMatch(int reconciliationId, int reconciliationDetailsId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End; this match operation reports no value.
            /// </summary>
            void EndBankReconciliationAutomaticMatch(System.IAsyncResult result);
            #endregion
            
            #region BankReconciliationDeleteEntry
            
            /// <summary>
            /// Takes bankId and bankReconciliationId, both required.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/BankReconciliationDeleteEntry", ReplyAction="http://tempuri.org/BankReconciliationDomainService/BankReconciliationDeleteEntryRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/BankReconciliationDeleteEnt" +
                "ryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginBankReconciliationDeleteEntry(int bankId, int bankReconciliationId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End for BankReconciliationDeleteEntry.
            /// </summary>
            void EndBankReconciliationDeleteEntry(System.IAsyncResult result);
            #endregion
            
            #region BankReconciliationHdrAdd
            
            /// <summary>
            /// Nullable reconsileUntilDate and reconsileAmount here match the wrapper's parameter
            /// types.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/BankReconciliationHdrAdd", ReplyAction="http://tempuri.org/BankReconciliationDomainService/BankReconciliationHdrAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/BankReconciliationHdrAddDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginBankReconciliationHdrAdd(int compId, int bankId, string description, System.Nullable<System.DateTime> reconsileUntilDate, System.Nullable<decimal> reconsileAmount, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns Nullable&lt;int&gt;, read by the client from Value.
            /// </summary>
            System.Nullable<int> EndBankReconciliationHdrAdd(System.IAsyncResult result);
            #endregion
            
            #region BankReconciliationHrdDelete
            
            /// <summary>
            /// Takes a single bankHdrId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/BankReconciliationHrdDelete", ReplyAction="http://tempuri.org/BankReconciliationDomainService/BankReconciliationHrdDeleteResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/BankReconciliationHrdDeleteDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginBankReconciliationHrdDelete(int bankHdrId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End for BankReconciliationHrdDelete.
            /// </summary>
            void EndBankReconciliationHrdDelete(System.IAsyncResult result);
            #endregion
            
            #region ConvertTextBytesToUTF8
            
            /// <summary>
            /// The byte array travels in the request body of this non-GET operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ConvertTextBytesToUTF8Doma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a byte array, which becomes the Value of ConvertTextBytesToUTF8.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            #endregion
            
            #region ConvertTextBytesToUTF8String
            
            /// <summary>
            /// Takes the same byte array input as ConvertTextBytesToUTF8.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/BankReconciliationDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/ConvertTextBytesToUTF8Strin" +
                "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a string instead of bytes.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            #endregion
            
            #region GetABRBankReconcileRule
            
            /// <summary>
            /// Query operations carry WebGetAttribute, so they are sent as HTTP GET, matching the
            /// false side-effect flag that CreateQuery passes. The invoke operations above lack it.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetABRBankReconcileRule", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetABRBankReconcileRuleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetABRBankReconcileRuleDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetABRBankReconcileRule(int BankId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A query's End returns QueryResult&lt;T&gt;, whose entities the base class merges
            /// into the entity set for T.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRBankReconcileRule> EndGetABRBankReconcileRule(System.IAsyncResult result);
            #endregion
            
            #region GetABRGetABRImportDataListResult
            
            /// <summary>
            /// Takes nullable bankId and refesh, spelled as the factory's keys.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetABRGetABRImportDataListResult", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetABRGetABRImportDataListResultResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetABRGetABRImportDataListResu" +
                "ltDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetABRGetABRImportDataListResult(System.Nullable<int> bankId, System.Nullable<bool> refesh, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Its rows go into ABRGetABRImportDataListResults.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRGetABRImportDataListResult> EndGetABRGetABRImportDataListResult(System.IAsyncResult result);
            #endregion
            
            #region GetABRGetABRReconsiledListDtlResult
            
            /// <summary>
            /// Four nullable parameters, with the flag named refresh here rather than refesh.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetABRGetABRReconsiledListDtlResult", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetABRGetABRReconsiledListDtlResultR" +
                "esponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetABRGetABRReconsiledListD" +
                "tlResultDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetABRGetABRReconsiledListDtlResult(System.Nullable<int> compId, System.Nullable<int> bankId, System.Nullable<int> bankreconciliationId, System.Nullable<bool> refresh, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult of detail rows, merged into a read-only set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRGetABRReconsiledListDtlResult> EndGetABRGetABRReconsiledListDtlResult(System.IAsyncResult result);
            #endregion
            
            #region GetABRGetABRReconsiledListResult
            
            /// <summary>
            /// Same parameter pair as the import data list query.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetABRGetABRReconsiledListResult", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetABRGetABRReconsiledListResultR" +
                "esponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetABRGetABRReconsiledListR" +
                "esultDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetABRGetABRReconsiledListResult(System.Nullable<int> bankId, System.Nullable<bool> refesh, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Rows go to ABRGetABRReconsiledListResults.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRGetABRReconsiledListResult> EndGetABRGetABRReconsiledListResult(System.IAsyncResult result);
            #endregion
            
            #region GetABRGetBankReconciliationListResult
            
            /// <summary>
            /// Same bankId and refesh pair, routed by its own operation name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetABRGetBankReconciliationListResult", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetABRGetBankReconciliationListResu" +
                "ltResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetABRGetBankReconciliatio" +
                "nListResultDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetABRGetBankReconciliationListResult(System.Nullable<int> bankId, System.Nullable<bool> refesh, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Rows go to ABRGetBankReconciliationListResults, which is editable.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRGetBankReconciliationListResult> EndGetABRGetBankReconciliationListResult(System.IAsyncResult result);
            #endregion
            
            #region GetABRGetReconcileBalanceResult
            
            /// <summary>
            /// bankId is a plain int, so the factory cannot send null.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetABRGetReconcileBalanceResult", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetABRGetReconcileBalanceResultRespon" +
                "se")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetABRGetReconcileBalanceResu" +
                "ltDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetABRGetReconcileBalanceResult(int bankId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results go to the read-only ABRGetReconcileBalanceResults set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRGetReconcileBalanceResult> EndGetABRGetReconcileBalanceResult(System.IAsyncResult result);
            #endregion
            
            #region GetABRImportData
            
            /// <summary>
            /// One of two import-data queries taking importId; this one is GetABRImportData.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetABRImportData", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetABRImportDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetABRImportDataDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetABRImportData(int importId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult of ABRImportData, shared with GetImportData.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRImportData> EndGetABRImportData(System.IAsyncResult result);
            #endregion
            
            #region GetBank
            
            /// <summary>
            /// GET query taking compId; the attribute order here has no effect on behaviour.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetBank", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetBankResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetBankDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetBank(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns Bank entities for the shared Banks set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.Bank> EndGetBank(System.IAsyncResult result);
            #endregion
            
            #region GetBankAccounts
            
            /// <summary>
            /// Takes compId, like the other company-scoped queries.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetBankAccounts", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetBankAccountsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetBankAccountsDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBankAccounts(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns BankAccount entities for the editable BankAccounts set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.BankAccount> EndGetBankAccounts(System.IAsyncResult result);
            #endregion
            
            #region GetBankNames
            
            /// <summary>
            /// Takes compId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetBankNames", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetBankNamesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetBankNamesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBankNames(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns BankName entities for a read-only set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.BankName> EndGetBankNames(System.IAsyncResult result);
            #endregion
            
            #region GetBankReconciliationHdr
            
            /// <summary>
            /// Takes a required bankId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetBankReconciliationHdr", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetBankReconciliationHdrResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetBankReconciliationHdr" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBankReconciliationHdr(int bankId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns BankReconciliationHdr entities for the read-only header set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliationHdr> EndGetBankReconciliationHdr(System.IAsyncResult result);
            #endregion
            
            #region GetBankReconciliationLeftGrid
            
            /// <summary>
            /// bankId is nullable here, as in the factory.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetBankReconciliationLeftGrid", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetBankReconciliationLeftGridRespon" +
                "se")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetBankReconciliationLeft" +
                "GridDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBankReconciliationLeftGrid(System.Nullable<int> bankId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns BankReconciliation entities, not a list-result type.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliation> EndGetBankReconciliationLeftGrid(System.IAsyncResult result);
            #endregion
            
            #region GetBankReconciliationList
            
            /// <summary>
            /// Query named GetBankReconciliationList taking compId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetBankReconciliationList", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetBankReconciliationListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetBankReconciliation" +
                "ListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetBankReconciliationList(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Its result type is ABRGetReconciliationsListResult, despite the operation's name.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRGetReconciliationsListResult> EndGetBankReconciliationList(System.IAsyncResult result);
            #endregion
            
            #region GetBankReconciliationListSp
            
            /// <summary>
            /// Parameter names and types must match GetBankReconciliationListSpQuery's keys:
            /// bankId, bankReconcileHdrId, compId and refresh.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetBankReconciliationListSp", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetBankReconciliationListSpResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetBankReconciliation" +
                "ListSpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBankReconciliationListSp(int bankId, System.Nullable<int> bankReconcileHdrId, int compId, bool refresh, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns GetBankReconciliationListResult rows for the editable set of that name.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.GetBankReconciliationListResult> EndGetBankReconciliationListSp(System.IAsyncResult result);
            #endregion
            
            #region GetBanksForBankName
            
            /// <summary>
            /// Takes bankNameId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetBanksForBankName", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetBanksForBankNameResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetBanksForBankName" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBanksForBankName(int bankNameId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns Bank entities into the same Banks set as GetBank.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.Bank> EndGetBanksForBankName(System.IAsyncResult result);
            #endregion
            
            #region GetBankStatementImports
            
            /// <summary>
            /// Takes a required bankId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetBankStatementImports", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetBankStatementImportsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetBankStatementImport" +
                "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBankStatementImports(int bankId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns ABRBankStatementImport entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRBankStatementImport> EndGetBankStatementImports(System.IAsyncResult result);
            #endregion
            
            #region GetBasicSetting
            
            /// <summary>
            /// GetBasicSetting is an invoke operation, so it carries no WebGet attribute and
            /// returns a plain string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetBasicSettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string becomes the Value of the GetBasicSetting operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            #endregion
            
            #region GetCompanySetting
            
            /// <summary>
            /// Same as GetBasicSetting with compId first.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetCompanySettingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a string Value.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            #endregion
            
            #region GetCurrencies
            
            /// <summary>
            /// Begin takes only the callback and state, matching the null dictionary that
            /// GetCurrenciesQuery passes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetCurrencies", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetCurrenciesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetCurrenciesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrencies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns Currency entities for a read-only set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.Currency> EndGetCurrencies(System.IAsyncResult result);
            #endregion
            
            #region GetFinAccounts
            
            /// <summary>
            /// Takes compId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetFinAccounts", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetFinAccountsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetFinAccountsDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinAccounts(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns FinAccount entities, shared with GetFinAccountsForACB.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.FinAccount> EndGetFinAccounts(System.IAsyncResult result);
            #endregion
            
            #region GetFinAccountsForACB
            
            /// <summary>
            /// A second FinAccount query taking compId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetFinAccountsForACB", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetFinAccountsForACBResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetFinAccountsForACB" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinAccountsForACB(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Its results merge into the same FinAccounts set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.FinAccount> EndGetFinAccountsForACB(System.IAsyncResult result);
            #endregion
            
            #region GetFinJournalFileImportSpec
            
            /// <summary>
            /// Parameterless query, matching the null dictionary in its factory.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetFinJournalFileImportSpec", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetFinJournalFileImportSpecRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetFinJournalFileImportSpec" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinJournalFileImportSpec(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns FinJournalFileImportSpec entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.FinJournalFileImportSpec> EndGetFinJournalFileImportSpec(System.IAsyncResult result);
            #endregion
            
            #region GetImportData
            
            /// <summary>
            /// The other import-data query taking importId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetImportData", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetImportDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetImportDataDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetImportData(int importId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results share the ABRImportDatas set with GetABRImportData.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRImportData> EndGetImportData(System.IAsyncResult result);
            #endregion
            
            #region GetMessageByID
            
            /// <summary>
            /// Invoke operation taking messageID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetMessageByID", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetMessageByIDDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a string Value.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            #endregion
            
            #region GetMessageByIDWithLcid
            
            /// <summary>
            /// Adds lcid to the message request.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetMessageByIDWithL" +
                "cidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a string Value.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            #endregion
            
            #region GetReconcileRules
            
            /// <summary>
            /// Takes compId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetReconcileRules", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetReconcileRulesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetReconcileRules" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetReconcileRules(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns ABRReconcileRule entities for the fully editable rules set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.ABRReconcileRule> EndGetReconcileRules(System.IAsyncResult result);
            #endregion
            
            #region GetResourceSetting
            
            /// <summary>
            /// Takes resourceId and settingId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetResourceSettingD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a string Value.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            #endregion
            
            #region GetSpecificBankById
            
            /// <summary>
            /// Takes a required bankId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/GetSpecificBankById", ReplyAction="http://tempuri.org/BankReconciliationDomainService/GetSpecificBankByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/GetSpecificBankByIdDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSpecificBankById(int bankId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns Bank entities into the shared Banks set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.Bank> EndGetSpecificBankById(System.IAsyncResult result);
            #endregion
            
            #region SubmitChanges
            
            /// <summary>
            /// SubmitChanges has no wrapper in this class. The base DomainContext.SubmitChanges
            /// builds the change set from the container's pending changes and calls this pair.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BankReconciliationDomainService/SubmitChanges", ReplyAction="http://tempuri.org/BankReconciliationDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BankReconciliationDomainService/SubmitChangesDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The server returns the change set entries, which the base class uses to apply
            /// server-side values and errors to the submitted entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            #endregion
        }
        
        /// <summary>
        /// Represents the DomainContext's EntityContainer.
        /// </summary>
        internal sealed class BankReconciliationDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registers one entity set per type. Each EntitySetOperations value decides which
            /// changes the client tracks and SubmitChanges sends. A type not registered here cannot
            /// be loaded into this context.
            /// </summary>
            public BankReconciliationDomainContextEntityContainer() {
                // All allows Add, Edit and Remove, so new rules can be created on the client.
                this.CreateEntitySet<ABRBankReconcileRule>(EntitySetOperations.All);
                // Edit allows changes to loaded statement imports but not Add or Remove.
                this.CreateEntitySet<ABRBankStatementImport>(EntitySetOperations.Edit);
                // Edit, so import data list rows can be modified and submitted.
                this.CreateEntitySet<ABRGetABRImportDataListResult>(EntitySetOperations.Edit);
                // None makes the detail rows read-only.
                this.CreateEntitySet<ABRGetABRReconsiledListDtlResult>(EntitySetOperations.None);
                // Read-only.
                this.CreateEntitySet<ABRGetABRReconsiledListResult>(EntitySetOperations.None);
                // Edit, so this list's rows can be submitted after changes.
                this.CreateEntitySet<ABRGetBankReconciliationListResult>(EntitySetOperations.Edit);
                // Read-only balance rows.
                this.CreateEntitySet<ABRGetReconcileBalanceResult>(EntitySetOperations.None);
                // Read-only rows from GetBankReconciliationList.
                this.CreateEntitySet<ABRGetReconciliationsListResult>(EntitySetOperations.None);
                // Edit, shared by both import-data queries.
                this.CreateEntitySet<ABRImportData>(EntitySetOperations.Edit);
                // The second type registered with All.
                this.CreateEntitySet<ABRReconcileRule>(EntitySetOperations.All);
                // Edit; all three bank queries fill this set.
                this.CreateEntitySet<Bank>(EntitySetOperations.Edit);
                // Edit; accounts can be changed but not added or removed.
                this.CreateEntitySet<BankAccount>(EntitySetOperations.Edit);
                // Read-only.
                this.CreateEntitySet<BankName>(EntitySetOperations.None);
                // Read-only rows from the left-grid query.
                this.CreateEntitySet<BankReconciliation>(EntitySetOperations.None);
                // Read-only, so headers change only through invoke operations.
                this.CreateEntitySet<BankReconciliationHdr>(EntitySetOperations.None);
                // Read-only currencies.
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                this.CreateEntitySet<Emp>(EntitySetOperations.None);
                // Read-only, filled by both FinAccount queries.
                this.CreateEntitySet<FinAccount>(EntitySetOperations.None);
                // Read-only.
                this.CreateEntitySet<FinJournalFileImportSpec>(EntitySetOperations.None);
                // Edit, so rows from GetBankReconciliationListSp can be submitted.
                this.CreateEntitySet<GetBankReconciliationListResult>(EntitySetOperations.Edit);
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
