namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    

    /// <summary>
    /// Client proxy for the <see cref="CreditorSetupDomainService"/>.
    /// </summary>
    public sealed class CreditorSetupDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorSetupDomainContext"/> class.
        /// </summary>
        public CreditorSetupDomainContext() : 
                this(new WebDomainClient<ICreditorSetupDomainServiceContract>(new Uri("WorkBook-Server-Services-FinanceAdministrator-CreditorSetupDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorSetupDomainContext"/> class.
        /// </summary>
        public CreditorSetupDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<ICreditorSetupDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorSetupDomainContext"/> class.
        /// </summary>
        public CreditorSetupDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ActLang"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ActLang> ActLangs {
            get {
                // This returns the shared set held by the container, so entities loaded by any
                // ActLang query appear here. The set is read-only on the client.
                return this.EntityContainer.GetEntitySet<ActLang>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpAccGrp"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ArpAccGrp> ArpAccGrps {
            get {
                return this.EntityContainer.GetEntitySet<ArpAccGrp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpAccount"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ArpAccount> ArpAccounts {
            get {
                // This is the only editable set in this context. Pending adds, edits and removes
                // held here are what SubmitChanges sends.
                return this.EntityContainer.GetEntitySet<ArpAccount>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpGrp"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ArpGrp> ArpGrps {
            get {
                return this.EntityContainer.GetEntitySet<ArpGrp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpReminderType"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ArpReminderType> ArpReminderTypes {
            get {
                return this.EntityContainer.GetEntitySet<ArpReminderType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpVAT"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ArpVAT> ArpVATs {
            get {
                return this.EntityContainer.GetEntitySet<ArpVAT>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Country"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Country> Countries {
            get {
                return this.EntityContainer.GetEntitySet<Country>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Emp"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Emp> Emps {
            get {
                // This set is filled by GetCurrentEmpByIdQuery. Loading a second employee adds to
                // the set rather than replacing the first one, unless the load behavior says
                // otherwise.
                return this.EntityContainer.GetEntitySet<Emp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Currency"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Currency> Currencies {
            get {
                return this.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinAcc"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<FinAcc> FinAccs {
            get {
                return this.EntityContainer.GetEntitySet<FinAcc>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Lang"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Lang> Langs {
            get {
                return this.EntityContainer.GetEntitySet<Lang>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayModeCr"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<PayModeCr> PayModeCrs {
            get {
                return this.EntityContainer.GetEntitySet<PayModeCr>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayModeDb"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<PayModeDb> PayModeDbs {
            get {
                return this.EntityContainer.GetEntitySet<PayModeDb>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayModeList"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<PayModeList> PayModeLists {
            get {
                return this.EntityContainer.GetEntitySet<PayModeList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayTerm"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<PayTerm> PayTerms {
            get {
                return this.EntityContainer.GetEntitySet<PayTerm>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="VendorInvoice"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<VendorInvoice> VendorInvoices {
            get {
                // Invoices loaded for one account stay in this set when another account is loaded.
                // Callers showing one account should filter by the account or clear the set first.
                return this.EntityContainer.GetEntitySet<VendorInvoice>();
            }
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="ActLang"/> entities using the 'GetActLang' query method.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<ActLang> GetActLangQuery() {
            this.ValidateMethod("GetActLangQuery", null);
            // The method name given to ValidateMethod carries the "Query" suffix and matches this
            // client method. The name given to CreateQuery has no suffix and must match the server
            // operation exactly, or the request finds no endpoint. The false argument marks the
            // query as free of side effects, so it can go out as a GET, and the true argument
            // allows client-side LINQ composition.
            return base.CreateQuery<ActLang>("GetActLang", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="ArpAccGrp"/> entities using the 'GetArpAccGrpByCompId' query method.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the query.</param>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<ArpAccGrp> GetArpAccGrpByCompIdQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Dictionary keys must match the server method's parameter names exactly. A misspelt
            // key is not caught here and fails only on the server.
            parameters.Add("compId", compId);
            // ValidateMethod checks the argument values against any validation attributes declared
            // for this method. It throws before anything is sent if they fail.
            this.ValidateMethod("GetArpAccGrpByCompIdQuery", parameters);
            return base.CreateQuery<ArpAccGrp>("GetArpAccGrpByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="ArpAccount"/> entities using the 'GetArpAccountByFilter' query method.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the query.</param>
        /// <param name="showType">The 'showType' parameter of the query.</param>
        /// <param name="filterName">The 'filterName' parameter of the query.</param>
        /// <param name="accType">The 'accType' parameter of the query.</param>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<ArpAccount> GetArpAccountByFilterQuery(int compId, int showType, string filterName, int accType) {
            // All four values are always sent, including a null filterName. A null string goes out
            // as an absent value, so any meaning given to null or an empty filter is decided on
            // the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("showType", showType);
            parameters.Add("filterName", filterName);
            parameters.Add("accType", accType);
            this.ValidateMethod("GetArpAccountByFilterQuery", parameters);
            // Results load into the same ArpAccounts set that GetArpAccounts fills. Loading with a
            // narrower filter does not remove accounts already held from an earlier, wider load
            // unless the caller clears the set or picks a LoadBehavior that replaces them.
            return base.CreateQuery<ArpAccount>("GetArpAccountByFilter", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="ArpAccount"/> entities using the 'GetArpAccounts' query method.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<ArpAccount> GetArpAccountsQuery() {
            this.ValidateMethod("GetArpAccountsQuery", null);
            // This query takes no company argument, unlike the other account-related queries, so
            // it returns whatever the server method yields without a client-side company filter.
            return base.CreateQuery<ArpAccount>("GetArpAccounts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="ArpGrp"/> entities using the 'GetArpGrpByCompId' query method.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the query.</param>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<ArpGrp> GetArpGrpByCompIdQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetArpGrpByCompIdQuery", parameters);
            return base.CreateQuery<ArpGrp>("GetArpGrpByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="ArpReminderType"/> entities using the 'GetArpReminderTypeByCompId' query method.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the query.</param>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<ArpReminderType> GetArpReminderTypeByCompIdQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetArpReminderTypeByCompIdQuery", parameters);
            return base.CreateQuery<ArpReminderType>("GetArpReminderTypeByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="ArpVAT"/> entities using the 'GetArpVATByCompId' query method.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the query.</param>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<ArpVAT> GetArpVATByCompIdQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetArpVATByCompIdQuery", parameters);
            return base.CreateQuery<ArpVAT>("GetArpVATByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="Country"/> entities using the 'GetCountry' query method.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<Country> GetCountryQuery() {
            this.ValidateMethod("GetCountryQuery", null);
            return base.CreateQuery<Country>("GetCountry", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="Emp"/> entities using the 'GetCurrentEmpById' query method.
        /// </summary>
        /// <param name="empId">The 'empId' parameter of the query.</param>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<Emp> GetCurrentEmpByIdQuery(int empId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetCurrentEmpByIdQuery", parameters);
            // This query is the only one created with isComposable set to false. Callers cannot
            // add Where, OrderBy, Skip or Take to it, because RIA Services rejects a composed
            // query on a non-composable method. Any filtering must happen after the load
            // completes.
            return base.CreateQuery<Emp>("GetCurrentEmpById", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="Currency"/> entities using the 'GetCurrs' query method.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<Currency> GetCurrsQuery() {
            this.ValidateMethod("GetCurrsQuery", null);
            return base.CreateQuery<Currency>("GetCurrs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="FinAcc"/> entities using the 'GetFinAccountByComp' query method.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the query.</param>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<FinAcc> GetFinAccountByCompQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinAccountByCompQuery", parameters);
            return base.CreateQuery<FinAcc>("GetFinAccountByComp", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="Lang"/> entities using the 'GetLangs' query method.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<Lang> GetLangsQuery() {
            this.ValidateMethod("GetLangsQuery", null);
            return base.CreateQuery<Lang>("GetLangs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="PayModeCr"/> entities using the 'GetPayModeCrByComp' query method.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the query.</param>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<PayModeCr> GetPayModeCrByCompQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetPayModeCrByCompQuery", parameters);
            return base.CreateQuery<PayModeCr>("GetPayModeCrByComp", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="PayModeDb"/> entities using the 'GetPayModeDbs' query method.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the query.</param>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<PayModeDb> GetPayModeDbsQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetPayModeDbsQuery", parameters);
            return base.CreateQuery<PayModeDb>("GetPayModeDbs", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="PayModeList"/> entities using the 'GetPayModeList' query method.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<PayModeList> GetPayModeListQuery() {
            this.ValidateMethod("GetPayModeListQuery", null);
            return base.CreateQuery<PayModeList>("GetPayModeList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="PayTerm"/> entities using the 'GetPayTerms' query method.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<PayTerm> GetPayTermsQuery() {
            this.ValidateMethod("GetPayTermsQuery", null);
            return base.CreateQuery<PayTerm>("GetPayTerms", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery{TEntity}"/> representing a query for <see cref="VendorInvoice"/> entities using the 'GetVendorInvoicesByCompanyAndAccount' query method.
        /// </summary>
        /// <param name="companyId">The 'companyId' parameter of the query.</param>
        /// <param name="accountId">The 'accountId' parameter of the query.</param>
        /// <returns>A new instance of <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<VendorInvoice> GetVendorInvoicesByCompanyAndAccountQuery(int companyId, int accountId) {
            // The keys are companyId and accountId here, not compId as elsewhere. They must stay
            // as written to match this server method's parameter names.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("accountId", accountId);
            this.ValidateMethod("GetVendorInvoicesByCompanyAndAccountQuery", parameters);
            return base.CreateQuery<VendorInvoice>("GetVendorInvoicesByCompanyAndAccount", parameters, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> instance that can be used to manage the asynchronous operation and view its results when it completes.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The true argument marks the operation as having side effects. RIA Services therefore
            // sends it as a POST, which fits the contract below giving this operation no WebGet
            // attribute. Turning the flag off without adding WebGet on the service side would
            // break the call.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates an <see cref="InvokeOperation"/> representing an invocation of the 'GetBasicSetting' operation.
        /// </summary>
        /// <remarks>
        /// The logical return type of this operation is <see cref="string"/>.
        /// </remarks>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // No callback is passed on this overload, so callers get the result only through the
            // returned operation's Completed event or by polling IsComplete. Value can be read
            // only after completion and is meaningful only when HasError is false.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSettingAcceptNullValue' operation.
        /// </summary>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> instance that can be used to manage the asynchronous operation and view its results when it completes.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            // This is the same call shape as GetBasicSetting, but it targets a separate server
            // operation. Callers that must handle a setting with no value should use this method
            // rather than expecting the other one to return null.
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates an <see cref="InvokeOperation"/> representing an invocation of the 'GetBasicSettingAcceptNullValue' operation.
        /// </summary>
        /// <remarks>
        /// The logical return type of this operation is <see cref="string"/>.
        /// </remarks>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            // The result is a string and may be null for a setting without a value. Read Value
            // only after the operation completes.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{string}"/> instance that can be used to manage the asynchronous operation and view its results when it completes.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This operation is also marked as having side effects and is sent as a POST. The
            // messageID is passed as-is, and the client checks no range.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates an <see cref="InvokeOperation"/> representing an invocation of the 'GetMessageByID' operation.
        /// </summary>
        /// <remarks>
        /// The logical return type of this operation is <see cref="string"/>.
        /// </remarks>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The cast is needed because the non-generic InvokeOperation returns the base type.
            // The runtime object is an InvokeOperation<string> because typeof(string) is given as
            // the return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates and configures the composite entity container that model all <see cref="EntitySet"/>
        /// instances that are accessed through the <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>The newly configured <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this once to build the container that backs every EntitySet
            // property above. Each property returns that container's set, not a new collection.
            return new CreditorSetupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the client entity container that will compose all EntitySet instances
        /// that are accessed through this DomainContext.
        /// </summary>
        internal sealed class CreditorSetupDomainContextEntityContainer : EntityContainer {
            public CreditorSetupDomainContextEntityContainer() {
                // Each entity type gets exactly one set in this container. Every query that
                // returns that type loads into the same set, and entities with the same key are
                // merged rather than duplicated.
                this.CreateEntitySet<ActLang>(EntitySetOperations.None);
                this.CreateEntitySet<ArpAccGrp>(EntitySetOperations.None);
                // ArpAccount is the only set opened with EntitySetOperations.All, so it is the
                // only one whose entities can be added, edited or removed on the client and
                // carried to the server by SubmitChanges. Every other set here is read-only, and
                // an attempt to add, attach for edit or remove its entities throws on the client.
                this.CreateEntitySet<ArpAccount>(EntitySetOperations.All);
                this.CreateEntitySet<ArpGrp>(EntitySetOperations.None);
                this.CreateEntitySet<ArpReminderType>(EntitySetOperations.None);
                this.CreateEntitySet<ArpVAT>(EntitySetOperations.None);
                this.CreateEntitySet<Country>(EntitySetOperations.None);
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                this.CreateEntitySet<Emp>(EntitySetOperations.None);
                this.CreateEntitySet<FinAcc>(EntitySetOperations.None);
                this.CreateEntitySet<Lang>(EntitySetOperations.None);
                this.CreateEntitySet<PayModeCr>(EntitySetOperations.None);
                this.CreateEntitySet<PayModeDb>(EntitySetOperations.None);
                this.CreateEntitySet<PayModeList>(EntitySetOperations.None);
                this.CreateEntitySet<PayTerm>(EntitySetOperations.None);
                this.CreateEntitySet<VendorInvoice>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Service contract for this context.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ICreditorSetupDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetActLang' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetActLang", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetActLangResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetActLangDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetActLang(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetActLang' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetActLang' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ActLang> EndGetActLang(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetArpAccGrpByCompId' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccGrpByCompId", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpAccGrpByCompIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccGrpByCompIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccGrpByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetArpAccGrpByCompId' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetArpAccGrpByCompId' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccGrp> EndGetArpAccGrpByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetArpAccountByFilter' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccountByFilter", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpAccountByFilterResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccountByFilterDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccountByFilter(int compId, int showType, string filterName, int accType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetArpAccountByFilter' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetArpAccountByFilter' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccount> EndGetArpAccountByFilter(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetArpAccounts' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccounts", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpAccountsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccountsDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccounts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetArpAccounts' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetArpAccounts' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccount> EndGetArpAccounts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetArpGrpByCompId' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpGrpByCompId", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpGrpByCompIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpGrpByCompIdDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpGrpByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetArpGrpByCompId' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetArpGrpByCompId' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpGrp> EndGetArpGrpByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetArpReminderTypeByCompId' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpReminderTypeByCompId", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpReminderTypeByCompIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpReminderTypeByCompIdDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpReminderTypeByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetArpReminderTypeByCompId' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetArpReminderTypeByCompId' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpReminderType> EndGetArpReminderTypeByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetArpVATByCompId' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpVATByCompId", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpVATByCompIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpVATByCompIdDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpVATByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetArpVATByCompId' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetArpVATByCompId' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpVAT> EndGetArpVATByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetBasicSettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetBasicSetting' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetBasicSetting' invocation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSettingAcceptNullValue' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetBasicSettingAcceptNullValue", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetBasicSettingAcceptNullValueResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetBasicSettingAcceptNullValue" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetBasicSettingAcceptNullValue' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetBasicSettingAcceptNullValue' invocation.</returns>
            string EndGetBasicSettingAcceptNullValue(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCountry' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCountry", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCountryResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCountryDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountry(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetCountry' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetCountry' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Country> EndGetCountry(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCurrentEmpById' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCurrentEmpById", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCurrentEmpByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCurrentEmpByIdDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrentEmpById(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetCurrentEmpById' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetCurrentEmpById' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetCurrentEmpById(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCurrs' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCurrs", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCurrsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCurrsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetCurrs' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetCurrs' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Currency> EndGetCurrs(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFinAccountByComp' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetFinAccountByComp", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetFinAccountByCompResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetFinAccountByCompDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinAccountByComp(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetFinAccountByComp' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetFinAccountByComp' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<FinAcc> EndGetFinAccountByComp(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetLangs' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetLangs", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetLangsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetLangsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLangs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetLangs' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetLangs' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Lang> EndGetLangs(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetMessageByIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetMessageByID' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetMessageByID' invocation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetPayModeCrByComp' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeCrByComp", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayModeCrByCompResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeCrByCompDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeCrByComp(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetPayModeCrByComp' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetPayModeCrByComp' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayModeCr> EndGetPayModeCrByComp(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetPayModeDbs' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeDbs", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayModeDbsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeDbsDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeDbs(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetPayModeDbs' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetPayModeDbs' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayModeDb> EndGetPayModeDbs(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetPayModeList' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeList", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayModeListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeListDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetPayModeList' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetPayModeList' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayModeList> EndGetPayModeList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetPayTerms' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayTerms", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayTermsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayTermsDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayTerms(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetPayTerms' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetPayTerms' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayTerm> EndGetPayTerms(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetVendorInvoicesByCompanyAndAccount' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetVendorInvoicesByCompanyAndAcc" +
                "ount", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetVendorInvoicesByCompanyAndAccou" +
                "ntResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetVendorInvoicesByComp" +
                "anyAndAccountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVendorInvoicesByCompanyAndAccount(int companyId, int accountId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetVendorInvoicesByCompanyAndAccount' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'GetVendorInvoicesByCompanyAndAccount' invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<VendorInvoice> EndGetVendorInvoicesByCompanyAndAccount(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to retrieve the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CreditorSetupDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/SubmitChangesDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'SubmitChanges' operation in this context's <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> instance returned from the corresponding 'Begin' call.</param>
            /// <returns>The results of the 'SubmitChanges' invocation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
