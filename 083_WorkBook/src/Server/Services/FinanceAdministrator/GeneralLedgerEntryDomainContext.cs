namespace WorkBook.Server.Services.FinanceAdministrator {
    
    
    /// <summary>
    /// DomainContext that exposes one DomainService.
    /// To support data binding, do not subclass this class.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "5.0.0.0")]
    public sealed class GeneralLedgerEntryDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerEntryDomainContext"/> class.
        /// </summary>
        public GeneralLedgerEntryDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IGeneralLedgerEntryDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-GeneralLedgerEntryDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerEntryDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public GeneralLedgerEntryDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IGeneralLedgerEntryDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerEntryDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="System.ServiceModel.DomainServices.Client.DomainClient"/> instance to use for this <see cref="System.ServiceModel.DomainServices.Client.DomainContext"/>.</param>
        public GeneralLedgerEntryDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="ActivityVat"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ActivityVat> ActivityVats {
            get {
                return this.EntityContainer.GetEntitySet<ActivityVat>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="ArpAccountFin"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ArpAccountFin> ArpAccountFins {
            get {
                return this.EntityContainer.GetEntitySet<ArpAccountFin>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="ArpTransEqListResult"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ArpTransEqListResult> ArpTransEqListResults {
            get {
                return this.EntityContainer.GetEntitySet<ArpTransEqListResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="AccountReceivePayVat"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<AccountReceivePayVat> AccountReceivePayVats {
            get {
                return this.EntityContainer.GetEntitySet<AccountReceivePayVat>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="Bank"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Bank> Banks {
            get {
                return this.EntityContainer.GetEntitySet<Bank>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="Comp"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Comp> Comps {
            get {
                return this.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="CurrencyEntry"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CurrencyEntry> CurrencyEntries {
            get {
                return this.EntityContainer.GetEntitySet<CurrencyEntry>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="FinAccount"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinAccount> FinAccounts {
            get {
                return this.EntityContainer.GetEntitySet<FinAccount>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="FinanceJournalList"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinanceJournalList> FinanceJournalLists {
            get {
                return this.EntityContainer.GetEntitySet<FinanceJournalList>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="FinJournalEntry"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinJournalEntry> FinJournalEntries {
            get {
                return this.EntityContainer.GetEntitySet<FinJournalEntry>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="FinJournalEntryAccount"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinJournalEntryAccount> FinJournalEntryAccounts {
            get {
                return this.EntityContainer.GetEntitySet<FinJournalEntryAccount>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="SalesTaxCode"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SalesTaxCode> SalesTaxCodes {
            get {
                return this.EntityContainer.GetEntitySet<SalesTaxCode>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetActVatFinance' query.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <returns>The newly created <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ActivityVat> GetActVatFinanceQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetActVatFinanceQuery", parameters);
            return base.CreateQuery<ActivityVat>("GetActVatFinance", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetArpAccountFin' query.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <returns>The newly created <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ArpAccountFin> GetArpAccountFinQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetArpAccountFinQuery", parameters);
            return base.CreateQuery<ArpAccountFin>("GetArpAccountFin", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetArpTransEqList' query.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <param name="finAccountId">The value for the 'finAccountId' parameter of the query.</param>
        /// <param name="amount">The value for the 'amount' parameter of the query.</param>
        /// <param name="entryType">The value for the 'entryType' parameter of the query.</param>
        /// <returns>The newly created <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ArpTransEqListResult> GetArpTransEqListQuery(int compId, int finAccountId, System.Nullable<decimal> amount, int entryType) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("finAccountId", finAccountId);
            parameters.Add("amount", amount);
            parameters.Add("entryType", entryType);
            this.ValidateMethod("GetArpTransEqListQuery", parameters);
            return base.CreateQuery<ArpTransEqListResult>("GetArpTransEqList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetArpVatFinance' query.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <returns>The newly created <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<AccountReceivePayVat> GetArpVatFinanceQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetArpVatFinanceQuery", parameters);
            return base.CreateQuery<AccountReceivePayVat>("GetArpVatFinance", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetBank' query.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <returns>The newly created <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Bank> GetBankQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetBankQuery", parameters);
            return base.CreateQuery<Bank>("GetBank", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetCompany' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <returns>The newly created <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Comp> GetCompanyQuery(int companyId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetCompanyQuery", parameters);
            return base.CreateQuery<Comp>("GetCompany", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetCurrency' query.
        /// </summary>
        /// <returns>The newly created <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CurrencyEntry> GetCurrencyQuery() {
            this.ValidateMethod("GetCurrencyQuery", null);
            return base.CreateQuery<CurrencyEntry>("GetCurrency", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetFinAccount' query.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <returns>The newly created <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinAccount> GetFinAccountQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinAccountQuery", parameters);
            return base.CreateQuery<FinAccount>("GetFinAccount", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetFinAccountForACB' query.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <returns>The newly created <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinAccount> GetFinAccountForACBQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinAccountForACBQuery", parameters);
            return base.CreateQuery<FinAccount>("GetFinAccountForACB", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetFinanceJournalList' query.
        /// </summary>
        /// <returns>The newly created <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinanceJournalList> GetFinanceJournalListQuery() {
            this.ValidateMethod("GetFinanceJournalListQuery", null);
            return base.CreateQuery<FinanceJournalList>("GetFinanceJournalList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetFinJournalEntry' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="journalId">The value for the 'journalId' parameter of the query.</param>
        /// <returns>The newly created <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinJournalEntry> GetFinJournalEntryQuery(int companyId, int journalId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("journalId", journalId);
            this.ValidateMethod("GetFinJournalEntryQuery", parameters);
            return base.CreateQuery<FinJournalEntry>("GetFinJournalEntry", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetFinJournalEntryAccount' query.
        /// </summary>
        /// <param name="compid">The value for the 'compid' parameter of the query.</param>
        /// <returns>The newly created <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinJournalEntryAccount> GetFinJournalEntryAccountQuery(int compid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compid", compid);
            this.ValidateMethod("GetFinJournalEntryAccountQuery", parameters);
            return base.CreateQuery<FinJournalEntryAccount>("GetFinJournalEntryAccount", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetFinJournalEntrySingle' query.
        /// </summary>
        /// <param name="journEntryId">The value for the 'journEntryId' parameter of the query.</param>
        /// <returns>The newly created <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinJournalEntry> GetFinJournalEntrySingleQuery(int journEntryId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journEntryId", journEntryId);
            this.ValidateMethod("GetFinJournalEntrySingleQuery", parameters);
            return base.CreateQuery<FinJournalEntry>("GetFinJournalEntrySingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to invoke the 'GetSalesTaxCodes' query.
        /// </summary>
        /// <returns>The newly created <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/>.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SalesTaxCode> GetSalesTaxCodesQuery() {
            this.ValidateMethod("GetSalesTaxCodesQuery", null);
            return base.CreateQuery<SalesTaxCode>("GetSalesTaxCodes", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'AttachVoucherFileNameToVendInv' operation.
        /// </summary>
        /// <param name="entryId">The value for the 'entryId' parameter of the operation.</param>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="filename">The value for the 'filename' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation AttachVoucherFileNameToVendInv(int entryId, int compId, string filename, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entryId", entryId);
            parameters.Add("compId", compId);
            parameters.Add("filename", filename);
            this.ValidateMethod("AttachVoucherFileNameToVendInv", parameters);
            return this.InvokeOperation("AttachVoucherFileNameToVendInv", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'AttachVoucherFileNameToVendInv' operation.
        /// </summary>
        /// <param name="entryId">The value for the 'entryId' parameter of the operation.</param>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="filename">The value for the 'filename' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation AttachVoucherFileNameToVendInv(int entryId, int compId, string filename) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entryId", entryId);
            parameters.Add("compId", compId);
            parameters.Add("filename", filename);
            this.ValidateMethod("AttachVoucherFileNameToVendInv", parameters);
            return this.InvokeOperation("AttachVoucherFileNameToVendInv", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{byte[]}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{byte[]}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'CurrencyConvert' operation.
        /// </summary>
        /// <param name="amount">The value for the 'amount' parameter of the operation.</param>
        /// <param name="fromCurrencyId">The value for the 'fromCurrencyId' parameter of the operation.</param>
        /// <param name="toCurrencyId">The value for the 'toCurrencyId' parameter of the operation.</param>
        /// <param name="perDate">The value for the 'perDate' parameter of the operation.</param>
        /// <param name="currencyTableId">The value for the 'currencyTableId' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{decimal}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<decimal>> CurrencyConvert(System.Nullable<decimal> amount, System.Nullable<int> fromCurrencyId, System.Nullable<int> toCurrencyId, System.Nullable<System.DateTime> perDate, System.Nullable<int> currencyTableId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<decimal>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("amount", amount);
            parameters.Add("fromCurrencyId", fromCurrencyId);
            parameters.Add("toCurrencyId", toCurrencyId);
            parameters.Add("perDate", perDate);
            parameters.Add("currencyTableId", currencyTableId);
            this.ValidateMethod("CurrencyConvert", parameters);
            return this.InvokeOperation<System.Nullable<decimal>>("CurrencyConvert", typeof(System.Nullable<decimal>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CurrencyConvert' operation.
        /// </summary>
        /// <param name="amount">The value for the 'amount' parameter of the operation.</param>
        /// <param name="fromCurrencyId">The value for the 'fromCurrencyId' parameter of the operation.</param>
        /// <param name="toCurrencyId">The value for the 'toCurrencyId' parameter of the operation.</param>
        /// <param name="perDate">The value for the 'perDate' parameter of the operation.</param>
        /// <param name="currencyTableId">The value for the 'currencyTableId' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{decimal}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<decimal>> CurrencyConvert(System.Nullable<decimal> amount, System.Nullable<int> fromCurrencyId, System.Nullable<int> toCurrencyId, System.Nullable<System.DateTime> perDate, System.Nullable<int> currencyTableId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("amount", amount);
            parameters.Add("fromCurrencyId", fromCurrencyId);
            parameters.Add("toCurrencyId", toCurrencyId);
            parameters.Add("perDate", perDate);
            parameters.Add("currencyTableId", currencyTableId);
            this.ValidateMethod("CurrencyConvert", parameters);
            return this.InvokeOperation<System.Nullable<decimal>>("CurrencyConvert", typeof(System.Nullable<decimal>), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'FinJournalCancelApproval' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="journNo">The value for the 'journNo' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{int}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> FinJournalCancelApproval(int compId, int journNo, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("journNo", journNo);
            this.ValidateMethod("FinJournalCancelApproval", parameters);
            return this.InvokeOperation<int>("FinJournalCancelApproval", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'FinJournalCancelApproval' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="journNo">The value for the 'journNo' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{int}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> FinJournalCancelApproval(int compId, int journNo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("journNo", journNo);
            this.ValidateMethod("FinJournalCancelApproval", parameters);
            return this.InvokeOperation<int>("FinJournalCancelApproval", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'FinJournalCheckAndAddApprovers' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="journNo">The value for the 'journNo' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation FinJournalCheckAndAddApprovers(int compId, int journNo, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("journNo", journNo);
            this.ValidateMethod("FinJournalCheckAndAddApprovers", parameters);
            return this.InvokeOperation("FinJournalCheckAndAddApprovers", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'FinJournalCheckAndAddApprovers' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="journNo">The value for the 'journNo' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation FinJournalCheckAndAddApprovers(int compId, int journNo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("journNo", journNo);
            this.ValidateMethod("FinJournalCheckAndAddApprovers", parameters);
            return this.InvokeOperation("FinJournalCheckAndAddApprovers", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'FinJournalEntryDelete' operation.
        /// </summary>
        /// <param name="journals">The value for the 'journals' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation FinJournalEntryDelete(System.Collections.Generic.IEnumerable<int> journals, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journals", journals);
            this.ValidateMethod("FinJournalEntryDelete", parameters);
            return this.InvokeOperation("FinJournalEntryDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'FinJournalEntryDelete' operation.
        /// </summary>
        /// <param name="journals">The value for the 'journals' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation FinJournalEntryDelete(System.Collections.Generic.IEnumerable<int> journals) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journals", journals);
            this.ValidateMethod("FinJournalEntryDelete", parameters);
            return this.InvokeOperation("FinJournalEntryDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'FinJournalEntrySetDebtorInvoiceInfo' operation.
        /// </summary>
        /// <param name="journalId">The value for the 'journalId' parameter of the operation.</param>
        /// <param name="journalEntryId">The value for the 'journalEntryId' parameter of the operation.</param>
        /// <param name="invNo">The value for the 'invNo' parameter of the operation.</param>
        /// <param name="createNewLine">The value for the 'createNewLine' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation FinJournalEntrySetDebtorInvoiceInfo(System.Nullable<int> journalId, System.Nullable<int> journalEntryId, string invNo, bool createNewLine, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journalId", journalId);
            parameters.Add("journalEntryId", journalEntryId);
            parameters.Add("invNo", invNo);
            parameters.Add("createNewLine", createNewLine);
            this.ValidateMethod("FinJournalEntrySetDebtorInvoiceInfo", parameters);
            return this.InvokeOperation("FinJournalEntrySetDebtorInvoiceInfo", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'FinJournalEntrySetDebtorInvoiceInfo' operation.
        /// </summary>
        /// <param name="journalId">The value for the 'journalId' parameter of the operation.</param>
        /// <param name="journalEntryId">The value for the 'journalEntryId' parameter of the operation.</param>
        /// <param name="invNo">The value for the 'invNo' parameter of the operation.</param>
        /// <param name="createNewLine">The value for the 'createNewLine' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation FinJournalEntrySetDebtorInvoiceInfo(System.Nullable<int> journalId, System.Nullable<int> journalEntryId, string invNo, bool createNewLine) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journalId", journalId);
            parameters.Add("journalEntryId", journalEntryId);
            parameters.Add("invNo", invNo);
            parameters.Add("createNewLine", createNewLine);
            this.ValidateMethod("FinJournalEntrySetDebtorInvoiceInfo", parameters);
            return this.InvokeOperation("FinJournalEntrySetDebtorInvoiceInfo", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'FinPostJournal' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="journNo">The value for the 'journNo' parameter of the operation.</param>
        /// <param name="outputError">The value for the 'outputError' parameter of the operation.</param>
        /// <param name="genericErrorMsg">The value for the 'genericErrorMsg' parameter of the operation.</param>
        /// <param name="skipProjectCheck">The value for the 'skipProjectCheck' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation FinPostJournal(System.Nullable<int> compId, System.Nullable<int> journNo, System.Nullable<bool> outputError, System.Nullable<bool> genericErrorMsg, System.Nullable<bool> skipProjectCheck, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("journNo", journNo);
            parameters.Add("outputError", outputError);
            parameters.Add("genericErrorMsg", genericErrorMsg);
            parameters.Add("skipProjectCheck", skipProjectCheck);
            this.ValidateMethod("FinPostJournal", parameters);
            return this.InvokeOperation("FinPostJournal", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'FinPostJournal' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="journNo">The value for the 'journNo' parameter of the operation.</param>
        /// <param name="outputError">The value for the 'outputError' parameter of the operation.</param>
        /// <param name="genericErrorMsg">The value for the 'genericErrorMsg' parameter of the operation.</param>
        /// <param name="skipProjectCheck">The value for the 'skipProjectCheck' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation FinPostJournal(System.Nullable<int> compId, System.Nullable<int> journNo, System.Nullable<bool> outputError, System.Nullable<bool> genericErrorMsg, System.Nullable<bool> skipProjectCheck) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("journNo", journNo);
            parameters.Add("outputError", outputError);
            parameters.Add("genericErrorMsg", genericErrorMsg);
            parameters.Add("skipProjectCheck", skipProjectCheck);
            this.ValidateMethod("FinPostJournal", parameters);
            return this.InvokeOperation("FinPostJournal", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetCurrencyIsoCode' operation.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCurrencyIsoCode(int companyId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetCurrencyIsoCode", parameters);
            return this.InvokeOperation<string>("GetCurrencyIsoCode", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCurrencyIsoCode' operation.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCurrencyIsoCode(int companyId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetCurrencyIsoCode", parameters);
            return this.InvokeOperation<string>("GetCurrencyIsoCode", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetFinanceSequence' operation.
        /// </summary>
        /// <param name="journalId">The value for the 'journalId' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{int}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> GetFinanceSequence(int journalId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journalId", journalId);
            this.ValidateMethod("GetFinanceSequence", parameters);
            return this.InvokeOperation<System.Nullable<int>>("GetFinanceSequence", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetFinanceSequence' operation.
        /// </summary>
        /// <param name="journalId">The value for the 'journalId' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{int}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> GetFinanceSequence(int journalId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journalId", journalId);
            this.ValidateMethod("GetFinanceSequence", parameters);
            return this.InvokeOperation<System.Nullable<int>>("GetFinanceSequence", typeof(System.Nullable<int>), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetFinEntryInfo' operation.
        /// </summary>
        /// <param name="journNo">The value for the 'journNo' parameter of the operation.</param>
        /// <param name="infoAccId">The value for the 'infoAccId' parameter of the operation.</param>
        /// <param name="journEntryId">The value for the 'journEntryId' parameter of the operation.</param>
        /// <param name="onlyThisEntry">The value for the 'onlyThisEntry' parameter of the operation.</param>
        /// <param name="mainAccNo">The value for the 'mainAccNo' parameter of the operation.</param>
        /// <param name="mainOffAccNo">The value for the 'mainOffAccNo' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{FinEntryInfo}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<FinEntryInfo> GetFinEntryInfo(System.Nullable<int> journNo, System.Nullable<int> infoAccId, System.Nullable<int> journEntryId, System.Nullable<bool> onlyThisEntry, string mainAccNo, string mainOffAccNo, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<FinEntryInfo>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journNo", journNo);
            parameters.Add("infoAccId", infoAccId);
            parameters.Add("journEntryId", journEntryId);
            parameters.Add("onlyThisEntry", onlyThisEntry);
            parameters.Add("mainAccNo", mainAccNo);
            parameters.Add("mainOffAccNo", mainOffAccNo);
            this.ValidateMethod("GetFinEntryInfo", parameters);
            return this.InvokeOperation<FinEntryInfo>("GetFinEntryInfo", typeof(FinEntryInfo), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetFinEntryInfo' operation.
        /// </summary>
        /// <param name="journNo">The value for the 'journNo' parameter of the operation.</param>
        /// <param name="infoAccId">The value for the 'infoAccId' parameter of the operation.</param>
        /// <param name="journEntryId">The value for the 'journEntryId' parameter of the operation.</param>
        /// <param name="onlyThisEntry">The value for the 'onlyThisEntry' parameter of the operation.</param>
        /// <param name="mainAccNo">The value for the 'mainAccNo' parameter of the operation.</param>
        /// <param name="mainOffAccNo">The value for the 'mainOffAccNo' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{FinEntryInfo}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<FinEntryInfo> GetFinEntryInfo(System.Nullable<int> journNo, System.Nullable<int> infoAccId, System.Nullable<int> journEntryId, System.Nullable<bool> onlyThisEntry, string mainAccNo, string mainOffAccNo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journNo", journNo);
            parameters.Add("infoAccId", infoAccId);
            parameters.Add("journEntryId", journEntryId);
            parameters.Add("onlyThisEntry", onlyThisEntry);
            parameters.Add("mainAccNo", mainAccNo);
            parameters.Add("mainOffAccNo", mainOffAccNo);
            this.ValidateMethod("GetFinEntryInfo", parameters);
            return this.InvokeOperation<FinEntryInfo>("GetFinEntryInfo", typeof(FinEntryInfo), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetFinJournalBalance' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="journNo">The value for the 'journNo' parameter of the operation.</param>
        /// <param name="vouchNo">The value for the 'vouchNo' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{FinJournalBalance}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<FinJournalBalance> GetFinJournalBalance(System.Nullable<int> compId, System.Nullable<int> journNo, string vouchNo, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<FinJournalBalance>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("journNo", journNo);
            parameters.Add("vouchNo", vouchNo);
            this.ValidateMethod("GetFinJournalBalance", parameters);
            return this.InvokeOperation<FinJournalBalance>("GetFinJournalBalance", typeof(FinJournalBalance), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetFinJournalBalance' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="journNo">The value for the 'journNo' parameter of the operation.</param>
        /// <param name="vouchNo">The value for the 'vouchNo' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{FinJournalBalance}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<FinJournalBalance> GetFinJournalBalance(System.Nullable<int> compId, System.Nullable<int> journNo, string vouchNo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("journNo", journNo);
            parameters.Add("vouchNo", vouchNo);
            this.ValidateMethod("GetFinJournalBalance", parameters);
            return this.InvokeOperation<FinJournalBalance>("GetFinJournalBalance", typeof(FinJournalBalance), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetFinJournalEntryCurrencyRate' operation.
        /// </summary>
        /// <param name="journalEntryId">The value for the 'journalEntryId' parameter of the operation.</param>
        /// <param name="newCurrencyId">The value for the 'newCurrencyId' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{double}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<double>> GetFinJournalEntryCurrencyRate(int journalEntryId, int newCurrencyId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<double>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journalEntryId", journalEntryId);
            parameters.Add("newCurrencyId", newCurrencyId);
            this.ValidateMethod("GetFinJournalEntryCurrencyRate", parameters);
            return this.InvokeOperation<System.Nullable<double>>("GetFinJournalEntryCurrencyRate", typeof(System.Nullable<double>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetFinJournalEntryCurrencyRate' operation.
        /// </summary>
        /// <param name="journalEntryId">The value for the 'journalEntryId' parameter of the operation.</param>
        /// <param name="newCurrencyId">The value for the 'newCurrencyId' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{double}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<double>> GetFinJournalEntryCurrencyRate(int journalEntryId, int newCurrencyId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journalEntryId", journalEntryId);
            parameters.Add("newCurrencyId", newCurrencyId);
            this.ValidateMethod("GetFinJournalEntryCurrencyRate", parameters);
            return this.InvokeOperation<System.Nullable<double>>("GetFinJournalEntryCurrencyRate", typeof(System.Nullable<double>), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetFinJournalGetVouchSeq' operation.
        /// </summary>
        /// <param name="journNo">The value for the 'journNo' parameter of the operation.</param>
        /// <param name="finSeqId">The value for the 'finSeqId' parameter of the operation.</param>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="vouchNo">The value for the 'vouchNo' parameter of the operation.</param>
        /// <param name="postDate">The value for the 'postDate' parameter of the operation.</param>
        /// <param name="comment">The value for the 'comment' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{global::WorkBook.Server.Services.FinanceAdministrator.SnotData}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<SnotData> GetFinJournalGetVouchSeq(System.Nullable<int> journNo, System.Nullable<int> finSeqId, System.Nullable<int> compId, string vouchNo, System.Nullable<System.DateTime> postDate, string comment, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<SnotData>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journNo", journNo);
            parameters.Add("finSeqId", finSeqId);
            parameters.Add("compId", compId);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("postDate", postDate);
            parameters.Add("comment", comment);
            this.ValidateMethod("GetFinJournalGetVouchSeq", parameters);
            return this.InvokeOperation<SnotData>("GetFinJournalGetVouchSeq", typeof(SnotData), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetFinJournalGetVouchSeq' operation.
        /// </summary>
        /// <param name="journNo">The value for the 'journNo' parameter of the operation.</param>
        /// <param name="finSeqId">The value for the 'finSeqId' parameter of the operation.</param>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="vouchNo">The value for the 'vouchNo' parameter of the operation.</param>
        /// <param name="postDate">The value for the 'postDate' parameter of the operation.</param>
        /// <param name="comment">The value for the 'comment' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{global::WorkBook.Server.Services.FinanceAdministrator.SnotData}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<SnotData> GetFinJournalGetVouchSeq(System.Nullable<int> journNo, System.Nullable<int> finSeqId, System.Nullable<int> compId, string vouchNo, System.Nullable<System.DateTime> postDate, string comment) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journNo", journNo);
            parameters.Add("finSeqId", finSeqId);
            parameters.Add("compId", compId);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("postDate", postDate);
            parameters.Add("comment", comment);
            this.ValidateMethod("GetFinJournalGetVouchSeq", parameters);
            return this.InvokeOperation<SnotData>("GetFinJournalGetVouchSeq", typeof(SnotData), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetFinVouchSequence' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="finSeqId">The value for the 'finSeqId' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetFinVouchSequence(System.Nullable<int> compId, System.Nullable<int> finSeqId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("finSeqId", finSeqId);
            this.ValidateMethod("GetFinVouchSequence", parameters);
            return this.InvokeOperation<string>("GetFinVouchSequence", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetFinVouchSequence' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="finSeqId">The value for the 'finSeqId' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetFinVouchSequence(System.Nullable<int> compId, System.Nullable<int> finSeqId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("finSeqId", finSeqId);
            this.ValidateMethod("GetFinVouchSequence", parameters);
            return this.InvokeOperation<string>("GetFinVouchSequence", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{string}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetVATByGrossAmount' operation.
        /// </summary>
        /// <param name="grossAmount">The value for the 'grossAmount' parameter of the operation.</param>
        /// <param name="actVatId">The value for the 'actVatId' parameter of the operation.</param>
        /// <param name="arpVatId">The value for the 'arpVatId' parameter of the operation.</param>
        /// <param name="perDate">The value for the 'perDate' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{decimal}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<decimal>> GetVATByGrossAmount(System.Nullable<decimal> grossAmount, System.Nullable<int> actVatId, System.Nullable<int> arpVatId, System.Nullable<System.DateTime> perDate, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<decimal>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("grossAmount", grossAmount);
            parameters.Add("actVatId", actVatId);
            parameters.Add("arpVatId", arpVatId);
            parameters.Add("perDate", perDate);
            this.ValidateMethod("GetVATByGrossAmount", parameters);
            return this.InvokeOperation<System.Nullable<decimal>>("GetVATByGrossAmount", typeof(System.Nullable<decimal>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetVATByGrossAmount' operation.
        /// </summary>
        /// <param name="grossAmount">The value for the 'grossAmount' parameter of the operation.</param>
        /// <param name="actVatId">The value for the 'actVatId' parameter of the operation.</param>
        /// <param name="arpVatId">The value for the 'arpVatId' parameter of the operation.</param>
        /// <param name="perDate">The value for the 'perDate' parameter of the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{decimal}"/> that represents the operation invocation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<decimal>> GetVATByGrossAmount(System.Nullable<decimal> grossAmount, System.Nullable<int> actVatId, System.Nullable<int> arpVatId, System.Nullable<System.DateTime> perDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("grossAmount", grossAmount);
            parameters.Add("actVatId", actVatId);
            parameters.Add("arpVatId", arpVatId);
            parameters.Add("perDate", perDate);
            this.ValidateMethod("GetVATByGrossAmount", parameters);
            return this.InvokeOperation<System.Nullable<decimal>>("GetVATByGrossAmount", typeof(System.Nullable<decimal>), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="System.ServiceModel.DomainServices.Client.EntityContainer"/> class.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityContainer"/>.</returns>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            return new GeneralLedgerEntryDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Internal DomainContext entity container.
        /// </summary>
        internal sealed class GeneralLedgerEntryDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer {
            
            public GeneralLedgerEntryDomainContextEntityContainer() {
                this.CreateEntitySet<AccountReceivePayVat>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<ActivityVat>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<ArpAccountFin>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<ArpTransEqListResult>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<Bank>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Comp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<CurrencyEntry>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinAccount>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinanceJournalList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<FinJournalEntry>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<FinJournalEntryAccount>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<SalesTaxCode>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Base interface for the client contract of the <see cref="GeneralLedgerEntryDomainService"/> class.
        /// This interface is implemented by <see cref="GeneralLedgerEntryDomainContext"/> and should not be directly used.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "5.0.0.0")]
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IGeneralLedgerEntryDomainServiceContract {
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/AttachVoucherFileNameToVendInvDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/AttachVoucherFileNameToVendInv" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/AttachVoucherFileNameToVendInvR" +
                "esponse")]
            System.IAsyncResult BeginAttachVoucherFileNameToVendInv(int entryId, int compId, string filename, System.AsyncCallback callback, object asyncState);
            
            void EndAttachVoucherFileNameToVendInv(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/ConvertTextBytesToUTF8R" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/ConvertTextBytesToUTF8DomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/ConvertTextBytesToUTF8String"+
                "", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/ConvertTextBytesToUTF8StringRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/ConvertTextBytesToUTF8StringDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/CurrencyConvert", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/CurrencyConvertResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/CurrencyConvertDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCurrencyConvert(System.Nullable<decimal> amount, System.Nullable<int> fromCurrencyId, System.Nullable<int> toCurrencyId, System.Nullable<System.DateTime> perDate, System.Nullable<int> currencyTableId, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<decimal> EndCurrencyConvert(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/FinJournalCancelApprovalDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/FinJournalCancelApproval", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/FinJournalCancelApprovalRes" +
                "ponse")]
            System.IAsyncResult BeginFinJournalCancelApproval(int compId, int journNo, System.AsyncCallback callback, object asyncState);
            
            int EndFinJournalCancelApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/FinJournalCheckAndAddApprovers"+
                "", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/FinJournalCheckAndAddApprovers" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/FinJournalCheckAndAddApproversDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinJournalCheckAndAddApprovers(int compId, int journNo, System.AsyncCallback callback, object asyncState);
            
            void EndFinJournalCheckAndAddApprovers(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/FinJournalEntryDelete", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/FinJournalEntryDeleteResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/FinJournalEntryDeleteDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinJournalEntryDelete(System.Collections.Generic.IEnumerable<int> journals, System.AsyncCallback callback, object asyncState);
            
            void EndFinJournalEntryDelete(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/FinJournalEntrySetDebtorInvoiceInfo"+
                "", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/FinJournalEntrySetDebtorInvoice" +
                "InfoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/FinJournalEntrySetDebtorInvoiceInfo" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinJournalEntrySetDebtorInvoiceInfo(System.Nullable<int> journalId, System.Nullable<int> journalEntryId, string invNo, bool createNewLine, System.AsyncCallback callback, object asyncState);
            
            void EndFinJournalEntrySetDebtorInvoiceInfo(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/FinPostJournal", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/FinPostJournalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/FinPostJournalDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinPostJournal(System.Nullable<int> compId, System.Nullable<int> journNo, System.Nullable<bool> outputError, System.Nullable<bool> genericErrorMsg, System.Nullable<bool> skipProjectCheck, System.AsyncCallback callback, object asyncState);
            
            void EndFinPostJournal(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetActVatFinanceDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetActVatFinance", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetActVatFinanceRespo" +
                "nse")]
            System.IAsyncResult BeginGetActVatFinance(int compId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ActivityVat> EndGetActVatFinance(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetArpAccountFinDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetArpAccountFin", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetArpAccountFinRespon" +
                "se")]
            System.IAsyncResult BeginGetArpAccountFin(int compId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccountFin> EndGetArpAccountFin(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetArpTransEqListDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetArpTransEqList", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetArpTransEqListRespo" +
                "nse")]
            System.IAsyncResult BeginGetArpTransEqList(int compId, int finAccountId, System.Nullable<decimal> amount, int entryType, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ArpTransEqListResult> EndGetArpTransEqList(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetArpVatFinanceDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetArpVatFinance", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetArpVatFinanceRespo" +
                "nse")]
            System.IAsyncResult BeginGetArpVatFinance(int compId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<AccountReceivePayVat> EndGetArpVatFinance(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetBank", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetBankResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetBankDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetBank(int compId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Bank> EndGetBank(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetBasicSettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetBasicSettingRespon" +
                "se")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetCompany", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetCompanyResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetCompanyDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompany(int companyId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Comp> EndGetCompany(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetCompanySettingRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetCompanySettingDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetCurrencyDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetCurrency", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetCurrencyResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrency(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<CurrencyEntry> EndGetCurrency(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetCurrencyIsoCodeDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetCurrencyIsoCode", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetCurrencyIsoCodeRespo" +
                "nse")]
            System.IAsyncResult BeginGetCurrencyIsoCode(int companyId, System.AsyncCallback callback, object asyncState);
            
            string EndGetCurrencyIsoCode(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinAccount", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinAccountRespons" +
                "e")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinAccountDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinAccount(int compId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinAccount> EndGetFinAccount(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinAccountForACBDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinAccountForACB", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinAccountForACBRe" +
                "sponse")]
            System.IAsyncResult BeginGetFinAccountForACB(int compId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinAccount> EndGetFinAccountForACB(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinanceJournalListDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinanceJournalList", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinanceJournalListRe" +
                "sponse")]
            System.IAsyncResult BeginGetFinanceJournalList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinanceJournalList> EndGetFinanceJournalList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinanceSequence", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinanceSequenceRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinanceSequenceDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinanceSequence(int journalId, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<int> EndGetFinanceSequence(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinEntryInfoDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinEntryInfo", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinEntryInfoRespon" +
                "se")]
            System.IAsyncResult BeginGetFinEntryInfo(System.Nullable<int> journNo, System.Nullable<int> infoAccId, System.Nullable<int> journEntryId, System.Nullable<bool> onlyThisEntry, string mainAccNo, string mainOffAccNo, System.AsyncCallback callback, object asyncState);
            
            global::WorkBook.Server.Services.FinanceAdministrator.FinEntryInfo EndGetFinEntryInfo(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalBalanc" +
                "eDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalBalance", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalBalanc" +
                "eResponse")]
            System.IAsyncResult BeginGetFinJournalBalance(System.Nullable<int> compId, System.Nullable<int> journNo, string vouchNo, System.AsyncCallback callback, object asyncState);
            
            global::WorkBook.Server.Services.FinanceAdministrator.FinJournalBalance EndGetFinJournalBalance(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalEntry"+
                "", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalEntryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalEntryDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinJournalEntry(int companyId, int journalId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinJournalEntry> EndGetFinJournalEntry(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalEntryAc" +
                "countDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalEntryAccount", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalEntryAc" +
                "countResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinJournalEntryAccount(int compid, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinJournalEntryAccount> EndGetFinJournalEntryAccount(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalEntryCurre" +
                "ncyRate", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalEntryCurre" +
                "ncyRateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalEntryCurre" +
                "ncyRateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinJournalEntryCurrencyRate(int journalEntryId, int newCurrencyId, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<double> EndGetFinJournalEntryCurrencyRate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalEntryS" +
                "ingle", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalEntrySingleRe" +
                "sponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalEntrySin" +
                "gleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinJournalEntrySingle(int journEntryId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinJournalEntry> EndGetFinJournalEntrySingle(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalGetVo" +
                "uchSeqDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalGetVouchSeq", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinJournalGetVo" +
                "uchSeqResponse")]
            System.IAsyncResult BeginGetFinJournalGetVouchSeq(System.Nullable<int> journNo, System.Nullable<int> finSeqId, System.Nullable<int> compId, string vouchNo, System.Nullable<System.DateTime> postDate, string comment, System.AsyncCallback callback, object asyncState);
            
            global::WorkBook.Server.Services.FinanceAdministrator.SnotData EndGetFinJournalGetVouchSeq(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinVouchSequence", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinVouchSequenceRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetFinVouchSequenceD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinVouchSequence(System.Nullable<int> compId, System.Nullable<int> finSeqId, System.AsyncCallback callback, object asyncState);
            
            string EndGetFinVouchSequence(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetMessageByIDDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetMessageByID", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetMessageByIDRespo" +
                "nse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetMessageByIDWith" +
                "LcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetMessageByIDWithLcid" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetMessageByIDWithLcidRespon" +
                "se")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetResourceSettin" +
                "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetResourceSettingRe" +
                "sponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetSalesTaxCodesDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetSalesTaxCodes", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetSalesTaxCodesRespo" +
                "nse")]
            System.IAsyncResult BeginGetSalesTaxCodes(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SalesTaxCode> EndGetSalesTaxCodes(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetVATByGrossAmount"+
                "", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/GetVATByGrossAmountResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/GetVATByGrossAmountDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVATByGrossAmount(System.Nullable<decimal> grossAmount, System.Nullable<int> actVatId, System.Nullable<int> arpVatId, System.Nullable<System.DateTime> perDate, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<decimal> EndGetVATByGrossAmount(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerEntryDomainService/SubmitChang" +
                "es", ReplyAction="http://tempuri.org/GeneralLedgerEntryDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerEntryDomainService/SubmitChanges" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
