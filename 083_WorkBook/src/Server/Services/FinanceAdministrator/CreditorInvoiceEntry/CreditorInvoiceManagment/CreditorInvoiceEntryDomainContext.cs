/*
 * Gives the creditor invoice management screens a WCF RIA Services client for one domain service.
 * The context owns a container of typed entity sets. It builds named queries and invoke operations
 * from parameter dictionaries and sends them through a DomainClient bound to the nested service
 * contract. A query method only describes a call: entities arrive when a caller passes the query
 * to Load, and they are merged into the set of their type. Invoke methods send at once and return
 * an operation whose Completed event, Error and Value carry the outcome. Edits made to the four
 * editable sets go back through the contract's SubmitChanges pair.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;

    /// <summary>
    /// The 'CreditorInvoiceEntryDomainContext' DomainContext of the creditor invoice management views, in the generated
    /// form, for the operations of CreditorInvoiceEntryDomainService (095, CreditorInvoiceManagment) that its callers use.
    /// </summary>
    public sealed class CreditorInvoiceEntryDomainContext : DomainContext {

        /// <summary>
        /// The relative .svc path is the service's full namespace and type name with dots turned
        /// into hyphens. WebDomainClient resolves it against the application's host address. If the
        /// server-side service is renamed or moved to another namespace, this path must change with
        /// it or every call fails to reach the service.
        /// </summary>
        public CreditorInvoiceEntryDomainContext()
            : this(new WebDomainClient<ICreditorInvoiceEntryDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-CreditorInvoiceEntry-CreditorInvoiceManagment-CreditorInvoiceEntryDomainService.svc", System.UriKind.Relative))) {
        }

        /// <summary>
        /// Uses the same channel type as the default constructor but with a caller-supplied
        /// address, which may be absolute or relative. The contract stays the nested interface, so
        /// the service at that address must expose the same operation and parameter names.
        /// </summary>
        public CreditorInvoiceEntryDomainContext(System.Uri serviceUri)
            : this(new WebDomainClient<ICreditorInvoiceEntryDomainServiceContract>(serviceUri)) {
        }

        /// <summary>
        /// Every other constructor ends here. The base DomainContext keeps this client and asks
        /// CreateEntityContainer for its sets, so any DomainClient that speaks the nested contract
        /// can be passed in.
        /// </summary>
        public CreditorInvoiceEntryDomainContext(DomainClient domainClient)
            : base(domainClient) {
        }

        /// <summary>
        /// Filled by loading GetAccrualDetailQuery or GetAccrualSuggestionQuery. Both return
        /// AccrualDetail, so rows from the two queries share this one set and are matched by entity
        /// key. The container allows Edit here, so loaded rows can be changed and submitted, but
        /// not added or removed.
        /// </summary>
        public EntitySet<AccrualDetail> AccrualDetails {
            get {
                // GetEntitySet finds the set the container made for this type and throws if there
                // is none. Every property in this group therefore needs a matching CreateEntitySet
                // line in CreditorInvoiceEntryDomainContextEntityContainer.
                return base.EntityContainer.GetEntitySet<AccrualDetail>();
            }
        }

        /// <summary>
        /// Loaded by GetActVatQuery. The set was created with EntitySetOperations.None, so its
        /// entities are read-only on the client, and any add, remove or property change throws.
        /// </summary>
        public EntitySet<ActVat> ActVats {
            get {
                return base.EntityContainer.GetEntitySet<ActVat>();
            }
        }

        /// <summary>
        /// Loaded by GetArpAccountQuery. Loads with different compId, isBlocked or type values all
        /// land in this one set. A view that wants only one load's rows reads them from the load
        /// operation's Entities or clears the set first.
        /// </summary>
        public EntitySet<ArpAccount> ArpAccounts {
            get {
                return base.EntityContainer.GetEntitySet<ArpAccount>();
            }
        }

        /// <summary>
        /// Read-only set filled by GetArpVatQuery. With the default LoadBehavior, a reload keeps
        /// the values already cached for keys that are present. Server-side changes to those rows
        /// therefore show only with a refreshing load behavior or after the set is cleared.
        /// </summary>
        public EntitySet<ArpVat> ArpVats {
            get {
                return base.EntityContainer.GetEntitySet<ArpVat>();
            }
        }

        /// <summary>
        /// Read-only set filled by GetCountryCountyQuery. That query takes no arguments, so one
        /// load brings the whole list the service returns.
        /// </summary>
        public EntitySet<CountryCounty> CountryCounties {
            get {
                return base.EntityContainer.GetEntitySet<CountryCounty>();
            }
        }

        /// <summary>
        /// Read-only lookup set from the parameterless GetCountryStateQuery. Loading it twice adds
        /// no duplicates, because entities with the same key are merged into one instance.
        /// </summary>
        public EntitySet<CountryState> CountryStates {
            get {
                return base.EntityContainer.GetEntitySet<CountryState>();
            }
        }

        /// <summary>
        /// Read-only set from GetCurrenciesQuery. Unlike CurrencyCodeLists, whose query takes a
        /// compId, it is filled without naming a company.
        /// </summary>
        public EntitySet<Currency> Currencies {
            get {
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }

        /// <summary>
        /// Filled by CurrencyIsoCodeListQuery, whose name has no Get prefix. The operation that is
        /// sent is still the method name without the Query suffix.
        /// </summary>
        public EntitySet<CurrencyCodeList> CurrencyCodeLists {
            get {
                return base.EntityContainer.GetEntitySet<CurrencyCodeList>();
            }
        }

        /// <summary>
        /// Read-only set loaded by GetVoucherNotificationListQuery. The invoice ids for that query
        /// travel as one string, vendInvIds, not as a collection, so their format is a matter
        /// between the caller and the service.
        /// </summary>
        public EntitySet<EmployeeEmailNotification> EmployeeEmailNotifications {
            get {
                return base.EntityContainer.GetEntitySet<EmployeeEmailNotification>();
            }
        }

        /// <summary>
        /// Read-only set from GetFinAccountForACBQuery. That query's compId is a plain int, so a
        /// company must be known before the query can be built.
        /// </summary>
        public EntitySet<FinAccount> FinAccounts {
            get {
                return base.EntityContainer.GetEntitySet<FinAccount>();
            }
        }

        /// <summary>
        /// Read-only set from GetCreditorListQuery. The entity type is named after the query's
        /// result, and the query's single parameter is spelled CompId with a capital C on both the
        /// dictionary and the contract.
        /// </summary>
        public EntitySet<GetCreditorListResult> GetCreditorListResults {
            get {
                return base.EntityContainer.GetEntitySet<GetCreditorListResult>();
            }
        }

        /// <summary>
        /// Read-only set from the parameterless GetJobGetActivityExternalPurchaseListQuery. Each
        /// load merges into what earlier loads left here.
        /// </summary>
        public EntitySet<JobGetActivityExternalPurchaseList> JobGetActivityExternalPurchaseLists {
            get {
                return base.EntityContainer.GetEntitySet<JobGetActivityExternalPurchaseList>();
            }
        }

        /// <summary>
        /// Read-only set from GetJobNameListQuery, which takes a compId that may be null.
        /// </summary>
        public EntitySet<JobNameList> JobNameLists {
            get {
                return base.EntityContainer.GetEntitySet<JobNameList>();
            }
        }

        /// <summary>
        /// Read-only set from GetJobReqListQuery. Like JobNameLists, it is filled by a query with a
        /// nullable compId.
        /// </summary>
        public EntitySet<JobReqList> JobReqLists {
            get {
                return base.EntityContainer.GetEntitySet<JobReqList>();
            }
        }

        /// <summary>
        /// Filled by GetVouchNoQuery, which is built as not composable. The caller loads it exactly
        /// as built and reads the returned NewVoucherInfo from the load result. The set itself is
        /// read-only.
        /// </summary>
        public EntitySet<NewVoucherInfo> NewVoucherInfos {
            get {
                return base.EntityContainer.GetEntitySet<NewVoucherInfo>();
            }
        }

        /// <summary>
        /// Read-only set from GetPayModeListQuery. The query says PayMode while the entity says
        /// PayMethod, so search for both names when tracing where these rows come from.
        /// </summary>
        public EntitySet<PayMethod> PayMethods {
            get {
                return base.EntityContainer.GetEntitySet<PayMethod>();
            }
        }

        /// <summary>
        /// Read-only set from the parameterless GetSalesTaxCodeQuery.
        /// </summary>
        public EntitySet<SalesTaxCode> SalesTaxCodes {
            get {
                return base.EntityContainer.GetEntitySet<SalesTaxCode>();
            }
        }

        /// <summary>
        /// Read-only set from GetVatHeadersQuery, which needs a non-null compId.
        /// </summary>
        public EntitySet<VatHdr> VatHdrs {
            get {
                return base.EntityContainer.GetEntitySet<VatHdr>();
            }
        }

        /// <summary>
        /// Filled by GetVendInvAllCompsQuery. The set allows Edit only, so loaded invoices can be
        /// changed and submitted. Add throws, which leaves invoke operations such as
        /// CustomAddVendInv as this context's way to ask the server for new invoice rows.
        /// </summary>
        public EntitySet<VendInv> VendInvs {
            get {
                return base.EntityContainer.GetEntitySet<VendInv>();
            }
        }

        /// <summary>
        /// Read-only set from GetVendInvApproveListQuery, whose compId may be null.
        /// </summary>
        public EntitySet<VendInvApproveList> VendInvApproveLists {
            get {
                return base.EntityContainer.GetEntitySet<VendInvApproveList>();
            }
        }

        /// <summary>
        /// Filled by GetVendInvDtlQuery. This is the only set here that allows Remove as well as
        /// Edit, so detail lines can be deleted on the client, and the deletions reach the server
        /// with the next SubmitChanges.
        /// </summary>
        public EntitySet<VendInvDtl> VendInvDtls {
            get {
                return base.EntityContainer.GetEntitySet<VendInvDtl>();
            }
        }

        /// <summary>
        /// Read-only set from GetVendInvDtlAccountListQuery.
        /// </summary>
        public EntitySet<VendInvDtlAccountList> VendInvDtlAccountLists {
            get {
                return base.EntityContainer.GetEntitySet<VendInvDtlAccountList>();
            }
        }

        /// <summary>
        /// Filled by GetSalesTaxForVendInvDtlQuery and editable, so sales tax rows can be changed
        /// and submitted. ResetSalesTaxForVendInvDtl acts on the server instead: rows already
        /// loaded here keep their old values until a load replaces them.
        /// </summary>
        public EntitySet<VendInvDtlSalesTax> VendInvDtlSalesTaxes {
            get {
                return base.EntityContainer.GetEntitySet<VendInvDtlSalesTax>();
            }
        }

        /// <summary>
        /// Read-only set from GetVoucherMailQuery. Changes to the voucher mail text cannot go
        /// through this set; SaveVoucherMail sends the subject and content directly.
        /// </summary>
        public EntitySet<wbStdDescription> wbStdDescriptions {
            get {
                return base.EntityContainer.GetEntitySet<wbStdDescription>();
            }
        }
        /// <summary>
        /// Builds the invoice list query. All twelve arguments go into the dictionary under the
        /// parameter names of the contract's BeginGetVendInvAllComps, because the service binds
        /// them by name. Example: vouchType [1], vouchStatus [2, 3], from and to null, and both
        /// hold flags false. That gives twelve entries, nulls included, and one GET call named
        /// GetVendInvAllComps.
        /// </summary>
        public EntityQuery<VendInv> GetVendInvAllCompsQuery(IEnumerable<int> vouchType, IEnumerable<int> vouchStatus, System.Nullable<DateTime> from, System.Nullable<DateTime> to, System.Nullable<int> creditorId, System.Nullable<int> apporverId, string vouchNo, string invoiceNo, string comment, string specificVoucher, bool ApprovalOnHold, bool PaymentOnHold) {
            // Each call gets a fresh dictionary, so one query object never shares its arguments
            // with another. Dictionary.Add throws on a repeated key, which keeps every name here
            // unique.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("vouchType", vouchType);
            parameters.Add("vouchStatus", vouchStatus);
            parameters.Add("from", from);
            parameters.Add("to", to);
            parameters.Add("creditorId", creditorId);
            // The key must keep the spelling apporverId that BeginGetVendInvAllComps uses.
            // Changing it on one side only breaks the match between argument and parameter.
            parameters.Add("apporverId", apporverId);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("invoiceNo", invoiceNo);
            parameters.Add("comment", comment);
            parameters.Add("specificVoucher", specificVoucher);
            // The two hold flags are plain bools, so every call states both, and false is sent as
            // a value rather than left out.
            parameters.Add("ApprovalOnHold", ApprovalOnHold);
            parameters.Add("PaymentOnHold", PaymentOnHold);
            // ValidateMethod checks the arguments against any validation attributes on the method
            // named by this string and throws before anything is sent. The string has to stay
            // equal to the method's own name.
            this.ValidateMethod("GetVendInvAllCompsQuery", parameters);
            // The arguments are, in order: the operation name (the method name without Query), the
            // parameters, hasSideEffects false, and isComposable true. hasSideEffects false lets
            // the call go as an HTTP GET, which matches the contract's WebGet. isComposable true
            // lets callers append Where, OrderBy, Skip or Take before loading, and the service
            // applies them.
            return base.CreateQuery<VendInv>("GetVendInvAllComps", parameters, false, true);
        }

        /// <summary>
        /// refType and refId are required ints and accrualMonths is nullable. AccrualCheck and
        /// AccrualReset take the same refType and refId pair under the same names.
        /// </summary>
        public EntityQuery<AccrualDetail> GetAccrualDetailQuery(int refType, int refId, System.Nullable<int> accrualMonths) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("accrualMonths", accrualMonths);
            this.ValidateMethod("GetAccrualDetailQuery", parameters);
            return base.CreateQuery<AccrualDetail>("GetAccrualDetail", parameters, false, true);
        }

        /// <summary>
        /// Differs from GetAccrualDetailQuery in two ways: accrualMonths is a required int, and a
        /// nullable firstPeriodDate is added. Both queries fill AccrualDetails, so whatever they
        /// return merges there by key.
        /// </summary>
        public EntityQuery<AccrualDetail> GetAccrualSuggestionQuery(int refType, int refId, int accrualMonths, System.Nullable<DateTime> firstPeriodDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("accrualMonths", accrualMonths);
            parameters.Add("firstPeriodDate", firstPeriodDate);
            this.ValidateMethod("GetAccrualSuggestionQuery", parameters);
            return base.CreateQuery<AccrualDetail>("GetAccrualSuggestion", parameters, false, true);
        }

        /// <summary>
        /// Takes no arguments. ValidateMethod and CreateQuery both accept a null dictionary here,
        /// where the other parameterless queries pass an empty one; both forms send no arguments.
        /// </summary>
        public EntityQuery<Currency> GetCurrenciesQuery() {
            this.ValidateMethod("GetCurrenciesQuery", null);
            return base.CreateQuery<Currency>("GetCurrencies", null, false, true);
        }

        /// <summary>
        /// Needs a single required compId. The method keeps the upper-case ACB, and the operation
        /// sent is GetFinAccountForACB.
        /// </summary>
        public EntityQuery<FinAccount> GetFinAccountForACBQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinAccountForACBQuery", parameters);
            return base.CreateQuery<FinAccount>("GetFinAccountForACB", parameters, false, true);
        }

        /// <summary>
        /// compId may be null, while isBlocked and type are plain values that every load must
        /// state. type is a bare int whose accepted values the service decides.
        /// </summary>
        public EntityQuery<ArpAccount> GetArpAccountQuery(System.Nullable<int> compId, bool isBlocked, int type) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("isBlocked", isBlocked);
            parameters.Add("type", type);
            this.ValidateMethod("GetArpAccountQuery", parameters);
            return base.CreateQuery<ArpAccount>("GetArpAccount", parameters, false, true);
        }

        /// <summary>
        /// Built the same way as GetActVatQuery below, with one nullable compId. The two differ
        /// only in operation name and entity type, so mixing them up compiles but fills the other
        /// set.
        /// </summary>
        public EntityQuery<ArpVat> GetArpVatQuery(System.Nullable<int> compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetArpVatQuery", parameters);
            return base.CreateQuery<ArpVat>("GetArpVat", parameters, false, true);
        }

        /// <summary>
        /// For a compId of 5, the dictionary holds one entry, compId = 5, and the call is a GET of
        /// GetActVat. With null, the entry is still added and holds null.
        /// </summary>
        public EntityQuery<ActVat> GetActVatQuery(System.Nullable<int> compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetActVatQuery", parameters);
            return base.CreateQuery<ActVat>("GetActVat", parameters, false, true);
        }

        /// <summary>
        /// Dropping Query from the method name gives CurrencyIsoCodeList, the operation name sent
        /// here and the name of the Begin/End pair in the contract. That link is how the channel
        /// finds the call, so a rename must be made in all three places.
        /// </summary>
        public EntityQuery<CurrencyCodeList> CurrencyIsoCodeListQuery(System.Nullable<int> compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("CurrencyIsoCodeListQuery", parameters);
            return base.CreateQuery<CurrencyCodeList>("CurrencyIsoCodeList", parameters, false, true);
        }

        /// <summary>
        /// The argument is named CompId, not compId. Because parameters are matched by name, the
        /// key must keep the capital C to match BeginGetCreditorList.
        /// </summary>
        public EntityQuery<GetCreditorListResult> GetCreditorListQuery(int CompId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("CompId", CompId);
            this.ValidateMethod("GetCreditorListQuery", parameters);
            return base.CreateQuery<GetCreditorListResult>("GetCreditorList", parameters, false, true);
        }

        /// <summary>
        /// Builds an empty dictionary and sends no arguments, so the result is the full list the
        /// service gives. The query is composable, so a caller can still narrow it with Where
        /// before loading.
        /// </summary>
        public EntityQuery<JobGetActivityExternalPurchaseList> GetJobGetActivityExternalPurchaseListQuery() {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            this.ValidateMethod("GetJobGetActivityExternalPurchaseListQuery", parameters);
            return base.CreateQuery<JobGetActivityExternalPurchaseList>("GetJobGetActivityExternalPurchaseList", parameters, false, true);
        }

        /// <summary>
        /// The nullable compId is passed through unchanged, and the result merges into
        /// JobNameLists.
        /// </summary>
        public EntityQuery<JobNameList> GetJobNameListQuery(System.Nullable<int> compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetJobNameListQuery", parameters);
            return base.CreateQuery<JobNameList>("GetJobNameList", parameters, false, true);
        }

        /// <summary>
        /// Same shape as GetJobNameListQuery: one nullable compId, a GET, and composable.
        /// </summary>
        public EntityQuery<JobReqList> GetJobReqListQuery(System.Nullable<int> compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetJobReqListQuery", parameters);
            return base.CreateQuery<JobReqList>("GetJobReqList", parameters, false, true);
        }

        /// <summary>
        /// Sends no arguments. The entities that come back are PayMethod, not a type named after
        /// the pay mode list.
        /// </summary>
        public EntityQuery<PayMethod> GetPayModeListQuery() {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            this.ValidateMethod("GetPayModeListQuery", parameters);
            return base.CreateQuery<PayMethod>("GetPayModeList", parameters, false, true);
        }

        /// <summary>
        /// Unlike most company-scoped queries here, compId is a required int. BeginGetVatHeaders
        /// takes an int too, and the two types must stay in step.
        /// </summary>
        public EntityQuery<VatHdr> GetVatHeadersQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetVatHeadersQuery", parameters);
            return base.CreateQuery<VatHdr>("GetVatHeaders", parameters, false, true);
        }

        /// <summary>
        /// Takes a nullable compId and fills the read-only VendInvDtlAccountLists.
        /// </summary>
        public EntityQuery<VendInvDtlAccountList> GetVendInvDtlAccountListQuery(System.Nullable<int> compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetVendInvDtlAccountListQuery", parameters);
            return base.CreateQuery<VendInvDtlAccountList>("GetVendInvDtlAccountList", parameters, false, true);
        }

        /// <summary>
        /// The last CreateQuery argument is false, so this query is not composable: LINQ operators
        /// appended to it are refused, and it is loaded exactly as built. scope is a bool here and
        /// in SaveVoucherMail, but an int in GetVoucherNotificationListQuery.
        /// </summary>
        public EntityQuery<wbStdDescription> GetVoucherMailQuery(bool scope) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("scope", scope);
            this.ValidateMethod("GetVoucherMailQuery", parameters);
            return base.CreateQuery<wbStdDescription>("GetVoucherMail", parameters, false, false);
        }

        /// <summary>
        /// All three arguments are sent by name. vendInvIds is one string, unlike the
        /// IEnumerable&lt;int&gt; arguments of SetApprovalOnHold and similar calls, so its content
        /// is whatever format the service parses.
        /// </summary>
        public EntityQuery<EmployeeEmailNotification> GetVoucherNotificationListQuery(int compId, int scope, string vendInvIds) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("scope", scope);
            parameters.Add("vendInvIds", vendInvIds);
            this.ValidateMethod("GetVoucherNotificationListQuery", parameters);
            return base.CreateQuery<EmployeeEmailNotification>("GetVoucherNotificationList", parameters, false, true);
        }

        /// <summary>
        /// Sends no arguments. The query is composable, so filters a caller appends are applied by
        /// the service, not on the client after loading.
        /// </summary>
        public EntityQuery<CountryCounty> GetCountryCountyQuery() {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            this.ValidateMethod("GetCountryCountyQuery", parameters);
            return base.CreateQuery<CountryCounty>("GetCountryCounty", parameters, false, true);
        }

        /// <summary>
        /// Built the same way as GetCountryCountyQuery, with an empty dictionary and a composable
        /// GET.
        /// </summary>
        public EntityQuery<CountryState> GetCountryStateQuery() {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            this.ValidateMethod("GetCountryStateQuery", parameters);
            return base.CreateQuery<CountryState>("GetCountryState", parameters, false, true);
        }

        /// <summary>
        /// Sends no arguments. The returned SalesTaxCode rows go into a read-only set.
        /// </summary>
        public EntityQuery<SalesTaxCode> GetSalesTaxCodeQuery() {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            this.ValidateMethod("GetSalesTaxCodeQuery", parameters);
            return base.CreateQuery<SalesTaxCode>("GetSalesTaxCode", parameters, false, true);
        }

        /// <summary>
        /// Needs compId, voucherNo and recId together. ResetSalesTaxForVendInvDtl takes recId and
        /// compId in the opposite order. Both are ints, so swapping them compiles; pass them by
        /// name when in doubt.
        /// </summary>
        public EntityQuery<VendInvDtlSalesTax> GetSalesTaxForVendInvDtlQuery(int compId, string voucherNo, int recId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("voucherNo", voucherNo);
            parameters.Add("recId", recId);
            this.ValidateMethod("GetSalesTaxForVendInvDtlQuery", parameters);
            return base.CreateQuery<VendInvDtlSalesTax>("GetSalesTaxForVendInvDtl", parameters, false, true);
        }

        /// <summary>
        /// Takes a nullable compId. The result fills VendInvApproveLists, which accepts no edits.
        /// </summary>
        public EntityQuery<VendInvApproveList> GetVendInvApproveListQuery(System.Nullable<int> compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetVendInvApproveListQuery", parameters);
            return base.CreateQuery<VendInvApproveList>("GetVendInvApproveList", parameters, false, true);
        }

        /// <summary>
        /// compId and the voucher number are required, and recId is nullable. The key keeps the
        /// spelling voicherNumber because BeginGetVendInvDtl names its parameter that way.
        /// </summary>
        public EntityQuery<VendInvDtl> GetVendInvDtlQuery(int compId, string voicherNumber, System.Nullable<int> recId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("voicherNumber", voicherNumber);
            parameters.Add("recId", recId);
            this.ValidateMethod("GetVendInvDtlQuery", parameters);
            return base.CreateQuery<VendInvDtl>("GetVendInvDtl", parameters, false, true);
        }

        /// <summary>
        /// Not composable, like GetVoucherMailQuery. userId and compId are both required ints, and
        /// the result is NewVoucherInfo rows in a read-only set.
        /// </summary>
        public EntityQuery<NewVoucherInfo> GetVouchNoQuery(int userId, int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("compId", compId);
            this.ValidateMethod("GetVouchNoQuery", parameters);
            return base.CreateQuery<NewVoucherInfo>("GetVouchNo", parameters, false, false);
        }

        /// <summary>
        /// InvokeOperation sends the request as soon as this is called. With a null callback and
        /// user state, the caller learns the outcome through the returned operation's Completed
        /// event, HasError and Error. hasSideEffects true makes it a POST, and the void result type
        /// means the operation carries no Value.
        /// </summary>
        public InvokeOperation AccrualCheck(int refType, int refId, int accId, int accrualMonths) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("accId", accId);
            parameters.Add("accrualMonths", accrualMonths);
            this.ValidateMethod("AccrualCheck", parameters);
            return this.InvokeOperation("AccrualCheck", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Takes the refType and refId pair without accId or month count. When it completes,
        /// AccrualDetail rows already in AccrualDetails stay as they were, since a void invoke does
        /// not touch the entity container.
        /// </summary>
        public InvokeOperation AccrualReset(int refType, int refId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            this.ValidateMethod("AccrualReset", parameters);
            return this.InvokeOperation("AccrualReset", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// The base InvokeOperation is created with typeof(int?) as its result type and then cast
        /// to the generic form. The two must agree, or the cast fails. Read Value only after the
        /// operation completes without error; a null Value there means the service returned no
        /// account id.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> GetAccrualAccId(int vendInvDtlId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("vendInvDtlId", vendInvDtlId);
            this.ValidateMethod("GetAccrualAccId", parameters);
            return (InvokeOperation<System.Nullable<int>>)this.InvokeOperation("GetAccrualAccId", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// typeof(int) and the cast to InvokeOperation&lt;int&gt; go together; changing one without
        /// the other breaks the cast. Read Value only after the operation completes without error.
        /// </summary>
        public InvokeOperation<int> GetSalesTaxMethodId(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetSalesTaxMethodId", parameters);
            return (InvokeOperation<int>)this.InvokeOperation("GetSalesTaxMethodId", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Same pattern as GetSalesTaxMethodId: one compId in, one int back.
        /// </summary>
        public InvokeOperation<int> GetCompanyCountry(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCompanyCountry", parameters);
            return (InvokeOperation<int>)this.InvokeOperation("GetCompanyCountry", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Sends recId and a decimal amount. Decimal carries the figure without binary
        /// floating-point rounding, so 12.50 arrives as 12.50. Detail and sales tax rows already
        /// cached keep their old figures until reloaded.
        /// </summary>
        public InvokeOperation VendInvDtlManuallyEditVat(int recId, decimal amount) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            parameters.Add("amount", amount);
            this.ValidateMethod("VendInvDtlManuallyEditVat", parameters);
            return this.InvokeOperation("VendInvDtlManuallyEditVat", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// The result type is DateTime?. A null Value after success is a valid answer and is
        /// distinct from a failure, which shows in HasError.
        /// </summary>
        public InvokeOperation<System.Nullable<DateTime>> GetAccrualFirstPeriodDate(int vendInvDtlId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("vendInvDtlId", vendInvDtlId);
            this.ValidateMethod("GetAccrualFirstPeriodDate", parameters);
            return (InvokeOperation<System.Nullable<DateTime>>)this.InvokeOperation("GetAccrualFirstPeriodDate", typeof(System.Nullable<DateTime>), parameters, true, null, null);
        }

        /// <summary>
        /// compId is required and vendId is nullable. Both keys are always added, so the service
        /// always receives two arguments, one of which may be null.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> GetDefaultAccrualAccountId(int compId, System.Nullable<int> vendId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("vendId", vendId);
            this.ValidateMethod("GetDefaultAccrualAccountId", parameters);
            return (InvokeOperation<System.Nullable<int>>)this.InvokeOperation("GetDefaultAccrualAccountId", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Sends only vendId, which may be null. The int that comes back fits the accrualMonths
        /// arguments of GetAccrualSuggestionQuery and AccrualCheck, which are plain ints.
        /// </summary>
        public InvokeOperation<int> GetDefaultAccrualMonths(System.Nullable<int> vendId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("vendId", vendId);
            this.ValidateMethod("GetDefaultAccrualMonths", parameters);
            return (InvokeOperation<int>)this.InvokeOperation("GetDefaultAccrualMonths", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// The order is accId first, then vendInvDtlId. Both are ints, so swapping them compiles
        /// but sends the two values under the wrong names.
        /// </summary>
        public InvokeOperation SaveAccrualAccId(int accId, int vendInvDtlId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accId", accId);
            parameters.Add("vendInvDtlId", vendInvDtlId);
            this.ValidateMethod("SaveAccrualAccId", parameters);
            return this.InvokeOperation("SaveAccrualAccId", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Sends only the file name string, with the voucher number and company. The file's content
        /// does not travel through this call.
        /// </summary>
        public InvokeOperation AttachVoucherFileNameToVendInv(string filename, string vouchNo, int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("filename", filename);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("compId", compId);
            this.ValidateMethod("AttachVoucherFileNameToVendInv", parameters);
            return this.InvokeOperation("AttachVoucherFileNameToVendInv", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Every argument is nullable, including invoiceNo, which is a reference type. All five
        /// keys are always added, so null values still reach the service by name.
        /// </summary>
        public InvokeOperation<int> CheckForDuplicatedVoucherNumber(System.Nullable<int> userId, System.Nullable<int> compId, System.Nullable<int> creditorId, string invoiceNo, System.Nullable<DateTime> date) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("compId", compId);
            parameters.Add("creditorId", creditorId);
            parameters.Add("invoiceNo", invoiceNo);
            parameters.Add("date", date);
            this.ValidateMethod("CheckForDuplicatedVoucherNumber", parameters);
            return (InvokeOperation<int>)this.InvokeOperation("CheckForDuplicatedVoucherNumber", typeof(int), parameters, true, null, null);
        }

        public InvokeOperation<int> CopyVoucher(int compId, string oldVouch, string newVouch, string invoiceNo, bool reverse, bool copyVoucher) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("oldVouch", oldVouch);
            parameters.Add("newVouch", newVouch);
            parameters.Add("invoiceNo", invoiceNo);
            parameters.Add("reverse", reverse);
            parameters.Add("copyVoucher", copyVoucher);
            this.ValidateMethod("CopyVoucher", parameters);
            return (InvokeOperation<int>)this.InvokeOperation("CopyVoucher", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Seven arguments, in the order and under the names of BeginCopyVoucher, including three
        /// flags: reverse, copyVoucher and setPostingDate. oldVouch and newVouch are both strings,
        /// so a swapped pair compiles.
        /// </summary>
        public InvokeOperation<int> CopyVoucher(int compId, string oldVouch, string newVouch, string invoiceNo, bool reverse, bool copyVoucher, bool setPostingDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("oldVouch", oldVouch);
            parameters.Add("newVouch", newVouch);
            parameters.Add("invoiceNo", invoiceNo);
            parameters.Add("reverse", reverse);
            parameters.Add("copyVoucher", copyVoucher);
            parameters.Add("setPostingDate", setPostingDate);
            this.ValidateMethod("CopyVoucher", parameters);
            return (InvokeOperation<int>)this.InvokeOperation("CopyVoucher", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Sends the header values of a new invoice as separate arguments. Only totalAmount is
        /// nullable, and invoiceDate is a plain DateTime, so a date must be chosen before calling.
        /// VendInvs is not changed when this completes, so a new invoice appears there only after
        /// GetVendInvAllCompsQuery is loaded again.
        /// </summary>
        public InvokeOperation<int> CustomAddVendInv(int userId, int compId, int creditorId, string invoiceNo, string voucherNo, DateTime invoiceDate, int currencyId, System.Nullable<decimal> totalAmount, string description) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("compId", compId);
            parameters.Add("creditorId", creditorId);
            parameters.Add("invoiceNo", invoiceNo);
            parameters.Add("voucherNo", voucherNo);
            parameters.Add("invoiceDate", invoiceDate);
            parameters.Add("currencyId", currencyId);
            parameters.Add("totalAmount", totalAmount);
            parameters.Add("description", description);
            this.ValidateMethod("CustomAddVendInv", parameters);
            return (InvokeOperation<int>)this.InvokeOperation("CustomAddVendInv", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Needs only the company and the voucher number. Like CustomAddVendInv, it leaves the
        /// entity sets untouched, so VendInvDtls needs a fresh GetVendInvDtlQuery load before a new
        /// line shows.
        /// </summary>
        public InvokeOperation<int> CustomAddVendInvDtl(int compId, string vouchNo) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("vouchNo", vouchNo);
            this.ValidateMethod("CustomAddVendInvDtl", parameters);
            return (InvokeOperation<int>)this.InvokeOperation("CustomAddVendInvDtl", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// The user id key is spelled userid in lower case here, matching
        /// BeginGetCurrencyForCreditor, while other calls use userId. Each key must match its own
        /// contract method.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> GetCurrencyForCreditor(int userid, int compId, int creditorId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userid", userid);
            parameters.Add("compId", compId);
            parameters.Add("creditorId", creditorId);
            this.ValidateMethod("GetCurrencyForCreditor", parameters);
            return (InvokeOperation<System.Nullable<int>>)this.InvokeOperation("GetCurrencyForCreditor", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Takes the company and an invNo string, and returns a plain int through Value.
        /// </summary>
        public InvokeOperation<int> GetNextInvoiceNum(int compId, string invNo) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("invNo", invNo);
            this.ValidateMethod("GetNextInvoiceNum", parameters);
            return (InvokeOperation<int>)this.InvokeOperation("GetNextInvoiceNum", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// A nullable id goes in and a string comes out. Because string is a reference type, Value
        /// can be null even after success.
        /// </summary>
        public InvokeOperation<string> GetUser(System.Nullable<int> id) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetUser", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetUser", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// recId comes before compId here. The call is void, so only Completed and HasError report
        /// its end, and VendInvDtlSalesTaxes is not refreshed by it.
        /// </summary>
        public InvokeOperation ResetSalesTaxForVendInvDtl(int recId, int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            parameters.Add("compId", compId);
            this.ValidateMethod("ResetSalesTaxForVendInvDtl", parameters);
            return this.InvokeOperation("ResetSalesTaxForVendInvDtl", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// subject, content and the bool scope go as a POST. wbStdDescriptions is not updated by
        /// this call, and a later GetVoucherMailQuery load with the default merge keeps any cached
        /// row with the same key unchanged.
        /// </summary>
        public InvokeOperation SaveVoucherMail(string subject, string content, bool scope) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("subject", subject);
            parameters.Add("content", content);
            parameters.Add("scope", scope);
            this.ValidateMethod("SaveVoucherMail", parameters);
            return this.InvokeOperation("SaveVoucherMail", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// intList is an IEnumerable&lt;int&gt;. It is enumerated when the request is built, so a
        /// lazy sequence is evaluated at that point, and an empty one still sends a request.
        /// </summary>
        public InvokeOperation SetApprovalOnHold(IEnumerable<int> intList, int userId, int compId, string comment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("intList", intList);
            parameters.Add("userId", userId);
            parameters.Add("compId", compId);
            parameters.Add("comment", comment);
            this.ValidateMethod("SetApprovalOnHold", parameters);
            return this.InvokeOperation("SetApprovalOnHold", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Sends compId, vouchNo and the int newCreditor. VendInv entities already loaded keep
        /// their cached values until they are reloaded.
        /// </summary>
        public InvokeOperation SetNewCreditor(int compId, string vouchNo, int newCreditor) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("newCreditor", newCreditor);
            this.ValidateMethod("SetNewCreditor", parameters);
            return this.InvokeOperation("SetNewCreditor", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Same argument shape as SetApprovalOnHold under a different operation name. The two
        /// differ only in the strings passed to ValidateMethod and InvokeOperation, so those
        /// strings must stay different and correct.
        /// </summary>
        public InvokeOperation SetPaymentOnHold(IEnumerable<int> intList, int userId, int compId, string comment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("intList", intList);
            parameters.Add("userId", userId);
            parameters.Add("compId", compId);
            parameters.Add("comment", comment);
            this.ValidateMethod("SetPaymentOnHold", parameters);
            return this.InvokeOperation("SetPaymentOnHold", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// The list key is spelled intlist in lower case, unlike intList in the hold calls, to
        /// match BeginSetVendInvStatus. status is nullable, and the int result comes back as Value.
        /// </summary>
        public InvokeOperation<int> SetVendInvStatus(IEnumerable<int> intlist, int userId, int compId, System.Nullable<int> status) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("intlist", intlist);
            parameters.Add("userId", userId);
            parameters.Add("compId", compId);
            parameters.Add("status", status);
            this.ValidateMethod("SetVendInvStatus", parameters);
            return (InvokeOperation<int>)this.InvokeOperation("SetVendInvStatus", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Counterpart of SetApprovalOnHold without a comment argument: three arguments and a void
        /// result.
        /// </summary>
        public InvokeOperation UnholdApproval(IEnumerable<int> intList, int userId, int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("intList", intList);
            parameters.Add("userId", userId);
            parameters.Add("compId", compId);
            this.ValidateMethod("UnholdApproval", parameters);
            return this.InvokeOperation("UnholdApproval", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Counterpart of SetPaymentOnHold, also without a comment.
        /// </summary>
        public InvokeOperation UnholdPayment(IEnumerable<int> intList, int userId, int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("intList", intList);
            parameters.Add("userId", userId);
            parameters.Add("compId", compId);
            this.ValidateMethod("UnholdPayment", parameters);
            return this.InvokeOperation("UnholdPayment", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Sends recIdsToCopy as one collection and returns an int. VendInvDtls gains no rows from
        /// this call, so copies appear only after a new GetVendInvDtlQuery load.
        /// </summary>
        public InvokeOperation<int> VendInvDtlDuplicateLineSP(IEnumerable<int> recIdsToCopy) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recIdsToCopy", recIdsToCopy);
            this.ValidateMethod("VendInvDtlDuplicateLineSP", parameters);
            return (InvokeOperation<int>)this.InvokeOperation("VendInvDtlDuplicateLineSP", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Addresses the voucher by vouchNo alone, with no compId, unlike most voucher calls here.
        /// arpVatId is a plain int.
        /// </summary>
        public InvokeOperation VendInvChangeVat(string vouchNo, int arpVatId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("arpVatId", arpVatId);
            this.ValidateMethod("VendInvChangeVat", parameters);
            return this.InvokeOperation("VendInvChangeVat", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Takes six arguments. The employee ids go as one string, as vendInvIds does in
        /// GetVoucherNotificationListQuery, and includeAsCC is a flag sent on every call.
        /// </summary>
        public InvokeOperation VendInvNotificationSendMailSP(int compId, string empIds, string subject, string content, string from, bool includeAsCC) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("empIds", empIds);
            parameters.Add("subject", subject);
            parameters.Add("content", content);
            parameters.Add("from", from);
            parameters.Add("includeAsCC", includeAsCC);
            this.ValidateMethod("VendInvNotificationSendMailSP", parameters);
            return this.InvokeOperation("VendInvNotificationSendMailSP", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// The parameter and key names here start with capitals (CompId, VouchNo, Comment).
        /// VendInvRejectVoucher below uses lower case for the same kinds of values, and each set of
        /// keys must match its own contract method.
        /// </summary>
        public InvokeOperation VendInvReject(int CompId, string VouchNo, string Comment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("CompId", CompId);
            parameters.Add("VouchNo", VouchNo);
            parameters.Add("Comment", Comment);
            this.ValidateMethod("VendInvReject", parameters);
            return this.InvokeOperation("VendInvReject", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Carries the same three kinds of values under lower-case keys and a separate operation
        /// name.
        /// </summary>
        public InvokeOperation VendInvRejectVoucher(int compId, string vouchNo, string comment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("comment", comment);
            this.ValidateMethod("VendInvRejectVoucher", parameters);
            return this.InvokeOperation("VendInvRejectVoucher", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the entity's 'CustomUpdateVendInvDtlList' action on the given VendInvDtl.
        /// </summary>
        public void CustomUpdateVendInvDtlList(VendInvDtl vendDtl, int userId) {
            // Forwards userId to the entity's own method and adds nothing itself. Whatever
            // tracking that method sets up belongs to VendInvDtl, whose set allows Edit.
            vendDtl.CustomUpdateVendInvDtlList(userId);
        }

        /// <summary>
        /// The base DomainContext calls this to obtain its container. Returning the nested
        /// container type is what provides the 24 entity sets and their Edit and Remove rules.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new CreditorInvoiceEntryDomainContextEntityContainer();
        }

        /// <summary>
        /// WebDomainClient builds its channel from this interface. Each operation is a Begin/End
        /// pair under the asynchronous pattern: Begin takes the arguments plus a callback and
        /// state, and End returns the result. The parameter names here are the names the context's
        /// dictionaries must use.
        /// </summary>
        [ServiceContract()]
        public interface ICreditorInvoiceEntryDomainServiceContract {

            /// <summary>
            /// Every Action, ReplyAction and fault Action follows one pattern: the service name and
            /// operation name, with Response appended for the reply and DomainServiceFault for the
            /// fault. A renamed operation needs all three changed to match the server.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvAllComps", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvAllCompsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvAllCompsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetVendInvAllComps(IEnumerable<int> vouchType, IEnumerable<int> vouchStatus, System.Nullable<DateTime> from, System.Nullable<DateTime> to, System.Nullable<int> creditorId, System.Nullable<int> apporverId, string vouchNo, string invoiceNo, string comment, string specificVoucher, bool ApprovalOnHold, bool PaymentOnHold, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Query operations end with a QueryResult&lt;T&gt;, which carries the entities back so
            /// that the context can merge them into the set of that type.
            /// </summary>
            QueryResult<VendInv> EndGetVendInvAllComps(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetAccrualDetail", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetAccrualDetailResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetAccrualDetailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetAccrualDetail(int refType, int refId, System.Nullable<int> accrualMonths, AsyncCallback callback, object asyncState);

            /// <summary>
            /// GetAccrualDetail and GetAccrualSuggestion both end in
            /// QueryResult&lt;AccrualDetail&gt;, which is why both context queries feed
            /// AccrualDetails.
            /// </summary>
            QueryResult<AccrualDetail> EndGetAccrualDetail(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetAccrualSuggestion", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetAccrualSuggestionResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetAccrualSuggestionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetAccrualSuggestion(int refType, int refId, int accrualMonths, System.Nullable<DateTime> firstPeriodDate, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The parameters match GetAccrualSuggestionQuery's keys one for one, including the
            /// required int accrualMonths.
            /// </summary>
            QueryResult<AccrualDetail> EndGetAccrualSuggestion(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCurrencies", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCurrenciesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCurrenciesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetCurrencies(AsyncCallback callback, object asyncState);

            /// <summary>
            /// Has no arguments besides callback and state, which matches the null dictionary of
            /// GetCurrenciesQuery.
            /// </summary>
            QueryResult<Currency> EndGetCurrencies(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetFinAccountForACB", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetFinAccountForACBResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetFinAccountForACBDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetFinAccountForACB(int compId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The compId here is an int, as in the context's query method.
            /// </summary>
            QueryResult<FinAccount> EndGetFinAccountForACB(IAsyncResult result);

            /// <summary>
            /// Invoke operations such as this one have no WebGet, so they go as POST, which matches
            /// hasSideEffects true in the context's InvokeOperation calls.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/AccrualCheck", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/AccrualCheckResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/AccrualCheckDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginAccrualCheck(int refType, int refId, int accId, int accrualMonths, AsyncCallback callback, object asyncState);

            /// <summary>
            /// A void End means the caller sees completion and errors only through the operation
            /// object.
            /// </summary>
            void EndAccrualCheck(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/AccrualReset", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/AccrualResetResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/AccrualResetDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginAccrualReset(int refType, int refId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Void like AccrualCheck, so AccrualReset's InvokeOperation is created with
            /// typeof(void).
            /// </summary>
            void EndAccrualReset(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetAccrualAccId", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetAccrualAccIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetAccrualAccIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetAccrualAccId(int vendInvDtlId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The End type int? must agree with the typeof(int?) and the cast in GetAccrualAccId.
            /// </summary>
            System.Nullable<int> EndGetAccrualAccId(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetSalesTaxMethodId", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetSalesTaxMethodIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetSalesTaxMethodIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetSalesTaxMethodId(int compId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The int End type matches the cast to InvokeOperation&lt;int&gt; in
            /// GetSalesTaxMethodId.
            /// </summary>
            int EndGetSalesTaxMethodId(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCompanyCountry", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCompanyCountryResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCompanyCountryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetCompanyCountry(int compId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns an int, like GetSalesTaxMethodId, under its own Action names.
            /// </summary>
            int EndGetCompanyCountry(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvDtlManuallyEditVat", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvDtlManuallyEditVatResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvDtlManuallyEditVatDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginVendInvDtlManuallyEditVat(int recId, decimal amount, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The decimal amount parameter here must keep that type for the context's argument to
            /// bind.
            /// </summary>
            void EndVendInvDtlManuallyEditVat(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetAccrualFirstPeriodDate", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetAccrualFirstPeriodDateResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetAccrualFirstPeriodDateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetAccrualFirstPeriodDate(int vendInvDtlId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The DateTime? End lets the service answer with no date, which the context passes on
            /// as a null Value.
            /// </summary>
            System.Nullable<DateTime> EndGetAccrualFirstPeriodDate(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetDefaultAccrualAccountId", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetDefaultAccrualAccountIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetDefaultAccrualAccountIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetDefaultAccrualAccountId(int compId, System.Nullable<int> vendId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The vendId parameter is nullable here and in the context method, so null is a valid
            /// argument on both sides.
            /// </summary>
            System.Nullable<int> EndGetDefaultAccrualAccountId(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetDefaultAccrualMonths", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetDefaultAccrualMonthsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetDefaultAccrualMonthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetDefaultAccrualMonths(System.Nullable<int> vendId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// A plain int End, so Value can never be null after success.
            /// </summary>
            int EndGetDefaultAccrualMonths(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SaveAccrualAccId", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/SaveAccrualAccIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SaveAccrualAccIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSaveAccrualAccId(int accId, int vendInvDtlId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Void, so SaveAccrualAccId reports only success or failure.
            /// </summary>
            void EndSaveAccrualAccId(IAsyncResult result);

            /// <summary>
            /// The query contracts are not in the order of the context's query methods; each pair
            /// is matched by name, not by position.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetArpAccount", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetArpAccountResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetArpAccountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetArpAccount(System.Nullable<int> compId, bool isBlocked, int type, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The three parameters of GetArpAccount appear here under the same names as the
            /// context's keys.
            /// </summary>
            QueryResult<ArpAccount> EndGetArpAccount(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetArpVat", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetArpVatResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetArpVatDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetArpVat(System.Nullable<int> compId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Mirrors GetActVat below, with the same nullable compId.
            /// </summary>
            QueryResult<ArpVat> EndGetArpVat(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetActVat", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetActVatResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetActVatDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetActVat(System.Nullable<int> compId, AsyncCallback callback, object asyncState);

            QueryResult<ActVat> EndGetActVat(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CurrencyIsoCodeList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/CurrencyIsoCodeListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CurrencyIsoCodeListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginCurrencyIsoCodeList(System.Nullable<int> compId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// CurrencyIsoCodeList pairs with CurrencyIsoCodeListQuery once the Query suffix is
            /// dropped.
            /// </summary>
            QueryResult<CurrencyCodeList> EndCurrencyIsoCodeList(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCreditorList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCreditorListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCreditorListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetCreditorList(int CompId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// CompId with a capital C is the name the context's key must keep.
            /// </summary>
            QueryResult<GetCreditorListResult> EndGetCreditorList(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobGetActivityExternalPurchaseList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobGetActivityExternalPurchaseListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobGetActivityExternalPurchaseListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJobGetActivityExternalPurchaseList(AsyncCallback callback, object asyncState);

            /// <summary>
            /// Parameterless apart from callback and state, matching the empty dictionary of its
            /// query method.
            /// </summary>
            QueryResult<JobGetActivityExternalPurchaseList> EndGetJobGetActivityExternalPurchaseList(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobNameList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobNameListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobNameListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJobNameList(System.Nullable<int> compId, AsyncCallback callback, object asyncState);

            QueryResult<JobNameList> EndGetJobNameList(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobReqList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobReqListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobReqListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJobReqList(System.Nullable<int> compId, AsyncCallback callback, object asyncState);

            QueryResult<JobReqList> EndGetJobReqList(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetPayModeList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetPayModeListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetPayModeListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetPayModeList(AsyncCallback callback, object asyncState);

            /// <summary>
            /// GetPayModeList ends in PayMethod entities, the type used by the context's set and
            /// property.
            /// </summary>
            QueryResult<PayMethod> EndGetPayModeList(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVatHeaders", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVatHeadersResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVatHeadersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetVatHeaders(int compId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// An int compId, which keeps GetVatHeadersQuery's argument non-null.
            /// </summary>
            QueryResult<VatHdr> EndGetVatHeaders(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvDtlAccountList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvDtlAccountListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvDtlAccountListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetVendInvDtlAccountList(System.Nullable<int> compId, AsyncCallback callback, object asyncState);

            QueryResult<VendInvDtlAccountList> EndGetVendInvDtlAccountList(IAsyncResult result);

            /// <summary>
            /// Marked WebGet like the other queries, even though the context builds this one as
            /// non-composable. Composability is a client-side choice made in CreateQuery, not part
            /// of this contract.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVoucherMail", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVoucherMailResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVoucherMailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetVoucherMail(bool scope, AsyncCallback callback, object asyncState);

            QueryResult<wbStdDescription> EndGetVoucherMail(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVoucherNotificationList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVoucherNotificationListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVoucherNotificationListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetVoucherNotificationList(int compId, int scope, string vendInvIds, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The int scope and the string vendInvIds here fix the types the context's
            /// GetVoucherNotificationListQuery must pass.
            /// </summary>
            QueryResult<EmployeeEmailNotification> EndGetVoucherNotificationList(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCountryCounty", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCountryCountyResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCountryCountyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetCountryCounty(AsyncCallback callback, object asyncState);

            QueryResult<CountryCounty> EndGetCountryCounty(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCountryState", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCountryStateResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCountryStateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetCountryState(AsyncCallback callback, object asyncState);

            QueryResult<CountryState> EndGetCountryState(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetSalesTaxCode", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetSalesTaxCodeResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetSalesTaxCodeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetSalesTaxCode(AsyncCallback callback, object asyncState);

            QueryResult<SalesTaxCode> EndGetSalesTaxCode(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetSalesTaxForVendInvDtl", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetSalesTaxForVendInvDtlResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetSalesTaxForVendInvDtlDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetSalesTaxForVendInvDtl(int compId, string voucherNo, int recId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// compId, voucherNo and recId keep the same names and order as
            /// GetSalesTaxForVendInvDtlQuery.
            /// </summary>
            QueryResult<VendInvDtlSalesTax> EndGetSalesTaxForVendInvDtl(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvApproveList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvApproveListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvApproveListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetVendInvApproveList(System.Nullable<int> compId, AsyncCallback callback, object asyncState);

            QueryResult<VendInvApproveList> EndGetVendInvApproveList(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvDtl", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvDtlResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvDtlDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetVendInvDtl(int compId, string voicherNumber, System.Nullable<int> recId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// voicherNumber is the parameter name that GetVendInvDtlQuery's key must match.
            /// </summary>
            QueryResult<VendInvDtl> EndGetVendInvDtl(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVouchNo", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVouchNoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVouchNoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetVouchNo(int userId, int compId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns a QueryResult like every query here, even though the context marks this one
            /// not composable.
            /// </summary>
            QueryResult<NewVoucherInfo> EndGetVouchNo(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/AttachVoucherFileNameToVendInv", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/AttachVoucherFileNameToVendInvResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/AttachVoucherFileNameToVendInvDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginAttachVoucherFileNameToVendInv(string filename, string vouchNo, int compId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Void, so attaching the file name reports only completion or failure.
            /// </summary>
            void EndAttachVoucherFileNameToVendInv(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CheckForDuplicatedVoucherNumber", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/CheckForDuplicatedVoucherNumberResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CheckForDuplicatedVoucherNumberDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginCheckForDuplicatedVoucherNumber(System.Nullable<int> userId, System.Nullable<int> compId, System.Nullable<int> creditorId, string invoiceNo, System.Nullable<DateTime> date, AsyncCallback callback, object asyncState);

            /// <summary>
            /// All five arguments of CheckForDuplicatedVoucherNumber appear here in the same order
            /// and under the same names.
            /// </summary>
            int EndCheckForDuplicatedVoucherNumber(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CopyVoucher", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/CopyVoucherResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CopyVoucherDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginCopyVoucher(int compId, string oldVouch, string newVouch, string invoiceNo, bool reverse, bool copyVoucher, bool setPostingDate, AsyncCallback callback, object asyncState);

            int EndCopyVoucher(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomAddVendInv", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomAddVendInvResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomAddVendInvDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginCustomAddVendInv(int userId, int compId, int creditorId, string invoiceNo, string voucherNo, DateTime invoiceDate, int currencyId, System.Nullable<decimal> totalAmount, string description, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The int End matches the cast in CustomAddVendInv.
            /// </summary>
            int EndCustomAddVendInv(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomAddVendInvDtl", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomAddVendInvDtlResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomAddVendInvDtlDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginCustomAddVendInvDtl(int compId, string vouchNo, AsyncCallback callback, object asyncState);

            int EndCustomAddVendInvDtl(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCurrencyForCreditor", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCurrencyForCreditorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCurrencyForCreditorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetCurrencyForCreditor(int userid, int compId, int creditorId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// userid is spelled in lower case here, and the context's key follows it.
            /// </summary>
            System.Nullable<int> EndGetCurrencyForCreditor(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetNextInvoiceNum", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetNextInvoiceNumResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetNextInvoiceNumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetNextInvoiceNum(int compId, string invNo, AsyncCallback callback, object asyncState);

            int EndGetNextInvoiceNum(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetUser", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetUserResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetUser(System.Nullable<int> id, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The string End may be null, which the context passes on unchanged.
            /// </summary>
            string EndGetUser(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/ResetSalesTaxForVendInvDtl", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/ResetSalesTaxForVendInvDtlResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/ResetSalesTaxForVendInvDtlDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginResetSalesTaxForVendInvDtl(int recId, int compId, AsyncCallback callback, object asyncState);

            void EndResetSalesTaxForVendInvDtl(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SaveVoucherMail", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/SaveVoucherMailResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SaveVoucherMailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSaveVoucherMail(string subject, string content, bool scope, AsyncCallback callback, object asyncState);

            void EndSaveVoucherMail(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SetApprovalOnHold", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/SetApprovalOnHoldResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SetApprovalOnHoldDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSetApprovalOnHold(IEnumerable<int> intList, int userId, int compId, string comment, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Void, like the other hold and unhold operations.
            /// </summary>
            void EndSetApprovalOnHold(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SetNewCreditor", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/SetNewCreditorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SetNewCreditorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSetNewCreditor(int compId, string vouchNo, int newCreditor, AsyncCallback callback, object asyncState);

            void EndSetNewCreditor(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SetPaymentOnHold", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/SetPaymentOnHoldResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SetPaymentOnHoldDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSetPaymentOnHold(IEnumerable<int> intList, int userId, int compId, string comment, AsyncCallback callback, object asyncState);

            void EndSetPaymentOnHold(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SetVendInvStatus", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/SetVendInvStatusResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SetVendInvStatusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSetVendInvStatus(IEnumerable<int> intlist, int userId, int compId, System.Nullable<int> status, AsyncCallback callback, object asyncState);

            /// <summary>
            /// intlist is spelled in lower case here, matching SetVendInvStatus's key, and the int
            /// End matches its cast.
            /// </summary>
            int EndSetVendInvStatus(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/UnholdApproval", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/UnholdApprovalResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/UnholdApprovalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginUnholdApproval(IEnumerable<int> intList, int userId, int compId, AsyncCallback callback, object asyncState);

            void EndUnholdApproval(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/UnholdPayment", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/UnholdPaymentResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/UnholdPaymentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginUnholdPayment(IEnumerable<int> intList, int userId, int compId, AsyncCallback callback, object asyncState);

            void EndUnholdPayment(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvDtlDuplicateLineSP", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvDtlDuplicateLineSPResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvDtlDuplicateLineSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginVendInvDtlDuplicateLineSP(IEnumerable<int> recIdsToCopy, AsyncCallback callback, object asyncState);

            /// <summary>
            /// recIdsToCopy is an IEnumerable&lt;int&gt;, so any sequence of ints can be sent.
            /// </summary>
            int EndVendInvDtlDuplicateLineSP(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvChangeVat", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvChangeVatResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvChangeVatDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginVendInvChangeVat(string vouchNo, int arpVatId, AsyncCallback callback, object asyncState);

            void EndVendInvChangeVat(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvNotificationSendMailSP", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvNotificationSendMailSPResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvNotificationSendMailSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginVendInvNotificationSendMailSP(int compId, string empIds, string subject, string content, string from, bool includeAsCC, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The six parameters must match VendInvNotificationSendMailSP's keys, including from
            /// and includeAsCC.
            /// </summary>
            void EndVendInvNotificationSendMailSP(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvReject", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvRejectResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvRejectDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginVendInvReject(int CompId, string VouchNo, string Comment, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Capitalized parameter names, as in the context's VendInvReject.
            /// </summary>
            void EndVendInvReject(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvRejectVoucher", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvRejectVoucherResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvRejectVoucherDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginVendInvRejectVoucher(int compId, string vouchNo, string comment, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Lower-case parameter names, which keeps it distinct from VendInvReject above.
            /// </summary>
            void EndVendInvRejectVoucher(IAsyncResult result);

            /// <summary>
            /// SubmitChanges carries ChangeSetEntry items for the edits and removals made in the
            /// editable sets. The context calls it itself when a caller submits, and the returned
            /// entries carry the server's results back to those entities.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);

            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }

        /// <summary>
        /// Creates every entity set this context exposes. A type that is used by a query or
        /// property but missing here makes GetEntitySet throw on first access.
        /// </summary>
        internal sealed class CreditorInvoiceEntryDomainContextEntityContainer : EntityContainer {

            public CreditorInvoiceEntryDomainContextEntityContainer() {
                // Edit: loaded AccrualDetail rows can be changed and submitted, but not added or
                // removed.
                this.CreateEntitySet<AccrualDetail>(EntitySetOperations.Edit);
                // EntitySetOperations.None: the set only holds loaded entities, and any add,
                // remove or edit throws.
                this.CreateEntitySet<ActVat>(EntitySetOperations.None);
                this.CreateEntitySet<ArpAccount>(EntitySetOperations.None);
                this.CreateEntitySet<ArpVat>(EntitySetOperations.None);
                this.CreateEntitySet<CountryCounty>(EntitySetOperations.None);
                this.CreateEntitySet<CountryState>(EntitySetOperations.None);
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                this.CreateEntitySet<CurrencyCodeList>(EntitySetOperations.None);
                this.CreateEntitySet<EmployeeEmailNotification>(EntitySetOperations.None);
                this.CreateEntitySet<FinAccount>(EntitySetOperations.None);
                this.CreateEntitySet<GetCreditorListResult>(EntitySetOperations.None);
                this.CreateEntitySet<JobGetActivityExternalPurchaseList>(EntitySetOperations.None);
                this.CreateEntitySet<JobNameList>(EntitySetOperations.None);
                this.CreateEntitySet<JobReqList>(EntitySetOperations.None);
                this.CreateEntitySet<NewVoucherInfo>(EntitySetOperations.None);
                this.CreateEntitySet<PayMethod>(EntitySetOperations.None);
                this.CreateEntitySet<SalesTaxCode>(EntitySetOperations.None);
                this.CreateEntitySet<VatHdr>(EntitySetOperations.None);
                // VendInv, like AccrualDetail and VendInvDtlSalesTax, allows Edit only.
                this.CreateEntitySet<VendInv>(EntitySetOperations.Edit);
                this.CreateEntitySet<VendInvApproveList>(EntitySetOperations.None);
                // The only set that allows Remove. The flags combine with |, and because Add is
                // left out, a new VendInvDtl cannot be added on the client and submitted.
                this.CreateEntitySet<VendInvDtl>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<VendInvDtlAccountList>(EntitySetOperations.None);
                // Edit only, so sales tax rows can be changed in place but never added or removed
                // here.
                this.CreateEntitySet<VendInvDtlSalesTax>(EntitySetOperations.Edit);
                this.CreateEntitySet<wbStdDescription>(EntitySetOperations.None);
            }
        }
    }
}
