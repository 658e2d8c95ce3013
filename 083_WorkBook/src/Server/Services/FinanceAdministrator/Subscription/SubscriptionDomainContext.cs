namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;
    using WorkBook.Server.BusinessLogic;
    
    
    /// <summary>
    /// Client proxy for the subscription domain service. Queries load entities into the sets of the
    /// container built by CreateEntityContainer, while invoke operations return plain values and do
    /// not touch those sets. Every operation name and parameter key in this class must match the
    /// service contract below and the server method exactly, or the call fails at run time rather
    /// than at compile time.
    /// </summary>
    public sealed class SubscriptionDomainContext : DomainContext {
        
        /// <summary>
        /// The relative service address is resolved against the location the Silverlight
        /// application was loaded from, so this constructor only works when the .svc endpoint is
        /// hosted next to the application.
        /// </summary>
        public SubscriptionDomainContext() : 
                this(new WebDomainClient<ISubscriptionDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Subscription-SubscriptionDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Use this overload when the service lives at a different address than the hosting page,
        /// such as an absolute URI to another host.
        /// </summary>
        public SubscriptionDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ISubscriptionDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Accepts any DomainClient, so a fake client can be supplied to run this context without a
        /// live service.
        /// </summary>
        public SubscriptionDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Each set property returns the set registered in
        /// SubscriptionDomainContextEntityContainer. Asking the container for a type it did not
        /// register throws, so a new property needs a matching CreateEntitySet call.
        /// </summary>
        public EntitySet<PickList> PickLists {
            get {
                return this.EntityContainer.GetEntitySet<PickList>();
            }
        }
        
        public EntitySet<Country> Countries {
            get {
                return this.EntityContainer.GetEntitySet<Country>();
            }
        }
        
        public EntitySet<Cust> Custs {
            get {
                return this.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        public EntitySet<Attribute> Attributes {
            get {
                return this.EntityContainer.GetEntitySet<Attribute>();
            }
        }
        
        public EntitySet<SubsCustAttr> SubsCustAttrs {
            get {
                return this.EntityContainer.GetEntitySet<SubsCustAttr>();
            }
        }
        
        public EntitySet<ArpAccGrp> ArpAccGrps {
            get {
                return this.EntityContainer.GetEntitySet<ArpAccGrp>();
            }
        }
        
        public EntitySet<ArpVat> ArpVats {
            get {
                return this.EntityContainer.GetEntitySet<ArpVat>();
            }
        }
        
        public EntitySet<AttributeDetail> AttributeDetails {
            get {
                return this.EntityContainer.GetEntitySet<AttributeDetail>();
            }
        }
        
        public EntitySet<CompText> CompTexts {
            get {
                return this.EntityContainer.GetEntitySet<CompText>();
            }
        }
        
        /// <summary>
        /// Contact is registered with Edit and Remove but not Add. New contacts are therefore made
        /// through the ResCreateNewContact operation rather than by adding to this set.
        /// </summary>
        public EntitySet<Contact> Contacts {
            get {
                return this.EntityContainer.GetEntitySet<Contact>();
            }
        }
        
        public EntitySet<JobInvoice> JobInvoices {
            get {
                return this.EntityContainer.GetEntitySet<JobInvoice>();
            }
        }
        
        public EntitySet<Currency> Currencies {
            get {
                return this.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        public EntitySet<DimensionDetailNameList> DimensionDetailNameLists {
            get {
                return this.EntityContainer.GetEntitySet<DimensionDetailNameList>();
            }
        }
        
        public EntitySet<DimensionSetupView> DimensionSetupViews {
            get {
                return this.EntityContainer.GetEntitySet<DimensionSetupView>();
            }
        }
        
        /// <summary>
        /// SubsCust2 is registered with EntitySetOperations.None, so this set can be read and
        /// loaded but entities cannot be added, removed or edited in it.
        /// </summary>
        public EntitySet<SubsCust2> SubsCust2s {
            get {
                return this.EntityContainer.GetEntitySet<SubsCust2>();
            }
        }
        
        public EntitySet<wbEnum> wbEnums {
            get {
                return this.EntityContainer.GetEntitySet<wbEnum>();
            }
        }
        
        public EntitySet<Lang> Langs {
            get {
                return this.EntityContainer.GetEntitySet<Lang>();
            }
        }
        
        public EntitySet<PayModeDb> PayModeDbs {
            get {
                return this.EntityContainer.GetEntitySet<PayModeDb>();
            }
        }
        
        public EntitySet<PayTerm> PayTerms {
            get {
                return this.EntityContainer.GetEntitySet<PayTerm>();
            }
        }
        
        public EntitySet<Ress1> Ress1s {
            get {
                return this.EntityContainer.GetEntitySet<Ress1>();
            }
        }
        
        public EntitySet<RessProjekter> RessProjekters {
            get {
                return this.EntityContainer.GetEntitySet<RessProjekter>();
            }
        }
        
        public EntitySet<SP_SubsListInvoice> SP_SubsListInvoices {
            get {
                return this.EntityContainer.GetEntitySet<SP_SubsListInvoice>();
            }
        }
        
        public EntitySet<Sub> Subs {
            get {
                return this.EntityContainer.GetEntitySet<Sub>();
            }
        }
        
        public EntitySet<SubsCustAttribute> SubsCustAttributes {
            get {
                return this.EntityContainer.GetEntitySet<SubsCustAttribute>();
            }
        }
        
        public EntitySet<SubsCustCommission> SubsCustCommissions {
            get {
                return this.EntityContainer.GetEntitySet<SubsCustCommission>();
            }
        }
        
        public EntitySet<SubsCustCommissionDetail> SubsCustCommissionDetails {
            get {
                return this.EntityContainer.GetEntitySet<SubsCustCommissionDetail>();
            }
        }
        
        public EntitySet<SubsCustDim> SubsCustDims {
            get {
                return this.EntityContainer.GetEntitySet<SubsCustDim>();
            }
        }
        
        /// <summary>
        /// GetSubsCustDimensionsResult is registered with Remove only: entities may be removed from
        /// this set, but adding or editing them throws.
        /// </summary>
        public EntitySet<GetSubsCustDimensionsResult> GetSubsCustDimensionsResults {
            get {
                return this.EntityContainer.GetEntitySet<GetSubsCustDimensionsResult>();
            }
        }
        
        public EntitySet<SubsCustInvoice> SubsCustInvoices {
            get {
                return this.EntityContainer.GetEntitySet<SubsCustInvoice>();
            }
        }
        
        public EntitySet<SubsCustInvoiceView> SubsCustInvoiceViews {
            get {
                return this.EntityContainer.GetEntitySet<SubsCustInvoiceView>();
            }
        }
        
        public EntitySet<SubsCustItemHistory> SubsCustItemHistories {
            get {
                return this.EntityContainer.GetEntitySet<SubsCustItemHistory>();
            }
        }
        
        public EntitySet<SubsCustItemList> SubsCustItemLists {
            get {
                return this.EntityContainer.GetEntitySet<SubsCustItemList>();
            }
        }
        
        public EntitySet<SubsCustNote> SubsCustNotes {
            get {
                return this.EntityContainer.GetEntitySet<SubsCustNote>();
            }
        }
        
        public EntitySet<SubsCust> SubsCusts {
            get {
                return this.EntityContainer.GetEntitySet<SubsCust>();
            }
        }
        
        public EntitySet<SubsItemList> SubsItemLists {
            get {
                return this.EntityContainer.GetEntitySet<SubsItemList>();
            }
        }
        
        public EntitySet<SubsItem> SubsItems {
            get {
                return this.EntityContainer.GetEntitySet<SubsItem>();
            }
        }
        
        public EntitySet<wbEnumLang2> wbEnumLang2s {
            get {
                return this.EntityContainer.GetEntitySet<wbEnumLang2>();
            }
        }
        
        public EntitySet<wbEnumLang> wbEnumLangs {
            get {
                return this.EntityContainer.GetEntitySet<wbEnumLang>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PickList"/> entities using the 'ArpAccountList' query method.
        /// </summary>
        public EntityQuery<PickList> ArpAccountListQuery() {
            // ValidateMethod checks the arguments against the validation attributes of the named
            // method before anything is sent. The name must be this method's own name including
            // the "Query" suffix, not the server query name.
            this.ValidateMethod("ArpAccountListQuery", null);
            // hasSideEffects is false, so the query may go out as an HTTP GET, which matches the
            // WebGet attribute on the contract. isComposable is true, so Where, OrderBy, Skip and
            // Take applied to the returned query are sent to the server and run there instead of
            // in memory.
            return base.CreateQuery<PickList>("ArpAccountList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PickList"/> entities using the 'AttributeList' query method.
        /// </summary>
        public EntityQuery<PickList> AttributeListQuery() {
            this.ValidateMethod("AttributeListQuery", null);
            return base.CreateQuery<PickList>("AttributeList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PickList"/> entities using the 'CommissionTypeList' query method.
        /// </summary>
        public EntityQuery<PickList> CommissionTypeListQuery() {
            this.ValidateMethod("CommissionTypeListQuery", null);
            return base.CreateQuery<PickList>("CommissionTypeList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PickList"/> entities using the 'CompanyList' query method.
        /// </summary>
        public EntityQuery<PickList> CompanyListQuery() {
            this.ValidateMethod("CompanyListQuery", null);
            return base.CreateQuery<PickList>("CompanyList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Country"/> entities using the 'CountryList' query method.
        /// </summary>
        public EntityQuery<Country> CountryListQuery() {
            this.ValidateMethod("CountryListQuery", null);
            return base.CreateQuery<Country>("CountryList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PickList"/> entities using the 'CurrencyList' query method.
        /// </summary>
        public EntityQuery<PickList> CurrencyListQuery() {
            this.ValidateMethod("CurrencyListQuery", null);
            return base.CreateQuery<PickList>("CurrencyList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Cust"/> entities using the 'CustomerList' query method.
        /// </summary>
        public EntityQuery<Cust> CustomerListQuery() {
            this.ValidateMethod("CustomerListQuery", null);
            return base.CreateQuery<Cust>("CustomerList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PickList"/> entities using the 'CustomerProjectList' query method.
        /// </summary>
        /// <param name="custId">The 'custId' parameter of the 'CustomerProjectList' query.</param>
        public EntityQuery<PickList> CustomerProjectListQuery(int custId) {
            // Parameter keys are matched to the server method by name, so the spelling and case
            // must stay as the server declares them. A mismatched key is not caught here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("CustomerProjectListQuery", parameters);
            return base.CreateQuery<PickList>("CustomerProjectList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PickList"/> entities using the 'DebtorList' query method.
        /// </summary>
        /// <param name="custId">The 'custId' parameter of the 'DebtorList' query.</param>
        /// <param name="compId">The 'compId' parameter of the 'DebtorList' query.</param>
        public EntityQuery<PickList> DebtorListQuery(int custId, int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("compId", compId);
            this.ValidateMethod("DebtorListQuery", parameters);
            return base.CreateQuery<PickList>("DebtorList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PickList"/> entities using the 'DeliveryAddrSourceList' query method.
        /// </summary>
        /// <param name="custId">The 'custId' parameter of the 'DeliveryAddrSourceList' query.</param>
        public EntityQuery<PickList> DeliveryAddrSourceListQuery(int custId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("DeliveryAddrSourceListQuery", parameters);
            return base.CreateQuery<PickList>("DeliveryAddrSourceList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PickList"/> entities using the 'DeliveryTypeList' query method.
        /// </summary>
        public EntityQuery<PickList> DeliveryTypeListQuery() {
            this.ValidateMethod("DeliveryTypeListQuery", null);
            return base.CreateQuery<PickList>("DeliveryTypeList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PickList"/> entities using the 'DimensionList' query method.
        /// </summary>
        public EntityQuery<PickList> DimensionListQuery() {
            this.ValidateMethod("DimensionListQuery", null);
            return base.CreateQuery<PickList>("DimensionList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Attribute"/> entities using the 'GetActiveAttributes' query method.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'GetActiveAttributes' query.</param>
        public EntityQuery<Attribute> GetActiveAttributesQuery(int subsCustId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            this.ValidateMethod("GetActiveAttributesQuery", parameters);
            return base.CreateQuery<Attribute>("GetActiveAttributes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCustAttr"/> entities using the 'GetActivityAttributes' query method.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'GetActivityAttributes' query.</param>
        public EntityQuery<SubsCustAttr> GetActivityAttributesQuery(Nullable<int> subsCustId) {
            // subsCustId is nullable and is sent as null when it has no value. How the server
            // treats a null id is decided there, not in this proxy.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            this.ValidateMethod("GetActivityAttributesQuery", parameters);
            return base.CreateQuery<SubsCustAttr>("GetActivityAttributes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ArpAccGrp"/> entities using the 'GetArpAccGrps' query method.
        /// </summary>
        public EntityQuery<ArpAccGrp> GetArpAccGrpsQuery() {
            this.ValidateMethod("GetArpAccGrpsQuery", null);
            return base.CreateQuery<ArpAccGrp>("GetArpAccGrps", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ArpVat"/> entities using the 'GetArpVats' query method.
        /// </summary>
        public EntityQuery<ArpVat> GetArpVatsQuery() {
            this.ValidateMethod("GetArpVatsQuery", null);
            return base.CreateQuery<ArpVat>("GetArpVats", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="AttributeDetail"/> entities using the 'GetAttributeDetail' query method.
        /// </summary>
        public EntityQuery<AttributeDetail> GetAttributeDetailQuery() {
            this.ValidateMethod("GetAttributeDetailQuery", null);
            return base.CreateQuery<AttributeDetail>("GetAttributeDetail", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Attribute"/> entities using the 'GetAttributes' query method.
        /// </summary>
        public EntityQuery<Attribute> GetAttributesQuery() {
            this.ValidateMethod("GetAttributesQuery", null);
            return base.CreateQuery<Attribute>("GetAttributes", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="CompText"/> entities using the 'GetCompText' query method.
        /// </summary>
        /// <param name="companyId">The 'companyId' parameter of the 'GetCompText' query.</param>
        /// <param name="textId">The 'textId' parameter of the 'GetCompText' query.</param>
        /// <param name="lcid">The 'lcid' parameter of the 'GetCompText' query.</param>
        public EntityQuery<CompText> GetCompTextQuery(int companyId, int textId, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("textId", textId);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetCompTextQuery", parameters);
            return base.CreateQuery<CompText>("GetCompText", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Contact"/> entities using the 'GetContacts' query method.
        /// </summary>
        /// <param name="custId">The 'custId' parameter of the 'GetContacts' query.</param>
        public EntityQuery<Contact> GetContactsQuery(int custId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("GetContactsQuery", parameters);
            return base.CreateQuery<Contact>("GetContacts", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="JobInvoice"/> entities using the 'GetCreatedJobInvoices' query method.
        /// </summary>
        /// <param name="invId">The 'invId' parameter of the 'GetCreatedJobInvoices' query.</param>
        public EntityQuery<JobInvoice> GetCreatedJobInvoicesQuery(Nullable<int> invId) {
            // invId may be null; the null value is passed through unchanged to
            // GetCreatedJobInvoices.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invId", invId);
            this.ValidateMethod("GetCreatedJobInvoicesQuery", parameters);
            return base.CreateQuery<JobInvoice>("GetCreatedJobInvoices", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Currency"/> entities using the 'GetCurrencies' query method.
        /// </summary>
        public EntityQuery<Currency> GetCurrenciesQuery() {
            this.ValidateMethod("GetCurrenciesQuery", null);
            return base.CreateQuery<Currency>("GetCurrencies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Cust"/> entities using the 'GetCusts' query method.
        /// </summary>
        public EntityQuery<Cust> GetCustsQuery() {
            this.ValidateMethod("GetCustsQuery", null);
            return base.CreateQuery<Cust>("GetCusts", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="DimensionDetailNameList"/> entities using the 'GetDimensionDetail' query method.
        /// </summary>
        /// <param name="DimNum">The 'DimNum' parameter of the 'GetDimensionDetail' query.</param>
        /// <param name="compId">The 'compId' parameter of the 'GetDimensionDetail' query.</param>
        public EntityQuery<DimensionDetailNameList> GetDimensionDetailQuery(int DimNum, int compId) {
            // The key "DimNum" starts with a capital letter, unlike the other keys, because it
            // must match the server parameter name exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("DimNum", DimNum);
            parameters.Add("compId", compId);
            this.ValidateMethod("GetDimensionDetailQuery", parameters);
            return base.CreateQuery<DimensionDetailNameList>("GetDimensionDetail", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="DimensionDetailNameList"/> entities using the 'GetDimensionDetailList' query method.
        /// </summary>
        public EntityQuery<DimensionDetailNameList> GetDimensionDetailListQuery() {
            this.ValidateMethod("GetDimensionDetailListQuery", null);
            return base.CreateQuery<DimensionDetailNameList>("GetDimensionDetailList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="DimensionSetupView"/> entities using the 'GetDimensionSetupView' query method.
        /// </summary>
        /// <param name="CustId">The 'CustId' parameter of the 'GetDimensionSetupView' query.</param>
        public EntityQuery<DimensionSetupView> GetDimensionSetupViewQuery(int CustId) {
            // The key "CustId" is capitalised here but "custId" elsewhere. Each key follows its
            // own server method, so they must not be normalised to one style.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("CustId", CustId);
            this.ValidateMethod("GetDimensionSetupViewQuery", parameters);
            return base.CreateQuery<DimensionSetupView>("GetDimensionSetupView", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCust2"/> entities using the 'GetEmail' query method.
        /// </summary>
        /// <param name="subscustid">The 'subscustid' parameter of the 'GetEmail' query.</param>
        public EntityQuery<SubsCust2> GetEmailQuery(int subscustid) {
            // The key "subscustid" is all lower case to match the GetEmail server parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subscustid", subscustid);
            this.ValidateMethod("GetEmailQuery", parameters);
            return base.CreateQuery<SubsCust2>("GetEmail", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="wbEnum"/> entities using the 'GetEnums' query method.
        /// </summary>
        /// <param name="id">The 'id' parameter of the 'GetEnums' query.</param>
        /// <param name="valnum">The 'valnum' parameter of the 'GetEnums' query.</param>
        public EntityQuery<wbEnum> GetEnumsQuery(int id, int valnum) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            parameters.Add("valnum", valnum);
            this.ValidateMethod("GetEnumsQuery", parameters);
            return base.CreateQuery<wbEnum>("GetEnums", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PickList"/> entities using the 'GetIntervals' query method.
        /// </summary>
        public EntityQuery<PickList> GetIntervalsQuery() {
            this.ValidateMethod("GetIntervalsQuery", null);
            return base.CreateQuery<PickList>("GetIntervals", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="JobInvoice"/> entities using the 'GetJobInvoices' query method.
        /// </summary>
        public EntityQuery<JobInvoice> GetJobInvoicesQuery() {
            this.ValidateMethod("GetJobInvoicesQuery", null);
            return base.CreateQuery<JobInvoice>("GetJobInvoices", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Lang"/> entities using the 'GetLangs' query method.
        /// </summary>
        public EntityQuery<Lang> GetLangsQuery() {
            this.ValidateMethod("GetLangsQuery", null);
            return base.CreateQuery<Lang>("GetLangs", null, false, true);
        }
 
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PayModeDb"/> entities using the 'GetPayModeDbs' query method.
        /// </summary>
        public EntityQuery<PayModeDb> GetPayModeDbsQuery() {
            this.ValidateMethod("GetPayModeDbsQuery", null);
            return base.CreateQuery<PayModeDb>("GetPayModeDbs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PayTerm"/> entities using the 'GetPayTerms' query method.
        /// </summary>
        public EntityQuery<PayTerm> GetPayTermsQuery() {
            this.ValidateMethod("GetPayTermsQuery", null);
            return base.CreateQuery<PayTerm>("GetPayTerms", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Ress1"/> entities using the 'GetRess1s' query method.
        /// </summary>
        public EntityQuery<Ress1> GetRess1sQuery() {
            this.ValidateMethod("GetRess1sQuery", null);
            return base.CreateQuery<Ress1>("GetRess1s", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="RessProjekter"/> entities using the 'GetRessProjekters' query method.
        /// </summary>
        public EntityQuery<RessProjekter> GetRessProjektersQuery() {
            this.ValidateMethod("GetRessProjektersQuery", null);
            return base.CreateQuery<RessProjekter>("GetRessProjekters", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SP_SubsListInvoice"/> entities using the 'GetSP_SubsListInvoices' query method.
        /// </summary>
        public EntityQuery<SP_SubsListInvoice> GetSP_SubsListInvoicesQuery() {
            this.ValidateMethod("GetSP_SubsListInvoicesQuery", null);
            return base.CreateQuery<SP_SubsListInvoice>("GetSP_SubsListInvoices", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Sub"/> entities using the 'GetSubs' query method.
        /// </summary>
        public EntityQuery<Sub> GetSubsQuery() {
            this.ValidateMethod("GetSubsQuery", null);
            return base.CreateQuery<Sub>("GetSubs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCustAttribute"/> entities using the 'GetSubsCustAttributes' query method.
        /// </summary>
        public EntityQuery<SubsCustAttribute> GetSubsCustAttributesQuery() {
            this.ValidateMethod("GetSubsCustAttributesQuery", null);
            return base.CreateQuery<SubsCustAttribute>("GetSubsCustAttributes", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCustAttribute"/> entities using the 'GetSubsCustAttributesWithId' query method.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'GetSubsCustAttributesWithId' query.</param>
        public EntityQuery<SubsCustAttribute> GetSubsCustAttributesWithIdQuery(int subsCustId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            this.ValidateMethod("GetSubsCustAttributesWithIdQuery", parameters);
            return base.CreateQuery<SubsCustAttribute>("GetSubsCustAttributesWithId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCustCommission"/> entities using the 'GetSubsCustCommission' query method.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'GetSubsCustCommission' query.</param>
        public EntityQuery<SubsCustCommission> GetSubsCustCommissionQuery(int subsCustId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            this.ValidateMethod("GetSubsCustCommissionQuery", parameters);
            return base.CreateQuery<SubsCustCommission>("GetSubsCustCommission", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCustCommissionDetail"/> entities using the 'GetSubsCustCommissionDetail' query method.
        /// </summary>
        /// <param name="commissionId">The 'commissionId' parameter of the 'GetSubsCustCommissionDetail' query.</param>
        public EntityQuery<SubsCustCommissionDetail> GetSubsCustCommissionDetailQuery(int commissionId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("commissionId", commissionId);
            this.ValidateMethod("GetSubsCustCommissionDetailQuery", parameters);
            return base.CreateQuery<SubsCustCommissionDetail>("GetSubsCustCommissionDetail", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCustDim"/> entities using the 'GetSubsCustDim' query method.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'GetSubsCustDim' query.</param>
        public EntityQuery<SubsCustDim> GetSubsCustDimQuery(int subsCustId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            this.ValidateMethod("GetSubsCustDimQuery", parameters);
            return base.CreateQuery<SubsCustDim>("GetSubsCustDim", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="GetSubsCustDimensionsResult"/> entities using the 'GetSubsCustDimension' query method.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'GetSubsCustDimension' query.</param>
        public EntityQuery<GetSubsCustDimensionsResult> GetSubsCustDimensionQuery(Nullable<int> subsCustId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            this.ValidateMethod("GetSubsCustDimensionQuery", parameters);
            return base.CreateQuery<GetSubsCustDimensionsResult>("GetSubsCustDimension", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCustInvoice"/> entities using the 'GetSubsCustInvoices' query method.
        /// </summary>
        public EntityQuery<SubsCustInvoice> GetSubsCustInvoicesQuery() {
            this.ValidateMethod("GetSubsCustInvoicesQuery", null);
            return base.CreateQuery<SubsCustInvoice>("GetSubsCustInvoices", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCustInvoiceView"/> entities using the 'GetSubsCustInvoicesById' query method.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'GetSubsCustInvoicesById' query.</param>
        public EntityQuery<SubsCustInvoiceView> GetSubsCustInvoicesByIdQuery(int subsCustId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            this.ValidateMethod("GetSubsCustInvoicesByIdQuery", parameters);
            return base.CreateQuery<SubsCustInvoiceView>("GetSubsCustInvoicesById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCustItemHistory"/> entities using the 'GetSubsCustItemHistoryLog' query method.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'GetSubsCustItemHistoryLog' query.</param>
        public EntityQuery<SubsCustItemHistory> GetSubsCustItemHistoryLogQuery(Nullable<int> subsCustId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            this.ValidateMethod("GetSubsCustItemHistoryLogQuery", parameters);
            return base.CreateQuery<SubsCustItemHistory>("GetSubsCustItemHistoryLog", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCustItemList"/> entities using the 'GetSubsCustItemLists' query method.
        /// </summary>
        public EntityQuery<SubsCustItemList> GetSubsCustItemListsQuery() {
            this.ValidateMethod("GetSubsCustItemListsQuery", null);
            return base.CreateQuery<SubsCustItemList>("GetSubsCustItemLists", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCustItemList"/> entities using the 'GetSubsCustItemListsById' query method.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'GetSubsCustItemListsById' query.</param>
        public EntityQuery<SubsCustItemList> GetSubsCustItemListsByIdQuery(int subsCustId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            this.ValidateMethod("GetSubsCustItemListsByIdQuery", parameters);
            return base.CreateQuery<SubsCustItemList>("GetSubsCustItemListsById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCustNote"/> entities using the 'GetSubsCustNotes' query method.
        /// </summary>
        public EntityQuery<SubsCustNote> GetSubsCustNotesQuery() {
            this.ValidateMethod("GetSubsCustNotesQuery", null);
            return base.CreateQuery<SubsCustNote>("GetSubsCustNotes", null, false, true);
        }
 
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCustNote"/> entities using the 'GetSubsCustNotesWithId' query method.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'GetSubsCustNotesWithId' query.</param>
        public EntityQuery<SubsCustNote> GetSubsCustNotesWithIdQuery(int subsCustId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            this.ValidateMethod("GetSubsCustNotesWithIdQuery", parameters);
            return base.CreateQuery<SubsCustNote>("GetSubsCustNotesWithId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsCust"/> entities using the 'GetSubsCusts' query method.
        /// </summary>
        public EntityQuery<SubsCust> GetSubsCustsQuery() {
            this.ValidateMethod("GetSubsCustsQuery", null);
            return base.CreateQuery<SubsCust>("GetSubsCusts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsItemList"/> entities using the 'GetSubsItemLists' query method.
        /// </summary>
        public EntityQuery<SubsItemList> GetSubsItemListsQuery() {
            this.ValidateMethod("GetSubsItemListsQuery", null);
            return base.CreateQuery<SubsItemList>("GetSubsItemLists", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PickList"/> entities using the 'GetSubsItemListsById' query method.
        /// </summary>
        /// <param name="subsId">The 'subsId' parameter of the 'GetSubsItemListsById' query.</param>
        public EntityQuery<PickList> GetSubsItemListsByIdQuery(int subsId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsId", subsId);
            this.ValidateMethod("GetSubsItemListsByIdQuery", parameters);
            return base.CreateQuery<PickList>("GetSubsItemListsById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsItem"/> entities using the 'GetSubsItems' query method.
        /// </summary>
        public EntityQuery<SubsItem> GetSubsItemsQuery() {
            this.ValidateMethod("GetSubsItemsQuery", null);
            return base.CreateQuery<SubsItem>("GetSubsItems", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SubsItem"/> entities using the 'GetSubsItemsWithId' query method.
        /// </summary>
        /// <param name="subsId">The 'subsId' parameter of the 'GetSubsItemsWithId' query.</param>
        public EntityQuery<SubsItem> GetSubsItemsWithIdQuery(int subsId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsId", subsId);
            this.ValidateMethod("GetSubsItemsWithIdQuery", parameters);
            return base.CreateQuery<SubsItem>("GetSubsItemsWithId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="wbEnumLang2"/> entities using the 'GetwbEnumLang' query method.
        /// </summary>
        /// <param name="subscustid">The 'subscustid' parameter of the 'GetwbEnumLang' query.</param>
        public EntityQuery<wbEnumLang2> GetwbEnumLangQuery(int subscustid) {
            // "subscustid" is lower case to match the GetwbEnumLang server parameter. The server
            // query is named GetwbEnumLang, while the separate GetWbEnumLangs returns a different
            // entity type.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subscustid", subscustid);
            this.ValidateMethod("GetwbEnumLangQuery", parameters);
            return base.CreateQuery<wbEnumLang2>("GetwbEnumLang", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="wbEnumLang"/> entities using the 'GetWbEnumLangs' query method.
        /// </summary>
        public EntityQuery<wbEnumLang> GetWbEnumLangsQuery() {
            this.ValidateMethod("GetWbEnumLangsQuery", null);
            return base.CreateQuery<wbEnumLang>("GetWbEnumLangs", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="wbEnum"/> entities using the 'GetWbEnums' query method.
        /// </summary>
        public EntityQuery<wbEnum> GetWbEnumsQuery() {
            this.ValidateMethod("GetWbEnumsQuery", null);
            return base.CreateQuery<wbEnum>("GetWbEnums", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SP_SubsListInvoice"/> entities using the 'ListInvoice' query method.
        /// </summary>
        /// <param name="subsID">The 'subsID' parameter of the 'ListInvoice' query.</param>
        /// <param name="calcDate">The 'calcDate' parameter of the 'ListInvoice' query.</param>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'ListInvoice' query.</param>
        /// <param name="previewOnly">The 'previewOnly' parameter of the 'ListInvoice' query.</param>
        /// <param name="invoiceDate">The 'invoiceDate' parameter of the 'ListInvoice' query.</param>
        public EntityQuery<SP_SubsListInvoice> ListInvoiceQuery(int subsID, System.DateTime calcDate, int subsCustId, bool previewOnly, Nullable<System.DateTime> invoiceDate) {
            // All five values are sent as query-string parameters of a GET request. calcDate is
            // required, while invoiceDate may be null and is then sent without a value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsID", subsID);
            parameters.Add("calcDate", calcDate);
            parameters.Add("subsCustId", subsCustId);
            // previewOnly is passed through unchanged. This proxy does not itself prevent side
            // effects when it is false, even though the query is sent with hasSideEffects set to
            // false.
            parameters.Add("previewOnly", previewOnly);
            parameters.Add("invoiceDate", invoiceDate);
            this.ValidateMethod("ListInvoiceQuery", parameters);
            return base.CreateQuery<SP_SubsListInvoice>("ListInvoice", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PickList"/> entities using the 'SubscriptionList' query method.
        /// </summary>
        public EntityQuery<PickList> SubscriptionListQuery() {
            this.ValidateMethod("SubscriptionListQuery", null);
            return base.CreateQuery<PickList>("SubscriptionList", null, false, true);
        }
        
        /// <summary>
        /// Invokes the AddSubsCust operation asynchronously.
        /// </summary>
        /// <param name="custId">The 'custId' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="subsId">The 'subsId' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="subscriptionNumber">The 'subscriptionNumber' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="startDate">The 'startDate' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="endDate">The 'endDate' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="debtorId">The 'debtorId' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="compId">The 'compId' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<int> AddSubsCust(int custId, int subsId, string subscriptionNumber, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, int debtorId, int subsCustId, int compId, Action<InvokeOperation<int>> callback, object userState) {
            // Invoke operations with a callback: the callback runs on completion whether the call
            // succeeded or failed, so it should check HasError. If an error is not marked as
            // handled, the framework rethrows it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("subsId", subsId);
            parameters.Add("subscriptionNumber", subscriptionNumber);
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            parameters.Add("debtorId", debtorId);
            parameters.Add("subsCustId", subsCustId);
            parameters.Add("compId", compId);
            this.ValidateMethod("AddSubsCust", parameters);
            // hasSideEffects is true, so the call is sent as a POST and never served from a GET
            // cache, consistent with the missing WebGet attribute on BeginAddSubsCust.
            return base.InvokeOperation<int>("AddSubsCust", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddSubsCust operation.
        /// </summary>
        /// <param name="custId">The 'custId' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="subsId">The 'subsId' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="subscriptionNumber">The 'subscriptionNumber' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="startDate">The 'startDate' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="endDate">The 'endDate' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="debtorId">The 'debtorId' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <param name="compId">The 'compId' parameter of the 'AddSubsCust' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<int> AddSubsCust(int custId, int subsId, string subscriptionNumber, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, int debtorId, int subsCustId, int compId) {
            // This overload has no callback, but it is still asynchronous: it returns at once, and
            // Value is only valid after the operation reports completion. An unhandled failure is
            // rethrown on completion.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("subsId", subsId);
            parameters.Add("subscriptionNumber", subscriptionNumber);
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            parameters.Add("debtorId", debtorId);
            parameters.Add("subsCustId", subsCustId);
            parameters.Add("compId", compId);
            this.ValidateMethod("AddSubsCust", parameters);
            // The base overload returns a non-generic InvokeOperation, so the cast restores the
            // typed result. It succeeds because typeof(int) is passed as the return type.
            return ((InvokeOperation<int>)(this.InvokeOperation("AddSubsCust", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the AddSubsCustItem operation asynchronously.
        /// </summary>
        /// <param name="subsId">The 'subsId' parameter of the 'AddSubsCustItem' invoke operation.</param>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'AddSubsCustItem' invoke operation.</param>
        /// <param name="subsItemId">The 'subsItemId' parameter of the 'AddSubsCustItem' invoke operation.</param>
        /// <param name="compId">The 'compId' parameter of the 'AddSubsCustItem' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<int> AddSubsCustItem(int subsId, int subsCustId, int subsItemId, int compId, Action<InvokeOperation<int>> callback, object userState) {
            // Adds an item line to the customer subscription identified by subsCustId under
            // company compId. The int result is whatever the server returns; this proxy attaches
            // no meaning to it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsId", subsId);
            parameters.Add("subsCustId", subsCustId);
            parameters.Add("subsItemId", subsItemId);
            parameters.Add("compId", compId);
            this.ValidateMethod("AddSubsCustItem", parameters);
            return base.InvokeOperation<int>("AddSubsCustItem", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddSubsCustItem operation.
        /// </summary>
        /// <param name="subsId">The 'subsId' parameter of the 'AddSubsCustItem' invoke operation.</param>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'AddSubsCustItem' invoke operation.</param>
        /// <param name="subsItemId">The 'subsItemId' parameter of the 'AddSubsCustItem' invoke operation.</param>
        /// <param name="compId">The 'compId' parameter of the 'AddSubsCustItem' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<int> AddSubsCustItem(int subsId, int subsCustId, int subsItemId, int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsId", subsId);
            parameters.Add("subsCustId", subsCustId);
            parameters.Add("subsItemId", subsItemId);
            parameters.Add("compId", compId);
            this.ValidateMethod("AddSubsCustItem", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("AddSubsCustItem", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation asynchronously.
        /// </summary>
        /// <param name="data">The 'data' parameter of the 'ConvertTextBytesToUTF8' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The byte array is serialised into the request body in full, so large inputs increase
            // the request size with no limit imposed here. A null array is passed through as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The 'data' parameter of the 'ConvertTextBytesToUTF8' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation asynchronously.
        /// </summary>
        /// <param name="data">The 'data' parameter of the 'ConvertTextBytesToUTF8String' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Same input as ConvertTextBytesToUTF8, but the server returns a string instead of
            // bytes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The 'data' parameter of the 'ConvertTextBytesToUTF8String' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DebtorCreate operation asynchronously.
        /// </summary>
        /// <param name="arpAccNo">The 'arpAccNo' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="arpName">The 'arpName' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="arpGroup">The 'arpGroup' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="arpContact">The 'arpContact' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="dbPayTermId">The 'dbPayTermId' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="dbVatId">The 'dbVatId' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="currencyId">The 'currencyId' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="ICID">The 'ICID' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="arpAccId">The 'arpAccId' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="dbPayModeId">The 'dbPayModeId' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="wBeSync">The 'wBeSync' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<int> DebtorCreate(string arpAccNo, string arpName, int arpGroup, string arpContact, int dbPayTermId, int dbVatId, int currencyId, int ICID, Nullable<int> arpAccId, int dbPayModeId, int wBeSync, Action<InvokeOperation<int>> callback, object userState) {
            // Eleven values are sent by name. arpAccId is the only nullable one and is sent as
            // null when unset, while every int argument is always sent, zero included.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpAccNo", arpAccNo);
            parameters.Add("arpName", arpName);
            parameters.Add("arpGroup", arpGroup);
            parameters.Add("arpContact", arpContact);
            parameters.Add("dbPayTermId", dbPayTermId);
            parameters.Add("dbVatId", dbVatId);
            parameters.Add("currencyId", currencyId);
            parameters.Add("ICID", ICID);
            parameters.Add("arpAccId", arpAccId);
            parameters.Add("dbPayModeId", dbPayModeId);
            parameters.Add("wBeSync", wBeSync);
            this.ValidateMethod("DebtorCreate", parameters);
            return base.InvokeOperation<int>("DebtorCreate", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DebtorCreate operation.
        /// </summary>
        /// <param name="arpAccNo">The 'arpAccNo' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="arpName">The 'arpName' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="arpGroup">The 'arpGroup' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="arpContact">The 'arpContact' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="dbPayTermId">The 'dbPayTermId' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="dbVatId">The 'dbVatId' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="currencyId">The 'currencyId' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="ICID">The 'ICID' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="arpAccId">The 'arpAccId' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="dbPayModeId">The 'dbPayModeId' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <param name="wBeSync">The 'wBeSync' parameter of the 'DebtorCreate' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<int> DebtorCreate(string arpAccNo, string arpName, int arpGroup, string arpContact, int dbPayTermId, int dbVatId, int currencyId, int ICID, Nullable<int> arpAccId, int dbPayModeId, int wBeSync) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpAccNo", arpAccNo);
            parameters.Add("arpName", arpName);
            parameters.Add("arpGroup", arpGroup);
            parameters.Add("arpContact", arpContact);
            parameters.Add("dbPayTermId", dbPayTermId);
            parameters.Add("dbVatId", dbVatId);
            parameters.Add("currencyId", currencyId);
            parameters.Add("ICID", ICID);
            parameters.Add("arpAccId", arpAccId);
            parameters.Add("dbPayModeId", dbPayModeId);
            parameters.Add("wBeSync", wBeSync);
            this.ValidateMethod("DebtorCreate", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("DebtorCreate", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the DelSubsCustItem operation asynchronously.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'DelSubsCustItem' invoke operation.</param>
        /// <param name="subsItemId">The 'subsItemId' parameter of the 'DelSubsCustItem' invoke operation.</param>
        /// <param name="compId">The 'compId' parameter of the 'DelSubsCustItem' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<int> DelSubsCustItem(int subsCustId, int subsItemId, int compId, Action<InvokeOperation<int>> callback, object userState) {
            // Removes one item line from a customer subscription. The server decides what the int
            // result means.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            parameters.Add("subsItemId", subsItemId);
            parameters.Add("compId", compId);
            this.ValidateMethod("DelSubsCustItem", parameters);
            return base.InvokeOperation<int>("DelSubsCustItem", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DelSubsCustItem operation.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'DelSubsCustItem' invoke operation.</param>
        /// <param name="subsItemId">The 'subsItemId' parameter of the 'DelSubsCustItem' invoke operation.</param>
        /// <param name="compId">The 'compId' parameter of the 'DelSubsCustItem' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<int> DelSubsCustItem(int subsCustId, int subsItemId, int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            parameters.Add("subsItemId", subsItemId);
            parameters.Add("compId", compId);
            this.ValidateMethod("DelSubsCustItem", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("DelSubsCustItem", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation asynchronously.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the 'GetBasicSetting' invoke operation.</param>
        /// <param name="throwException">The 'throwException' parameter of the 'GetBasicSetting' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // throwException is passed through to the server. When it causes a server exception,
            // the failure arrives as a DomainServiceFault on the operation's Error, not as an
            // exception thrown from this call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the 'GetBasicSetting' invoke operation.</param>
        /// <param name="throwException">The 'throwException' parameter of the 'GetBasicSetting' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation asynchronously.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the 'GetCompanySetting' invoke operation.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the 'GetCompanySetting' invoke operation.</param>
        /// <param name="throwException">The 'throwException' parameter of the 'GetCompanySetting' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Same as GetBasicSetting, but scoped to compId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the 'GetCompanySetting' invoke operation.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the 'GetCompanySetting' invoke operation.</param>
        /// <param name="throwException">The 'throwException' parameter of the 'GetCompanySetting' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetEmailInvoice operation asynchronously.
        /// </summary>
        /// <param name="InvoiceId">The 'InvoiceId' parameter of the 'GetEmailInvoice' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<string> GetEmailInvoice(Nullable<int> InvoiceId, Action<InvokeOperation<string>> callback, object userState) {
            // InvoiceId may be null and is sent as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("InvoiceId", InvoiceId);
            this.ValidateMethod("GetEmailInvoice", parameters);
            return base.InvokeOperation<string>("GetEmailInvoice", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetEmailInvoice operation.
        /// </summary>
        /// <param name="InvoiceId">The 'InvoiceId' parameter of the 'GetEmailInvoice' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<string> GetEmailInvoice(Nullable<int> InvoiceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("InvoiceId", InvoiceId);
            this.ValidateMethod("GetEmailInvoice", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetEmailInvoice", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation asynchronously.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the 'GetMessageByID' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the 'GetMessageByID' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation asynchronously.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the 'GetMessageByIDWithLcid' invoke operation.</param>
        /// <param name="lcid">The 'lcid' parameter of the 'GetMessageByIDWithLcid' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // lcid selects the language of the message on the server. GetMessageByID sends no lcid
            // and leaves the choice to the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the 'GetMessageByIDWithLcid' invoke operation.</param>
        /// <param name="lcid">The 'lcid' parameter of the 'GetMessageByIDWithLcid' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation asynchronously.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter of the 'GetResourceSetting' invoke operation.</param>
        /// <param name="settingId">The 'settingId' parameter of the 'GetResourceSetting' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter of the 'GetResourceSetting' invoke operation.</param>
        /// <param name="settingId">The 'settingId' parameter of the 'GetResourceSetting' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ResCreateNewContact operation asynchronously.
        /// </summary>
        /// <param name="parentResId">The 'parentResId' parameter of the 'ResCreateNewContact' invoke operation.</param>
        /// <param name="contactName">The 'contactName' parameter of the 'ResCreateNewContact' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation ResCreateNewContact(Nullable<int> parentResId, string contactName, Action<InvokeOperation> callback, object userState) {
            // The server operation returns void, so typeof(void) is passed and the callback gets a
            // non-generic InvokeOperation with no Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("parentResId", parentResId);
            parameters.Add("contactName", contactName);
            this.ValidateMethod("ResCreateNewContact", parameters);
            return base.InvokeOperation("ResCreateNewContact", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResCreateNewContact operation.
        /// </summary>
        /// <param name="parentResId">The 'parentResId' parameter of the 'ResCreateNewContact' invoke operation.</param>
        /// <param name="contactName">The 'contactName' parameter of the 'ResCreateNewContact' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation ResCreateNewContact(Nullable<int> parentResId, string contactName) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("parentResId", parentResId);
            parameters.Add("contactName", contactName);
            this.ValidateMethod("ResCreateNewContact", parameters);
            // The non-generic result is cast back to InvokeOperation. No value is produced on
            // success.
            return ((InvokeOperation)(this.InvokeOperation("ResCreateNewContact", typeof(void), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SubsCustItemListConcentrate operation asynchronously.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'SubsCustItemListConcentrate' invoke operation.</param>
        /// <param name="compId">The 'compId' parameter of the 'SubsCustItemListConcentrate' invoke operation.</param>
        /// <param name="itemId">The 'itemId' parameter of the 'SubsCustItemListConcentrate' invoke operation.</param>
        /// <param name="recordsToMerge">The 'recordsToMerge' parameter of the 'SubsCustItemListConcentrate' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<int> SubsCustItemListConcentrate(int subsCustId, int compId, int itemId, string recordsToMerge, Action<InvokeOperation<int>> callback, object userState) {
            // recordsToMerge is sent as a single string. Its format is defined by the server, and
            // nothing checks it here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            parameters.Add("compId", compId);
            parameters.Add("itemId", itemId);
            parameters.Add("recordsToMerge", recordsToMerge);
            this.ValidateMethod("SubsCustItemListConcentrate", parameters);
            return base.InvokeOperation<int>("SubsCustItemListConcentrate", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SubsCustItemListConcentrate operation.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'SubsCustItemListConcentrate' invoke operation.</param>
        /// <param name="compId">The 'compId' parameter of the 'SubsCustItemListConcentrate' invoke operation.</param>
        /// <param name="itemId">The 'itemId' parameter of the 'SubsCustItemListConcentrate' invoke operation.</param>
        /// <param name="recordsToMerge">The 'recordsToMerge' parameter of the 'SubsCustItemListConcentrate' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<int> SubsCustItemListConcentrate(int subsCustId, int compId, int itemId, string recordsToMerge) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            parameters.Add("compId", compId);
            parameters.Add("itemId", itemId);
            parameters.Add("recordsToMerge", recordsToMerge);
            this.ValidateMethod("SubsCustItemListConcentrate", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("SubsCustItemListConcentrate", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SubsCustItemListSync operation asynchronously.
        /// </summary>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<int> SubsCustItemListSync(Action<InvokeOperation<int>> callback, object userState) {
            // There are no parameters, so null is passed to both ValidateMethod and
            // InvokeOperation instead of an empty dictionary.
            this.ValidateMethod("SubsCustItemListSync", null);
            return base.InvokeOperation<int>("SubsCustItemListSync", typeof(int), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SubsCustItemListSync operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<int> SubsCustItemListSync() {
            this.ValidateMethod("SubsCustItemListSync", null);
            return ((InvokeOperation<int>)(this.InvokeOperation("SubsCustItemListSync", typeof(int), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SubsCustItemRemoveUnused operation asynchronously.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'SubsCustItemRemoveUnused' invoke operation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-supplied state object to pass to the callback method.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<int> SubsCustItemRemoveUnused(int subsCustId, Action<InvokeOperation<int>> callback, object userState) {
            // subsCustId selects the customer subscription whose unused item lines are handled by
            // the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            this.ValidateMethod("SubsCustItemRemoveUnused", parameters);
            return base.InvokeOperation<int>("SubsCustItemRemoveUnused", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SubsCustItemRemoveUnused operation.
        /// </summary>
        /// <param name="subsCustId">The 'subsCustId' parameter of the 'SubsCustItemRemoveUnused' invoke operation.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance that contains the results of the operation.</returns>
        public InvokeOperation<int> SubsCustItemRemoveUnused(int subsCustId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subsCustId", subsCustId);
            this.ValidateMethod("SubsCustItemRemoveUnused", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("SubsCustItemRemoveUnused", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates new instance of the <see cref="EntityContainer"/> that will be used by this context.
        /// </summary>
        /// <returns><see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this once to build the container on first access. Returning a
            // new container here ensures each context owns its own entity cache.
            return new SubscriptionDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Every entity type the service can return must be registered here, including types that
        /// have no set property on the context. Entities of an unregistered type in a load result
        /// cause the load to fail.
        /// </summary>
        internal sealed class SubscriptionDomainContextEntityContainer : EntityContainer {
            
            public SubscriptionDomainContextEntityContainer() {
                // PickList is read-only, and several queries share it. Results from different list
                // queries land in the same set, so the entities loaded by one query must be read
                // from that load's result rather than from the whole set.
                this.CreateEntitySet<PickList>(EntitySetOperations.None);
                // With EntitySetOperations.All, entities may be added, edited and removed, and
                // those changes are sent through SubmitChanges.
                this.CreateEntitySet<ArpAccGrp>(EntitySetOperations.All);
                // ArpAccount1, CompPx, DimensionPx, Emp, NameList, Ress, SubPx and SubsItemPx have
                // no property on the context. They are registered so that associated entities
                // returned with other results can be attached.
                this.CreateEntitySet<ArpAccount1>(EntitySetOperations.None);
                this.CreateEntitySet<ArpVat>(EntitySetOperations.All);
                this.CreateEntitySet<Attribute>(EntitySetOperations.All);
                this.CreateEntitySet<AttributeDetail>(EntitySetOperations.None);
                this.CreateEntitySet<CompPx>(EntitySetOperations.None);
                this.CreateEntitySet<CompText>(EntitySetOperations.None);
                // Add is left out on purpose, so calling Add on the Contacts set throws.
                this.CreateEntitySet<Contact>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<Country>(EntitySetOperations.None);
                this.CreateEntitySet<Currency>(EntitySetOperations.All);
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionDetailNameList>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionPx>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionSetupView>(EntitySetOperations.None);
                this.CreateEntitySet<Emp>(EntitySetOperations.None);
                // Remove only: entities can be taken out of this set and the removal submitted,
                // but new or edited entities cannot be.
                this.CreateEntitySet<GetSubsCustDimensionsResult>(EntitySetOperations.Remove);
                this.CreateEntitySet<JobInvoice>(EntitySetOperations.All);
                this.CreateEntitySet<Lang>(EntitySetOperations.All);
                this.CreateEntitySet<NameList>(EntitySetOperations.None);
                this.CreateEntitySet<PayModeDb>(EntitySetOperations.All);
                this.CreateEntitySet<PayTerm>(EntitySetOperations.All);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<Ress1>(EntitySetOperations.None);
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.All);
                this.CreateEntitySet<SP_SubsListInvoice>(EntitySetOperations.All);
                this.CreateEntitySet<Sub>(EntitySetOperations.All);
                this.CreateEntitySet<SubPx>(EntitySetOperations.None);
                this.CreateEntitySet<SubsCust>(EntitySetOperations.All);
                this.CreateEntitySet<SubsCust2>(EntitySetOperations.None);
                this.CreateEntitySet<SubsCustAttr>(EntitySetOperations.All);
                this.CreateEntitySet<SubsCustAttribute>(EntitySetOperations.All);
                this.CreateEntitySet<SubsCustCommission>(EntitySetOperations.All);
                this.CreateEntitySet<SubsCustCommissionDetail>(EntitySetOperations.All);
                this.CreateEntitySet<SubsCustDim>(EntitySetOperations.All);
                this.CreateEntitySet<SubsCustInvoice>(EntitySetOperations.All);
                // This view and the item history are read-only on the client.
                this.CreateEntitySet<SubsCustInvoiceView>(EntitySetOperations.None);
                this.CreateEntitySet<SubsCustItemHistory>(EntitySetOperations.None);
                this.CreateEntitySet<SubsCustItemList>(EntitySetOperations.All);
                this.CreateEntitySet<SubsCustNote>(EntitySetOperations.All);
                this.CreateEntitySet<SubsItem>(EntitySetOperations.All);
                this.CreateEntitySet<SubsItemList>(EntitySetOperations.All);
                this.CreateEntitySet<SubsItemPx>(EntitySetOperations.None);
                this.CreateEntitySet<wbEnum>(EntitySetOperations.All);
                this.CreateEntitySet<wbEnumLang>(EntitySetOperations.All);
                this.CreateEntitySet<wbEnumLang2>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Contract corresponding to the 'SubscriptionDomainService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ISubscriptionDomainServiceContract {
            
            /// <summary>
            /// Invoke operations carry no WebGet attribute and are therefore sent as POST.
            /// AsyncPattern=true pairs each Begin method with the End method that follows it.
            /// </summary>
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/AddSubsCust", ReplyAction="http://tempuri.org/SubscriptionDomainService/AddSubsCustResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/AddSubsCustDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddSubsCust(int custId, int subsId, string subscriptionNumber, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, int debtorId, int subsCustId, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int result of the call, or throws the DomainServiceFault sent by the
            /// server.
            /// </summary>
            int EndAddSubsCust(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/AddSubsCustItem", ReplyAction="http://tempuri.org/SubscriptionDomainService/AddSubsCustItemResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/AddSubsCustItemDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddSubsCustItem(int subsId, int subsCustId, int subsItemId, int compId, System.AsyncCallback callback, object asyncState);
            
            int EndAddSubsCustItem(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query be sent as an HTTP GET, with its parameters and any composed
            /// query operators in the URL.
            /// </summary>
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/ArpAccountList", ReplyAction="http://tempuri.org/SubscriptionDomainService/ArpAccountListResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/ArpAccountListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpAccountList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PickList> EndArpAccountList(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/AttributeList", ReplyAction="http://tempuri.org/SubscriptionDomainService/AttributeListResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/AttributeListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAttributeList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PickList> EndAttributeList(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/CommissionTypeList", ReplyAction="http://tempuri.org/SubscriptionDomainService/CommissionTypeListResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/CommissionTypeListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCommissionTypeList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PickList> EndCommissionTypeList(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/CompanyList", ReplyAction="http://tempuri.org/SubscriptionDomainService/CompanyListResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/CompanyListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCompanyList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PickList> EndCompanyList(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SubscriptionDomainService/ConvertTextBytesToUTF8Response", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The fault Action is split across two string literals. The trailing empty string adds
            /// nothing, so the joined value is the same as a single literal.
            /// </summary>
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SubscriptionDomainService/ConvertTextBytesToUTF8StringResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/CountryList", ReplyAction="http://tempuri.org/SubscriptionDomainService/CountryListResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/CountryListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCountryList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Country> EndCountryList(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/CurrencyList", ReplyAction="http://tempuri.org/SubscriptionDomainService/CurrencyListResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/CurrencyListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCurrencyList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PickList> EndCurrencyList(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/CustomerList", ReplyAction="http://tempuri.org/SubscriptionDomainService/CustomerListResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/CustomerListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCustomerList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Cust> EndCustomerList(System.IAsyncResult result);
            
            /// <summary>
            /// Parameter names in Begin methods are how the values are serialised by name, so they
            /// must match the keys used in the context method.
            /// </summary>
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/CustomerProjectList", ReplyAction="http://tempuri.org/SubscriptionDomainService/CustomerProjectListResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/CustomerProjectListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCustomerProjectList(int custId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PickList> EndCustomerProjectList(System.IAsyncResult result);
            
            /// <summary>
            /// Write operation sent as a POST. The parameter order here must match the server
            /// signature, while the context passes values by name.
            /// </summary>
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/DebtorCreate", ReplyAction="http://tempuri.org/SubscriptionDomainService/DebtorCreateResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/DebtorCreateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDebtorCreate(string arpAccNo, string arpName, int arpGroup, string arpContact, int dbPayTermId, int dbVatId, int currencyId, int ICID, Nullable<int> arpAccId, int dbPayModeId, int wBeSync, System.AsyncCallback callback, object asyncState);
            
            int EndDebtorCreate(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/DebtorList", ReplyAction="http://tempuri.org/SubscriptionDomainService/DebtorListResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/DebtorListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDebtorList(int custId, int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PickList> EndDebtorList(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/DeliveryAddrSourceList", ReplyAction="http://tempuri.org/SubscriptionDomainService/DeliveryAddrSourceListResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/DeliveryAddrSourceListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeliveryAddrSourceList(int custId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PickList> EndDeliveryAddrSourceList(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/DeliveryTypeList", ReplyAction="http://tempuri.org/SubscriptionDomainService/DeliveryTypeListResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/DeliveryTypeListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeliveryTypeList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PickList> EndDeliveryTypeList(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/DelSubsCustItem", ReplyAction="http://tempuri.org/SubscriptionDomainService/DelSubsCustItemResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/DelSubsCustItemDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDelSubsCustItem(int subsCustId, int subsItemId, int compId, System.AsyncCallback callback, object asyncState);
            
            int EndDelSubsCustItem(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/DimensionList", ReplyAction="http://tempuri.org/SubscriptionDomainService/DimensionListResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/DimensionListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDimensionList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PickList> EndDimensionList(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetActiveAttributes", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetActiveAttributesResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetActiveAttributesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetActiveAttributes(int subsCustId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Attribute> EndGetActiveAttributes(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetActivityAttributes", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetActivityAttributesResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetActivityAttributesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetActivityAttributes(Nullable<int> subsCustId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCustAttr> EndGetActivityAttributes(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetArpAccGrps", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetArpAccGrpsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetArpAccGrpsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccGrps(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ArpAccGrp> EndGetArpAccGrps(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetArpVats", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetArpVatsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetArpVatsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpVats(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ArpVat> EndGetArpVats(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetAttributeDetail", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetAttributeDetailResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetAttributeDetailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAttributeDetail(System.AsyncCallback callback, object asyncState);
            
            QueryResult<AttributeDetail> EndGetAttributeDetail(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetAttributes", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetAttributesResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetAttributesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAttributes(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Attribute> EndGetAttributes(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetBasicSettingResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetCompanySettingResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetCompText", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetCompTextResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetCompTextDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompText(int companyId, int textId, int lcid, System.AsyncCallback callback, object asyncState);
            
            QueryResult<CompText> EndGetCompText(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetContacts", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetContactsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetContactsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetContacts(int custId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Contact> EndGetContacts(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetCreatedJobInvoices", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetCreatedJobInvoicesResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetCreatedJobInvoicesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCreatedJobInvoices(Nullable<int> invId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobInvoice> EndGetCreatedJobInvoices(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetCurrencies", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetCurrenciesResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetCurrenciesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrencies(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Currency> EndGetCurrencies(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetCusts", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetCustsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetCustsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCusts(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Cust> EndGetCusts(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetDimensionDetail", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetDimensionDetailResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetDimensionDetailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDimensionDetail(int DimNum, int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<DimensionDetailNameList> EndGetDimensionDetail(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetDimensionDetailList", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetDimensionDetailListResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetDimensionDetailListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDimensionDetailList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<DimensionDetailNameList> EndGetDimensionDetailList(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetDimensionSetupView", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetDimensionSetupViewResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetDimensionSetupViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDimensionSetupView(int CustId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<DimensionSetupView> EndGetDimensionSetupView(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetEmail", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetEmailResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetEmailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmail(int subscustid, System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCust2> EndGetEmail(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetEmailInvoice", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetEmailInvoiceResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetEmailInvoiceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmailInvoice(Nullable<int> InvoiceId, System.AsyncCallback callback, object asyncState);
            
            string EndGetEmailInvoice(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetEnums", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetEnumsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetEnumsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEnums(int id, int valnum, System.AsyncCallback callback, object asyncState);
            
            QueryResult<wbEnum> EndGetEnums(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetIntervals", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetIntervalsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetIntervalsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetIntervals(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PickList> EndGetIntervals(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetJobInvoices", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetJobInvoicesResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetJobInvoicesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobInvoices(System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobInvoice> EndGetJobInvoices(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetLangs", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetLangsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetLangsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLangs(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Lang> EndGetLangs(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetMessageByIDResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetMessageByIDWithLcidResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetPayModeDbs", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetPayModeDbsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetPayModeDbsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeDbs(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PayModeDb> EndGetPayModeDbs(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetPayTerms", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetPayTermsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetPayTermsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayTerms(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PayTerm> EndGetPayTerms(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetResourceSettingResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetRess1s", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetRess1sResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetRess1sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRess1s(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Ress1> EndGetRess1s(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetRessProjekters", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetRessProjektersResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetRessProjektersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessProjekters(System.AsyncCallback callback, object asyncState);
            
            QueryResult<RessProjekter> EndGetRessProjekters(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSP_SubsListInvoices", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSP_SubsListInvoicesResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSP_SubsListInvoicesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSP_SubsListInvoices(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SP_SubsListInvoice> EndGetSP_SubsListInvoices(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubs", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubs(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Sub> EndGetSubs(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustAttributes", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsCustAttributesResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustAttributesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsCustAttributes(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCustAttribute> EndGetSubsCustAttributes(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustAttributesWithId", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsCustAttributesWithIdResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustAttributesWithIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsCustAttributesWithId(int subsCustId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCustAttribute> EndGetSubsCustAttributesWithId(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustCommission", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsCustCommissionResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustCommissionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsCustCommission(int subsCustId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCustCommission> EndGetSubsCustCommission(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustCommissionDetail", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsCustCommissionDetailResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustCommissionDetailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsCustCommissionDetail(int commissionId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCustCommissionDetail> EndGetSubsCustCommissionDetail(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustDim", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsCustDimResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustDimDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsCustDim(int subsCustId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCustDim> EndGetSubsCustDim(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustDimension", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsCustDimensionResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustDimensionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsCustDimension(Nullable<int> subsCustId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<GetSubsCustDimensionsResult> EndGetSubsCustDimension(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustInvoices", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsCustInvoicesResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustInvoicesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsCustInvoices(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCustInvoice> EndGetSubsCustInvoices(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustInvoicesById", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsCustInvoicesByIdResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustInvoicesByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsCustInvoicesById(int subsCustId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCustInvoiceView> EndGetSubsCustInvoicesById(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustItemHistoryLog", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsCustItemHistoryLogResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustItemHistoryLogDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsCustItemHistoryLog(Nullable<int> subsCustId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCustItemHistory> EndGetSubsCustItemHistoryLog(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustItemLists", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsCustItemListsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustItemListsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsCustItemLists(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCustItemList> EndGetSubsCustItemLists(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustItemListsById", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsCustItemListsByIdResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustItemListsByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsCustItemListsById(int subsCustId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCustItemList> EndGetSubsCustItemListsById(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustNotes", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsCustNotesResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustNotesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsCustNotes(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCustNote> EndGetSubsCustNotes(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustNotesWithId", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsCustNotesWithIdResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustNotesWithIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsCustNotesWithId(int subsCustId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCustNote> EndGetSubsCustNotesWithId(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsCusts", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsCustsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsCustsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsCusts(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsCust> EndGetSubsCusts(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsItemLists", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsItemListsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsItemListsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsItemLists(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsItemList> EndGetSubsItemLists(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsItemListsById", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsItemListsByIdResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsItemListsByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsItemListsById(int subsId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PickList> EndGetSubsItemListsById(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsItems", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsItemsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsItemsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsItems(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsItem> EndGetSubsItems(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetSubsItemsWithId", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetSubsItemsWithIdResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetSubsItemsWithIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsItemsWithId(int subsId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<SubsItem> EndGetSubsItemsWithId(System.IAsyncResult result);
            
            /// <summary>
            /// Attribute order does not matter to WCF, so WebGet listed after FaultContract behaves
            /// the same as elsewhere.
            /// </summary>
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetwbEnumLang", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetwbEnumLangResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetwbEnumLangDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetwbEnumLang(int subscustid, System.AsyncCallback callback, object asyncState);
            
            QueryResult<wbEnumLang2> EndGetwbEnumLang(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetWbEnumLangs", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetWbEnumLangsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetWbEnumLangsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetWbEnumLangs(System.AsyncCallback callback, object asyncState);
            
            QueryResult<wbEnumLang> EndGetWbEnumLangs(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/GetWbEnums", ReplyAction="http://tempuri.org/SubscriptionDomainService/GetWbEnumsResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/GetWbEnumsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetWbEnums(System.AsyncCallback callback, object asyncState);
            
            QueryResult<wbEnum> EndGetWbEnums(System.IAsyncResult result);
            
            /// <summary>
            /// Carries WebGet like the other queries, so all ListInvoice arguments, including the
            /// dates, are encoded in the request URL.
            /// </summary>
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/ListInvoice", ReplyAction="http://tempuri.org/SubscriptionDomainService/ListInvoiceResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/ListInvoiceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginListInvoice(int subsID, System.DateTime calcDate, int subsCustId, bool previewOnly, Nullable<System.DateTime> invoiceDate, System.AsyncCallback callback, object asyncState);
            
            QueryResult<SP_SubsListInvoice> EndListInvoice(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/ResCreateNewContact", ReplyAction="http://tempuri.org/SubscriptionDomainService/ResCreateNewContactResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/ResCreateNewContactDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResCreateNewContact(Nullable<int> parentResId, string contactName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void result: End only completes the call, or throws the server fault.
            /// </summary>
            void EndResCreateNewContact(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/SubscriptionList", ReplyAction="http://tempuri.org/SubscriptionDomainService/SubscriptionListResponse", AsyncPattern=true)]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/SubscriptionListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubscriptionList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PickList> EndSubscriptionList(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/SubsCustItemListConcentrate", ReplyAction="http://tempuri.org/SubscriptionDomainService/SubsCustItemListConcentrateResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/SubsCustItemListConcentrateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubsCustItemListConcentrate(int subsCustId, int compId, int itemId, string recordsToMerge, System.AsyncCallback callback, object asyncState);
            
            int EndSubsCustItemListConcentrate(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/SubsCustItemListSync", ReplyAction="http://tempuri.org/SubscriptionDomainService/SubsCustItemListSyncResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/SubsCustItemListSyncDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubsCustItemListSync(System.AsyncCallback callback, object asyncState);
            
            int EndSubsCustItemListSync(System.IAsyncResult result);
            
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/SubsCustItemRemoveUnused", ReplyAction="http://tempuri.org/SubscriptionDomainService/SubsCustItemRemoveUnusedResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/SubsCustItemRemoveUnusedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubsCustItemRemoveUnused(int subsCustId, System.AsyncCallback callback, object asyncState);
            
            int EndSubsCustItemRemoveUnused(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges sends every pending add, edit and remove from the sets registered with
            /// operations, as one change set. The returned entries carry server-generated values
            /// and errors back to the client entities.
            /// </summary>
            [OperationContractAttribute(Action="http://tempuri.org/SubscriptionDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SubscriptionDomainService/SubmitChangesResponse", AsyncPattern=true)]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SubscriptionDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries are matched to the submitted ones so that keys and other values
            /// set by the server are merged into the client entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
