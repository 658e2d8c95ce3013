namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using WorkBook.Server.BusinessLogic;
    
    
    /// <summary>
    /// The 'CreditorSetupDomainContext' class.
    /// </summary>
    public sealed partial class CreditorSetupDomainContext : DomainContext {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorSetupDomainContext"/> class.
        /// </summary>
        public CreditorSetupDomainContext() :
                this(new WebDomainClient<CreditorSetupDomainContext.ICreditorSetupDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Creditor-CreditorSetupDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorSetupDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service Uri.</param>
        public CreditorSetupDomainContext(System.Uri serviceUri) :
                this(new WebDomainClient<CreditorSetupDomainContext.ICreditorSetupDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorSetupDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public CreditorSetupDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) :
                base(domainClient) {
            // OnCreated runs only after the base constructor has attached the domain client. If no
            // other part of this partial class implements it, the compiler removes the call.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the set of <see cref="PaymentFile"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<PaymentFile> PaymentFiles {
            // Every EntitySet property returns the container's single set for its type. Repeated
            // reads give the same instance, so bindings stay valid across loads.
            get {
                // GetEntitySet throws if the type is not registered in the context's
                // EntityContainer. Adding a property for an unlisted entity type fails at first
                // access.
                return base.EntityContainer.GetEntitySet<PaymentFile>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpAccGrp"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpAccGrp> ArpAccGrps {
            get {
                return base.EntityContainer.GetEntitySet<ArpAccGrp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PickList"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<PickList> PickLists {
            get {
                return base.EntityContainer.GetEntitySet<PickList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ActLang"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ActLang> ActLangs {
            get {
                return base.EntityContainer.GetEntitySet<ActLang>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Act"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<Act> Acts {
            get {
                return base.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpAccGrp1"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpAccGrp1> ArpAccGrp1s {
            get {
                return base.EntityContainer.GetEntitySet<ArpAccGrp1>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpAccount"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpAccount> ArpAccounts {
            get {
                return base.EntityContainer.GetEntitySet<ArpAccount>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpActivityLog"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpActivityLog> ArpActivityLogs {
            get {
                return base.EntityContainer.GetEntitySet<ArpActivityLog>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpBalanceAccount"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpBalanceAccount> ArpBalanceAccounts {
            get {
                return base.EntityContainer.GetEntitySet<ArpBalanceAccount>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpGrp"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpGrp> ArpGrps {
            get {
                return base.EntityContainer.GetEntitySet<ArpGrp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpPayHdrList"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpPayHdrList> ArpPayHdrLists {
            get {
                return base.EntityContainer.GetEntitySet<ArpPayHdrList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpPayPaymentMethodList"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpPayPaymentMethodList> ArpPayPaymentMethodLists {
            get {
                return base.EntityContainer.GetEntitySet<ArpPayPaymentMethodList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpPaySettleView"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpPaySettleView> ArpPaySettleViews {
            get {
                return base.EntityContainer.GetEntitySet<ArpPaySettleView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpReminderType"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpReminderType> ArpReminderTypes {
            get {
                return base.EntityContainer.GetEntitySet<ArpReminderType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpTransaction"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpTransaction> ArpTransactions {
            get {
                return base.EntityContainer.GetEntitySet<ArpTransaction>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpVAT"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpVAT> ArpVATs {
            get {
                return base.EntityContainer.GetEntitySet<ArpVAT>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpPayCheque"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpPayCheque> ArpPayCheques {
            get {
                return base.EntityContainer.GetEntitySet<ArpPayCheque>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CommunicationLog"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<CommunicationLog> CommunicationLogs {
            get {
                return base.EntityContainer.GetEntitySet<CommunicationLog>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Company"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<Company> Companies {
            get {
                return base.EntityContainer.GetEntitySet<Company>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompanySalesTaxSetup"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<CompanySalesTaxSetup> CompanySalesTaxSetups {
            get {
                return base.EntityContainer.GetEntitySet<CompanySalesTaxSetup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetCompanyTaxCodeListResult"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<GetCompanyTaxCodeListResult> GetCompanyTaxCodeListResults {
            get {
                return base.EntityContainer.GetEntitySet<GetCompanyTaxCodeListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Country"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<Country> Countries {
            get {
                return base.EntityContainer.GetEntitySet<Country>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CountryCounty"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<CountryCounty> CountryCounties {
            get {
                return base.EntityContainer.GetEntitySet<CountryCounty>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CountryState"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<CountryState> CountryStates {
            get {
                return base.EntityContainer.GetEntitySet<CountryState>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpCreditorPayCreditorSum"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpCreditorPayCreditorSum> ArpCreditorPayCreditorSums {
            get {
                return base.EntityContainer.GetEntitySet<ArpCreditorPayCreditorSum>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Creditor"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<Creditor> Creditors {
            get {
                return base.EntityContainer.GetEntitySet<Creditor>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Currency"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<Currency> Currencies {
            get {
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Emp"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<Emp> Emps {
            get {
                return base.EntityContainer.GetEntitySet<Emp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cust"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<Cust> Custs {
            get {
                return base.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpDebtorDueInvList"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpDebtorDueInvList> ArpDebtorDueInvLists {
            get {
                return base.EntityContainer.GetEntitySet<ArpDebtorDueInvList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ElectronicInvoice_List"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ElectronicInvoice_List> ElectronicInvoice_Lists {
            get {
                return base.EntityContainer.GetEntitySet<ElectronicInvoice_List>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EntryApproverInitial"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<EntryApproverInitial> EntryApproverInitials {
            get {
                return base.EntityContainer.GetEntitySet<EntryApproverInitial>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinAcc"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<FinAcc> FinAccs {
            get {
                return base.EntityContainer.GetEntitySet<FinAcc>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinDebtorInterestGroup"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<FinDebtorInterestGroup> FinDebtorInterestGroups {
            get {
                return base.EntityContainer.GetEntitySet<FinDebtorInterestGroup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobsReadyForInvoicingWithNoFinalInvoice"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<JobsReadyForInvoicingWithNoFinalInvoice> JobsReadyForInvoicingWithNoFinalInvoices {
            get {
                return base.EntityContainer.GetEntitySet<JobsReadyForInvoicingWithNoFinalInvoice>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Lang"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<Lang> Langs {
            get {
                return base.EntityContainer.GetEntitySet<Lang>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayGroup"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<PayGroup> PayGroups {
            get {
                return base.EntityContainer.GetEntitySet<PayGroup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PaymentCurrencyList"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<PaymentCurrencyList> PaymentCurrencyLists {
            get {
                return base.EntityContainer.GetEntitySet<PaymentCurrencyList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PaymentLine"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<PaymentLine> PaymentLines {
            get {
                return base.EntityContainer.GetEntitySet<PaymentLine>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpPaymentSettle"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ArpPaymentSettle> ArpPaymentSettles {
            get {
                return base.EntityContainer.GetEntitySet<ArpPaymentSettle>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayTerm"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<PayTerm> PayTerms {
            get {
                return base.EntityContainer.GetEntitySet<PayTerm>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayModeCr"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<PayModeCr> PayModeCrs {
            get {
                return base.EntityContainer.GetEntitySet<PayModeCr>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayModeCrCode"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<PayModeCrCode> PayModeCrCodes {
            get {
                return base.EntityContainer.GetEntitySet<PayModeCrCode>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayModeCrPurpose"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<PayModeCrPurpose> PayModeCrPurposes {
            get {
                return base.EntityContainer.GetEntitySet<PayModeCrPurpose>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayModeDb"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<PayModeDb> PayModeDbs {
            get {
                return base.EntityContainer.GetEntitySet<PayModeDb>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayModeList"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<PayModeList> PayModeLists {
            get {
                return base.EntityContainer.GetEntitySet<PayModeList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RecordsNotIncluded"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<RecordsNotIncluded> RecordsNotIncludeds {
            get {
                return base.EntityContainer.GetEntitySet<RecordsNotIncluded>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SalesTaxCode"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<SalesTaxCode> SalesTaxCodes {
            get {
                return base.EntityContainer.GetEntitySet<SalesTaxCode>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CreditorInvoiceVoucherList"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<CreditorInvoiceVoucherList> CreditorInvoiceVoucherLists {
            get {
                return base.EntityContainer.GetEntitySet<CreditorInvoiceVoucherList>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="PaymentFile"/>
        /// entities using the GeneratePaymentFiles query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="PaymentFile"/>
        /// entities.
        /// </returns>
        public EntityQuery<PaymentFile> GeneratePaymentFilesQuery(int companyId, int payPaymentId, int journNo, int payModeId) {
            // Each key must match the server query method's parameter name exactly, including
            // case, because the request binds by name. A renamed key reaches the server as a
            // missing argument.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("payPaymentId", payPaymentId);
            parameters.Add("journNo", journNo);
            parameters.Add("payModeId", payModeId);
            // ValidateMethod checks the arguments against any validation attributes on the
            // matching contract operation. It throws before any request is built, so bad input
            // never leaves the client.
            this.ValidateMethod("GeneratePaymentFilesQuery", parameters);
            // The false argument marks the query as having no side effects, so it can be sent as a
            // GET. The true argument makes it composable, so callers can add Where, OrderBy, Skip
            // or Take before loading.
            return base.CreateQuery<PaymentFile>("GeneratePaymentFiles", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccGrp"/>
        /// entities using the GetAccountingGroupByCompAndAccType query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccGrp"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpAccGrp> GetAccountingGroupByCompAndAccTypeQuery(int compId, bool isPayable) {
            // isPayable is sent as a plain boolean. Which account type each value selects is
            // decided on the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("isPayable", isPayable);
            this.ValidateMethod("GetAccountingGroupByCompAndAccTypeQuery", parameters);
            // This query and GetAllArpAccGrp and GetArpAccGrpByCompId all fill the same ArpAccGrps
            // set. Entities with the same key from different loads merge into one instance, not
            // duplicates.
            return base.CreateQuery<ArpAccGrp>("GetAccountingGroupByCompAndAccType", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="PickList"/>
        /// entities using the GetAccountList query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="PickList"/>
        /// entities.
        /// </returns>
        public EntityQuery<PickList> GetAccountListQuery() {
            // With no parameters the dictionary is left null rather than empty. ValidateMethod and
            // CreateQuery both accept null for a parameterless operation.
            this.ValidateMethod("GetAccountListQuery", null);
            // The results land in PickLists, which GetCountryStateEx also fills. Callers reading
            // PickLists after both loads see rows from both.
            return base.CreateQuery<PickList>("GetAccountList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ActLang"/>
        /// entities using the GetActLang query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ActLang"/>
        /// entities.
        /// </returns>
        public EntityQuery<ActLang> GetActLangQuery() {
            this.ValidateMethod("GetActLangQuery", null);
            return base.CreateQuery<ActLang>("GetActLang", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="Act"/>
        /// entities using the GetActList query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="Act"/>
        /// entities.
        /// </returns>
        public EntityQuery<Act> GetActListQuery() {
            this.ValidateMethod("GetActListQuery", null);
            return base.CreateQuery<Act>("GetActList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccGrp"/>
        /// entities using the GetAllArpAccGrp query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccGrp"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpAccGrp> GetAllArpAccGrpQuery() {
            // This runs without a company filter. Every ArpAccGrp it returns goes into the same
            // ArpAccGrps set as the company-scoped query.
            this.ValidateMethod("GetAllArpAccGrpQuery", null);
            return base.CreateQuery<ArpAccGrp>("GetAllArpAccGrp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccGrp1"/>
        /// entities using the GetArpAccGrp1ByCompId query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccGrp1"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpAccGrp1> GetArpAccGrp1ByCompIdQuery(int compId) {
            // compId is a non-nullable int, so zero is sent as-is. Whether zero means "no company"
            // is decided on the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetArpAccGrp1ByCompIdQuery", parameters);
            return base.CreateQuery<ArpAccGrp1>("GetArpAccGrp1ByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccGrp"/>
        /// entities using the GetArpAccGrpByCompId query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccGrp"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpAccGrp> GetArpAccGrpByCompIdQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetArpAccGrpByCompIdQuery", parameters);
            return base.CreateQuery<ArpAccGrp>("GetArpAccGrpByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccount"/>
        /// entities using the GetArpAccountByFilter query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccount"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpAccount> GetArpAccountByFilterQuery(int compId, int showType, string filterName, int accType) {
            // filterName is a reference type and may be null. A null value is still added under
            // its key so the server receives every named parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("showType", showType);
            // An empty or null filterName is passed through unchanged. The client does no trimming
            // or wildcard handling.
            parameters.Add("filterName", filterName);
            parameters.Add("accType", accType);
            this.ValidateMethod("GetArpAccountByFilterQuery", parameters);
            return base.CreateQuery<ArpAccount>("GetArpAccountByFilter", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccount"/>
        /// entities using the GetArpAccountByFilterEx query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccount"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpAccount> GetArpAccountByFilterExQuery(int compId, int showType, string filterName, int accType, bool showActive, bool showBlocked) {
            // This extends GetArpAccountByFilter with the showActive and showBlocked flags. The
            // parameter order here must stay in step with the server signature only by name, not
            // by position.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("showType", showType);
            parameters.Add("filterName", filterName);
            parameters.Add("accType", accType);
            parameters.Add("showActive", showActive);
            parameters.Add("showBlocked", showBlocked);
            this.ValidateMethod("GetArpAccountByFilterExQuery", parameters);
            // Results share the ArpAccounts set with GetArpAccountByFilter, GetArpAccountByID and
            // GetArpAccounts. A later load merges into entities an earlier load brought in.
            return base.CreateQuery<ArpAccount>("GetArpAccountByFilterEx", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccount"/>
        /// entities using the GetArpAccountByID query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccount"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpAccount> GetArpAccountByIDQuery(int arpAccountID) {
            // The key is "arpAccountID" in camel case, while GetArpBalanceAccountByID uses
            // "ArpAccountID". Each must match its own server method, so the two spellings cannot
            // be unified here alone.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpAccountID", arpAccountID);
            this.ValidateMethod("GetArpAccountByIDQuery", parameters);
            // This returns a collection query even for a single id. Callers take the first
            // element, and an unknown id yields an empty result rather than an error.
            return base.CreateQuery<ArpAccount>("GetArpAccountByID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccount"/>
        /// entities using the GetArpAccounts query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpAccount"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpAccount> GetArpAccountsQuery() {
            // This loads every ArpAccount the server exposes with no company filter. It is
            // composable, so a caller can narrow it client-side before sending.
            this.ValidateMethod("GetArpAccountsQuery", null);
            return base.CreateQuery<ArpAccount>("GetArpAccounts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpActivityLog"/>
        /// entities using the GetArpActivityLogByArpAccId query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpActivityLog"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpActivityLog> GetArpActivityLogByArpAccIdQuery(int arpAccId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpAccId", arpAccId);
            this.ValidateMethod("GetArpActivityLogByArpAccIdQuery", parameters);
            return base.CreateQuery<ArpActivityLog>("GetArpActivityLogByArpAccId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpBalanceAccount"/>
        /// entities using the GetArpBalanceAccountByID query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpBalanceAccount"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpBalanceAccount> GetArpBalanceAccountByIDQuery(int ArpAccountID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key's capital A mirrors the server parameter name. Changing its case breaks
            // binding.
            parameters.Add("ArpAccountID", ArpAccountID);
            this.ValidateMethod("GetArpBalanceAccountByIDQuery", parameters);
            return base.CreateQuery<ArpBalanceAccount>("GetArpBalanceAccountByID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpBalanceAccount"/>
        /// entities using the GetArpBalanceAccountsByConditions query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpBalanceAccount"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpBalanceAccount> GetArpBalanceAccountsByConditionsQuery(int companyId, int accountType, int showType, string accountName) {
            // showType and accountType are raw ints whose meanings are defined on the server. The
            // client passes them without range checks.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("accountType", accountType);
            parameters.Add("showType", showType);
            parameters.Add("accountName", accountName);
            this.ValidateMethod("GetArpBalanceAccountsByConditionsQuery", parameters);
            return base.CreateQuery<ArpBalanceAccount>("GetArpBalanceAccountsByConditions", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpGrp"/>
        /// entities using the GetArpGrpByCompId query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpGrp"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpGrp> GetArpGrpByCompIdQuery(int compId, int scope) {
            // scope is forwarded unchanged. The same compId and scope pair drives the three ArpVAT
            // queries below.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("scope", scope);
            this.ValidateMethod("GetArpGrpByCompIdQuery", parameters);
            return base.CreateQuery<ArpGrp>("GetArpGrpByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpPayHdrList"/>
        /// entities using the GetArpPayHdrList query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpPayHdrList"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpPayHdrList> GetArpPayHdrListQuery(int companyId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetArpPayHdrListQuery", parameters);
            return base.CreateQuery<ArpPayHdrList>("GetArpPayHdrList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpPayPaymentMethodList"/>
        /// entities using the GeTArpPayPaymentMethodList query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpPayPaymentMethodList"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpPayPaymentMethodList> GeTArpPayPaymentMethodListQuery(int arpPayPaymentId) {
            // The operation name "GeTArpPayPaymentMethodList", with its capital T, must match the
            // server operation exactly. Correcting the case on one side only breaks the call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpPayPaymentId", arpPayPaymentId);
            this.ValidateMethod("GeTArpPayPaymentMethodListQuery", parameters);
            return base.CreateQuery<ArpPayPaymentMethodList>("GeTArpPayPaymentMethodList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpPaySettleView"/>
        /// entities using the GetArpPaySettleView query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpPaySettleView"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpPaySettleView> GetArpPaySettleViewQuery(Nullable<int> ArpPayPaymentId) {
            // ArpPayPaymentId is Nullable<int>. A null is stored in the dictionary as a null
            // object and sent as an absent value, so the server method must accept a null id.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ArpPayPaymentId", ArpPayPaymentId);
            this.ValidateMethod("GetArpPaySettleViewQuery", parameters);
            return base.CreateQuery<ArpPaySettleView>("GetArpPaySettleView", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpReminderType"/>
        /// entities using the GetArpReminderTypeByCompId query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpReminderType"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpReminderType> GetArpReminderTypeByCompIdQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetArpReminderTypeByCompIdQuery", parameters);
            return base.CreateQuery<ArpReminderType>("GetArpReminderTypeByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpTransaction"/>
        /// entities using the GetArpTransactions query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpTransaction"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpTransaction> GetArpTransactionsQuery() {
            // This has no filter. On a large ledger it pulls every transaction unless the caller
            // composes a Take or Where first.
            this.ValidateMethod("GetArpTransactionsQuery", null);
            return base.CreateQuery<ArpTransaction>("GetArpTransactions", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpTransaction"/>
        /// entities using the GetArpTransactionsByFilter query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpTransaction"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpTransaction> GetArpTransactionsByFilterQuery(int compId, int showType, int arpAccId, bool showSubInvoices) {
            // showSubInvoices is sent with the other filters. How sub-invoices are included is
            // decided by the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("showType", showType);
            parameters.Add("arpAccId", arpAccId);
            parameters.Add("showSubInvoices", showSubInvoices);
            this.ValidateMethod("GetArpTransactionsByFilterQuery", parameters);
            return base.CreateQuery<ArpTransaction>("GetArpTransactionsByFilter", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpVAT"/>
        /// entities using the GetArpVATByCompId query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpVAT"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpVAT> GetArpVATByCompIdQuery(int compId, int scope) {
            // The three ArpVAT queries take the same arguments and all fill ArpVATs. Loading more
            // than one of them into the same context mixes their rows in that one set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("scope", scope);
            this.ValidateMethod("GetArpVATByCompIdQuery", parameters);
            return base.CreateQuery<ArpVAT>("GetArpVATByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpVAT"/>
        /// entities using the GetArpVATCreditorByCompId query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpVAT"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpVAT> GetArpVATCreditorByCompIdQuery(int compId, int scope) {
            // This is the creditor-side variant of the ArpVAT query. Its results share the ArpVATs
            // set with the debitor variant.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("scope", scope);
            this.ValidateMethod("GetArpVATCreditorByCompIdQuery", parameters);
            return base.CreateQuery<ArpVAT>("GetArpVATCreditorByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpVAT"/>
        /// entities using the GetArpVATDebitorByCompId query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpVAT"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpVAT> GetArpVATDebitorByCompIdQuery(int compId, int scope) {
            // This is the debitor-side variant. Clear or detach ArpVATs first if only debitor rows
            // should be visible after loading.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("scope", scope);
            this.ValidateMethod("GetArpVATDebitorByCompIdQuery", parameters);
            return base.CreateQuery<ArpVAT>("GetArpVATDebitorByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpPayCheque"/>
        /// entities using the GetCheques query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpPayCheque"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpPayCheque> GetChequesQuery(int CompId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key is "CompId" with a capital C, unlike the "compId" used elsewhere. It must
            // keep matching the server parameter name.
            parameters.Add("CompId", CompId);
            this.ValidateMethod("GetChequesQuery", parameters);
            return base.CreateQuery<ArpPayCheque>("GetCheques", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="CommunicationLog"/>
        /// entities using the GetCommunicationLogList query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="CommunicationLog"/>
        /// entities.
        /// </returns>
        public EntityQuery<CommunicationLog> GetCommunicationLogListQuery(int companyId, int accountType) {
            // accountType is passed through as an int. Communication logs for both account types
            // land in the one CommunicationLogs set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("accountType", accountType);
            this.ValidateMethod("GetCommunicationLogListQuery", parameters);
            return base.CreateQuery<CommunicationLog>("GetCommunicationLogList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="Company"/>
        /// entities using the GetCompanies query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="Company"/>
        /// entities.
        /// </returns>
        public EntityQuery<Company> GetCompaniesQuery() {
            this.ValidateMethod("GetCompaniesQuery", null);
            return base.CreateQuery<Company>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="CompanySalesTaxSetup"/>
        /// entities using the GetCompanySalesTaxSetup query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="CompanySalesTaxSetup"/>
        /// entities.
        /// </returns>
        public EntityQuery<CompanySalesTaxSetup> GetCompanySalesTaxSetupQuery() {
            this.ValidateMethod("GetCompanySalesTaxSetupQuery", null);
            return base.CreateQuery<CompanySalesTaxSetup>("GetCompanySalesTaxSetup", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="GetCompanyTaxCodeListResult"/>
        /// entities using the GetCompanyTaxCodeList query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="GetCompanyTaxCodeListResult"/>
        /// entities.
        /// </returns>
        public EntityQuery<GetCompanyTaxCodeListResult> GetCompanyTaxCodeListQuery(int compId) {
            // The entity type is named after its stored-procedure-style result. It still needs a
            // key on the server side to be tracked in an EntitySet.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCompanyTaxCodeListQuery", parameters);
            return base.CreateQuery<GetCompanyTaxCodeListResult>("GetCompanyTaxCodeList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="Country"/>
        /// entities using the GetCountry query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="Country"/>
        /// entities.
        /// </returns>
        public EntityQuery<Country> GetCountryQuery() {
            this.ValidateMethod("GetCountryQuery", null);
            return base.CreateQuery<Country>("GetCountry", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="CountryCounty"/>
        /// entities using the GetCountryCounty query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="CountryCounty"/>
        /// entities.
        /// </returns>
        public EntityQuery<CountryCounty> GetCountryCountyQuery() {
            this.ValidateMethod("GetCountryCountyQuery", null);
            return base.CreateQuery<CountryCounty>("GetCountryCounty", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="CountryState"/>
        /// entities using the GetCountryState query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="CountryState"/>
        /// entities.
        /// </returns>
        public EntityQuery<CountryState> GetCountryStateQuery() {
            this.ValidateMethod("GetCountryStateQuery", null);
            return base.CreateQuery<CountryState>("GetCountryState", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="PickList"/>
        /// entities using the GetCountryStateEx query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="PickList"/>
        /// entities.
        /// </returns>
        public EntityQuery<PickList> GetCountryStateExQuery() {
            // This returns PickList rows rather than CountryState. They share the PickLists set
            // with GetAccountList.
            this.ValidateMethod("GetCountryStateExQuery", null);
            return base.CreateQuery<PickList>("GetCountryStateEx", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="Country"/>
        /// entities using the GetCountryWithoutFilter query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="Country"/>
        /// entities.
        /// </returns>
        public EntityQuery<Country> GetCountryWithoutFilterQuery() {
            // This and GetCountry both fill Countries. Rows seen through the filtered query can be
            // joined by extra rows once this unfiltered one loads.
            this.ValidateMethod("GetCountryWithoutFilterQuery", null);
            return base.CreateQuery<Country>("GetCountryWithoutFilter", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpCreditorPayCreditorSum"/>
        /// entities using the GetCreditorPayCreditorSum query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="ArpCreditorPayCreditorSum"/>
        /// entities.
        /// </returns>
        public EntityQuery<ArpCreditorPayCreditorSum> GetCreditorPayCreditorSumQuery(Nullable<int> arpPayId) {
            // arpPayId may be null, and null is sent through as-is. The result type is a summary
            // entity held in ArpCreditorPayCreditorSums.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpPayId", arpPayId);
            this.ValidateMethod("GetCreditorPayCreditorSumQuery", parameters);
            return base.CreateQuery<ArpCreditorPayCreditorSum>("GetCreditorPayCreditorSum", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="Creditor"/>
        /// entities using the GetCreditors query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="Creditor"/>
        /// entities.
        /// </returns>
        public EntityQuery<Creditor> GetCreditorsQuery(int compId) {
            // Creditors are scoped by compId only. A caller switching company should clear the
            // Creditors set, or rows from the previous company stay cached.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCreditorsQuery", parameters);
            return base.CreateQuery<Creditor>("GetCreditors", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for retrieving all <see cref="Currency"/>
        /// entities using the GetCurrencies query method.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for retrieving all <see cref="Currency"/>
        /// entities.
        /// </returns>
        public EntityQuery<Currency> GetCurrenciesQuery() {
            // Currencies are not company-scoped here. Every load returns the full list and merges
            // it into the same set.
            this.ValidateMethod("GetCurrenciesQuery", null);
            return base.CreateQuery<Currency>("GetCurrencies", null, false, true);
        }
    }
}
