namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'CreditorInvoiceEntryDomainContext' DomainContext.
    /// </summary>
    public sealed class CreditorInvoiceEntryDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorInvoiceEntryDomainContext"/> class.
        /// </summary>
        public CreditorInvoiceEntryDomainContext() : 
                this(new WebDomainClient<ICreditorInvoiceEntryDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-CreditorInvoiceEntry-Creditor" +
                            "InvoiceEntryDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorInvoiceEntryDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service Uri.</param>
        public CreditorInvoiceEntryDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ICreditorInvoiceEntryDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorInvoiceEntryDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="CreditorInvoiceEntryDomainContext"/>.</param>
        public CreditorInvoiceEntryDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ActVat"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="ActVat"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<ActVat> ActVats {
            get {
                // The set comes from the shared EntityContainer, so every call returns the same
                // instance and the entities loaded into it.
                return base.EntityContainer.GetEntitySet<ActVat>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpVat"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="ArpVat"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<ArpVat> ArpVats {
            get {
                return base.EntityContainer.GetEntitySet<ArpVat>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CreditorList"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="CreditorList"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<CreditorList> CreditorLists {
            get {
                return base.EntityContainer.GetEntitySet<CreditorList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CurrencyCodeList"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="CurrencyCodeList"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<CurrencyCodeList> CurrencyCodeLists {
            get {
                return base.EntityContainer.GetEntitySet<CurrencyCodeList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmployeeEmailNotification"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="EmployeeEmailNotification"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<EmployeeEmailNotification> EmployeeEmailNotifications {
            get {
                return base.EntityContainer.GetEntitySet<EmployeeEmailNotification>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobGetActivityExternalPurchaseList"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="JobGetActivityExternalPurchaseList"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<JobGetActivityExternalPurchaseList> JobGetActivityExternalPurchaseLists {
            get {
                return base.EntityContainer.GetEntitySet<JobGetActivityExternalPurchaseList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobNameList"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="JobNameList"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<JobNameList> JobNameLists {
            get {
                return base.EntityContainer.GetEntitySet<JobNameList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobReqList"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="JobReqList"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<JobReqList> JobReqLists {
            get {
                return base.EntityContainer.GetEntitySet<JobReqList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="NewVoucherInfo"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="NewVoucherInfo"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<NewVoucherInfo> NewVoucherInfos {
            get {
                return base.EntityContainer.GetEntitySet<NewVoucherInfo>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayModeList"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="PayModeList"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<PayModeList> PayModeLists {
            get {
                return base.EntityContainer.GetEntitySet<PayModeList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="VendInv"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="VendInv"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<VendInv> VendInvs {
            get {
                // VendInvs is one of only two editable sets in this context. Changes to its
                // entities are tracked and sent on SubmitChanges.
                return base.EntityContainer.GetEntitySet<VendInv>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="VendInvApproveList"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="VendInvApproveList"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<VendInvApproveList> VendInvApproveLists {
            get {
                return base.EntityContainer.GetEntitySet<VendInvApproveList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="VendInvDtl"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="VendInvDtl"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<VendInvDtl> VendInvDtls {
            get {
                // Detail lines loaded for different vouchers accumulate in this set unless the
                // caller clears it or loads with a replacing LoadBehavior.
                return base.EntityContainer.GetEntitySet<VendInvDtl>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="VendInvDtlAccountList"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="VendInvDtlAccountList"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<VendInvDtlAccountList> VendInvDtlAccountLists {
            get {
                return base.EntityContainer.GetEntitySet<VendInvDtlAccountList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="wbStdDescription"/> entities that can be added, updated or deleted.
        /// Gets the set of all <see cref="wbStdDescription"/> entities currently loaded in the <see cref="DomainContext"/>, regardless of their current <see cref="EntityState"/>.
        /// </summary>
        public EntitySet<wbStdDescription> wbStdDescriptions {
            get {
                return base.EntityContainer.GetEntitySet<wbStdDescription>();
            }
        }
        
        /// <summary>
        /// Creates a new query for defining the 'CurrencyIsoCodeList' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<CurrencyCodeList> CurrencyIsoCodeListQuery(System.Nullable<int> compId) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            // ValidateMethod checks the arguments against the operation's validation metadata
            // before anything is sent. A failure throws at this point on the client, and no
            // request is made.
            this.ValidateMethod("CurrencyIsoCodeListQuery", inputParameters);
            // The two flags passed to CreateQuery are hasSideEffects = false and isComposable =
            // true. The query goes out as a GET, and callers may add Where or OrderBy before
            // loading.
            return base.CreateQuery<CurrencyCodeList>("CurrencyIsoCodeList", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new query for defining the 'GetActVat' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<ActVat> GetActVatQuery(System.Nullable<int> compId) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            this.ValidateMethod("GetActVatQuery", inputParameters);
            return base.CreateQuery<ActVat>("GetActVat", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new query for defining the 'GetArpAccount' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<CreditorList> GetArpAccountQuery(System.Nullable<int> compId, bool isBlocked) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("isBlocked", isBlocked);
            this.ValidateMethod("GetArpAccountQuery", inputParameters);
            return base.CreateQuery<CreditorList>("GetArpAccount", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new query for defining the 'GetArpVat' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<ArpVat> GetArpVatQuery(System.Nullable<int> compId) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            this.ValidateMethod("GetArpVatQuery", inputParameters);
            return base.CreateQuery<ArpVat>("GetArpVat", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new query for defining the 'GetJobGetActivityExternalPurchaseList' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<JobGetActivityExternalPurchaseList> GetJobGetActivityExternalPurchaseListQuery() {
            this.ValidateMethod("GetJobGetActivityExternalPurchaseListQuery", null);
            return base.CreateQuery<JobGetActivityExternalPurchaseList>("GetJobGetActivityExternalPurchaseList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new query for defining the 'GetJobNameList' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<JobNameList> GetJobNameListQuery(System.Nullable<int> compId) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            this.ValidateMethod("GetJobNameListQuery", inputParameters);
            return base.CreateQuery<JobNameList>("GetJobNameList", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new query for defining the 'GetJobReqList' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<JobReqList> GetJobReqListQuery(System.Nullable<int> compId) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            this.ValidateMethod("GetJobReqListQuery", inputParameters);
            return base.CreateQuery<JobReqList>("GetJobReqList", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new query for defining the 'GetPayModeList' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<PayModeList> GetPayModeListQuery() {
            this.ValidateMethod("GetPayModeListQuery", null);
            return base.CreateQuery<PayModeList>("GetPayModeList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new query for defining the 'GetVendInv' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<VendInv> GetVendInvQuery(System.Nullable<int> compId, int[] vouchType, int[] vouchStatus, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to, System.Nullable<int> creditorId, System.Nullable<int> apporverId, string vouchNo, string invoiceNo, string comment, bool ApprovalOnHold, bool PaymentOnHold) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("vouchType", vouchType);
            inputParameters.Add("vouchStatus", vouchStatus);
            inputParameters.Add("from", from);
            inputParameters.Add("to", to);
            inputParameters.Add("creditorId", creditorId);
            inputParameters.Add("apporverId", apporverId);
            inputParameters.Add("vouchNo", vouchNo);
            inputParameters.Add("invoiceNo", invoiceNo);
            inputParameters.Add("comment", comment);
            inputParameters.Add("ApprovalOnHold", ApprovalOnHold);
            inputParameters.Add("PaymentOnHold", PaymentOnHold);
            this.ValidateMethod("GetVendInvQuery", inputParameters);
            // Each dictionary key must match the server method's parameter name character for
            // character. The spellings "apporverId" and "ApprovalOnHold" here are part of the wire
            // contract, so renaming a key breaks the call even though the C# still compiles. Null
            // arrays and nullable values are passed through as they are; how an empty filter is
            // treated is decided by the server.
            return base.CreateQuery<VendInv>("GetVendInv", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new query for defining the 'GetVendInvApproveList' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<VendInvApproveList> GetVendInvApproveListQuery(System.Nullable<int> compId) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            this.ValidateMethod("GetVendInvApproveListQuery", inputParameters);
            return base.CreateQuery<VendInvApproveList>("GetVendInvApproveList", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new query for defining the 'GetVendInvDtl' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<VendInvDtl> GetVendInvDtlQuery(int compId, string voicherNumber) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            // The key "voicherNumber" must match the server parameter name exactly. Unlike most
            // queries, compId is a plain int here, so a company id is always required.
            inputParameters.Add("voicherNumber", voicherNumber);
            this.ValidateMethod("GetVendInvDtlQuery", inputParameters);
            return base.CreateQuery<VendInvDtl>("GetVendInvDtl", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new query for defining the 'GetVendInvDtlAccountList' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<VendInvDtlAccountList> GetVendInvDtlAccountListQuery(System.Nullable<int> compId) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            this.ValidateMethod("GetVendInvDtlAccountListQuery", inputParameters);
            return base.CreateQuery<VendInvDtlAccountList>("GetVendInvDtlAccountList", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new query for defining the 'GetVoucherMail' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<wbStdDescription> GetVoucherMailQuery(bool scope) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("scope", scope);
            this.ValidateMethod("GetVoucherMailQuery", inputParameters);
            // The last argument is false, so this query is not composable. Where, OrderBy or
            // paging applied to the returned EntityQuery is rejected instead of being sent to the
            // server.
            return base.CreateQuery<wbStdDescription>("GetVoucherMail", inputParameters, false, false);
        }
        
        /// <summary>
        /// Creates a new query for defining the 'GetVoucherNotificationList' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<EmployeeEmailNotification> GetVoucherNotificationListQuery(int compId, bool scope) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("scope", scope);
            this.ValidateMethod("GetVoucherNotificationListQuery", inputParameters);
            return base.CreateQuery<EmployeeEmailNotification>("GetVoucherNotificationList", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new query for defining the 'GetVouchNo' operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be further composed and executed to load entities.</returns>
        public EntityQuery<NewVoucherInfo> GetVouchNoQuery(int userId, int compId) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            this.ValidateMethod("GetVouchNoQuery", inputParameters);
            // GetVouchNo is not composable either. Load the result as it stands and do any
            // filtering on the client.
            return base.CreateQuery<NewVoucherInfo>("GetVouchNo", inputParameters, false, false);
        }
        
        /// <summary>
        /// Replaces this instance's logic to update an entity of type 'VendInv'
        /// </summary>
        /// <param name="vend">The entity to be copy from.</param>
        /// <param name="userId">Current user id</param>
        /// <param name="compId">Current Company id</param>
        /// <remarks>
        /// Use this method to extend the default update logic for 'VendInv' changes.
        /// </remarks>
        public void CustomUpdateVendInvList(VendInv vend, int userId, int compId) {
            // The custom update method is only recorded on the entity. Nothing reaches the server
            // until SubmitChanges runs on this context. The entity must be attached to the
            // VendInvs set, or the call throws.
            vend.CustomUpdateVendInvList(userId, compId);
        }
        
        /// <summary>
        /// Replaces this instance's logic to update an entity of type 'VendInvDtl'
        /// </summary>
        /// <param name="vendDtl">The entity to be copy from.</param>
        /// <param name="userId">Current user id</param>
        /// <param name="compId">Current Company id</param>
        /// <remarks>
        /// Use this method to extend the default update logic for 'VendInvDtl' changes.
        /// </remarks>
        public void CustomUpdateVendInvDtlList(VendInvDtl vendDtl, int userId, int compId) {
            // The call is queued on the detail entity and sent with the next SubmitChanges. A
            // detail that has been removed cannot also carry this custom update in the same
            // submit.
            vendDtl.CustomUpdateVendInvDtlList(userId, compId);
        }
        
        /// <summary>
        /// Invokes the 'CheckForDuplicatedVoucherNumber' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="creditorId">The value for the 'creditorId' parameter.</param>
        /// <param name="invoiceNo">The value for the 'invoiceNo' parameter.</param>
        /// <param name="date">The value for the 'date' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous invocation request.  Note that after the callback is called, the <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<int> CheckForDuplicatedVoucherNumber(System.Nullable<int> userId, System.Nullable<int> compId, System.Nullable<int> creditorId, string invoiceNo, System.Nullable<System.DateTime> date, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            inputParameters.Add("creditorId", creditorId);
            inputParameters.Add("invoiceNo", invoiceNo);
            inputParameters.Add("date", date);
            this.ValidateMethod("CheckForDuplicatedVoucherNumber", inputParameters);
            // The true argument marks the operation as having side effects, so it is sent as a
            // POST and never served from an HTTP cache. The int result exists only once the
            // operation has completed. Read Value in the callback or after Completed, never
            // straight after this call.
            return this.InvokeOperation<int>("CheckForDuplicatedVoucherNumber", typeof(int), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CheckForDuplicatedVoucherNumber' operation using the specified parameters.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="creditorId">The value for the 'creditorId' parameter.</param>
        /// <param name="invoiceNo">The value for the 'invoiceNo' parameter.</param>
        /// <param name="date">The value for the 'date' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invocation request.  The <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<int> CheckForDuplicatedVoucherNumber(System.Nullable<int> userId, System.Nullable<int> compId, System.Nullable<int> creditorId, string invoiceNo, System.Nullable<System.DateTime> date) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            inputParameters.Add("creditorId", creditorId);
            inputParameters.Add("invoiceNo", invoiceNo);
            inputParameters.Add("date", date);
            this.ValidateMethod("CheckForDuplicatedVoucherNumber", inputParameters);
            // This overload is still asynchronous; it only omits the callback. Value stays at its
            // default until the operation completes, so check IsComplete or handle Completed
            // before reading it.
            return ((InvokeOperation<int>)(this.InvokeOperation("CheckForDuplicatedVoucherNumber", typeof(int), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'CopyVoucher' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="oldVouch">The value for the 'oldVouch' parameter.</param>
        /// <param name="newVouch">The value for the 'newVouch' parameter.</param>
        /// <param name="invoiceNo">The value for the 'invoiceNo' parameter.</param>
        /// <param name="reverse">The value for the 'reverse' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous invocation request.  Note that after the callback is called, the <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<int> CopyVoucher(int compId, string oldVouch, string newVouch, string invoiceNo, bool reverse, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("oldVouch", oldVouch);
            inputParameters.Add("newVouch", newVouch);
            inputParameters.Add("invoiceNo", invoiceNo);
            inputParameters.Add("reverse", reverse);
            this.ValidateMethod("CopyVoucher", inputParameters);
            // CopyVoucher posts oldVouch and newVouch as strings. The int result is available only
            // in the callback.
            return this.InvokeOperation<int>("CopyVoucher", typeof(int), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CopyVoucher' operation using the specified parameters.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="oldVouch">The value for the 'oldVouch' parameter.</param>
        /// <param name="newVouch">The value for the 'newVouch' parameter.</param>
        /// <param name="invoiceNo">The value for the 'invoiceNo' parameter.</param>
        /// <param name="reverse">The value for the 'reverse' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invocation request.  The <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<int> CopyVoucher(int compId, string oldVouch, string newVouch, string invoiceNo, bool reverse) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("oldVouch", oldVouch);
            inputParameters.Add("newVouch", newVouch);
            inputParameters.Add("invoiceNo", invoiceNo);
            inputParameters.Add("reverse", reverse);
            this.ValidateMethod("CopyVoucher", inputParameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("CopyVoucher", typeof(int), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'CustomAddVendInv' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="creditorId">The value for the 'creditorId' parameter.</param>
        /// <param name="invoiceNo">The value for the 'invoiceNo' parameter.</param>
        /// <param name="voucherNo">The value for the 'voucherNo' parameter.</param>
        /// <param name="invoiceDate">The value for the 'invoiceDate' parameter.</param>
        /// <param name="currencyId">The value for the 'currencyId' parameter.</param>
        /// <param name="totalAmount">The value for the 'totalAmount' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous invocation request.  Note that after the callback is called, the <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<int> CustomAddVendInv(int userId, int compId, int creditorId, string invoiceNo, string voucherNo, System.DateTime invoiceDate, int currencyId, System.Nullable<decimal> totalAmount, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            inputParameters.Add("creditorId", creditorId);
            inputParameters.Add("invoiceNo", invoiceNo);
            inputParameters.Add("voucherNo", voucherNo);
            inputParameters.Add("invoiceDate", invoiceDate);
            inputParameters.Add("currencyId", currencyId);
            inputParameters.Add("totalAmount", totalAmount);
            this.ValidateMethod("CustomAddVendInv", inputParameters);
            // totalAmount is nullable while invoiceDate and currencyId are not. A voucher
            // therefore cannot be created without a date and a currency.
            return this.InvokeOperation<int>("CustomAddVendInv", typeof(int), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CustomAddVendInv' operation using the specified parameters.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="creditorId">The value for the 'creditorId' parameter.</param>
        /// <param name="invoiceNo">The value for the 'invoiceNo' parameter.</param>
        /// <param name="voucherNo">The value for the 'voucherNo' parameter.</param>
        /// <param name="invoiceDate">The value for the 'invoiceDate' parameter.</param>
        /// <param name="currencyId">The value for the 'currencyId' parameter.</param>
        /// <param name="totalAmount">The value for the 'totalAmount' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invocation request.  The <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<int> CustomAddVendInv(int userId, int compId, int creditorId, string invoiceNo, string voucherNo, System.DateTime invoiceDate, int currencyId, System.Nullable<decimal> totalAmount) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            inputParameters.Add("creditorId", creditorId);
            inputParameters.Add("invoiceNo", invoiceNo);
            inputParameters.Add("voucherNo", voucherNo);
            inputParameters.Add("invoiceDate", invoiceDate);
            inputParameters.Add("currencyId", currencyId);
            inputParameters.Add("totalAmount", totalAmount);
            this.ValidateMethod("CustomAddVendInv", inputParameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("CustomAddVendInv", typeof(int), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'CustomAddVendInvDtl' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="vouchNo">The value for the 'vouchNo' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous invocation request.  Note that after the callback is called, the <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<int> CustomAddVendInvDtl(int compId, string vouchNo, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("vouchNo", vouchNo);
            this.ValidateMethod("CustomAddVendInvDtl", inputParameters);
            return this.InvokeOperation<int>("CustomAddVendInvDtl", typeof(int), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CustomAddVendInvDtl' operation using the specified parameters.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="vouchNo">The value for the 'vouchNo' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invocation request.  The <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<int> CustomAddVendInvDtl(int compId, string vouchNo) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("vouchNo", vouchNo);
            this.ValidateMethod("CustomAddVendInvDtl", inputParameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("CustomAddVendInvDtl", typeof(int), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'CustomDeleteVendInvList' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="vouchNo">The value for the 'vouchNo' parameter.</param>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous invocation request.  Note that after the callback is called, the <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<bool> CustomDeleteVendInvList(string vouchNo, int userId, int compId, Action<InvokeOperation<bool>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("vouchNo", vouchNo);
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            this.ValidateMethod("CustomDeleteVendInvList", inputParameters);
            // The bool result is read in the callback once the call completes. The local VendInvs
            // set is not updated by this call, so reload it to reflect the deletion.
            return this.InvokeOperation<bool>("CustomDeleteVendInvList", typeof(bool), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CustomDeleteVendInvList' operation using the specified parameters.
        /// </summary>
        /// <param name="vouchNo">The value for the 'vouchNo' parameter.</param>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invocation request.  The <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<bool> CustomDeleteVendInvList(string vouchNo, int userId, int compId) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("vouchNo", vouchNo);
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            this.ValidateMethod("CustomDeleteVendInvList", inputParameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("CustomDeleteVendInvList", typeof(bool), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous invocation request.  Note that after the callback is called, the <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", inputParameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation using the specified parameters.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invocation request.  The <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", inputParameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSettingAcceptNullValue' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous invocation request.  Note that after the callback is called, the <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", inputParameters);
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSettingAcceptNullValue' operation using the specified parameters.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invocation request.  The <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", inputParameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCurrencyForCreditor' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="userid">The value for the 'userid' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="creditorId">The value for the 'creditorId' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous invocation request.  Note that after the callback is called, the <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<System.Nullable<int>> GetCurrencyForCreditor(int userid, int compId, int creditorId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("userid", userid);
            inputParameters.Add("compId", compId);
            inputParameters.Add("creditorId", creditorId);
            this.ValidateMethod("GetCurrencyForCreditor", inputParameters);
            // The result is a nullable int. A creditor with no currency yields null rather than
            // zero, so callers must handle HasValue.
            return this.InvokeOperation<System.Nullable<int>>("GetCurrencyForCreditor", typeof(System.Nullable<int>), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCurrencyForCreditor' operation using the specified parameters.
        /// </summary>
        /// <param name="userid">The value for the 'userid' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="creditorId">The value for the 'creditorId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invocation request.  The <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<System.Nullable<int>> GetCurrencyForCreditor(int userid, int compId, int creditorId) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("userid", userid);
            inputParameters.Add("compId", compId);
            inputParameters.Add("creditorId", creditorId);
            this.ValidateMethod("GetCurrencyForCreditor", inputParameters);
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("GetCurrencyForCreditor", typeof(System.Nullable<int>), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous invocation request.  Note that after the callback is called, the <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", inputParameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation using the specified parameters.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invocation request.  The <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", inputParameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="lcid">The value for the 'lcid' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous invocation request.  Note that after the callback is called, the <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("messageID", messageID);
            inputParameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", inputParameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation using the specified parameters.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="lcid">The value for the 'lcid' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invocation request.  The <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("messageID", messageID);
            inputParameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", inputParameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetNextInvoiceNum' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="invNo">The value for the 'invNo' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous invocation request.  Note that after the callback is called, the <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<int> GetNextInvoiceNum(int compId, string invNo, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("invNo", invNo);
            this.ValidateMethod("GetNextInvoiceNum", inputParameters);
            return this.InvokeOperation<int>("GetNextInvoiceNum", typeof(int), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetNextInvoiceNum' operation using the specified parameters.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="invNo">The value for the 'invNo' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invocation request.  The <see cref="InvokeOperation{T}.Value"/> property can be read to retrieve the return value of the operation.</returns>
        public InvokeOperation<int> GetNextInvoiceNum(int compId, string invNo) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("invNo", invNo);
            this.ValidateMethod("GetNextInvoiceNum", inputParameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetNextInvoiceNum", typeof(int), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'SaveVoucherMail' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="subject">The value for the 'subject' parameter.</param>
        /// <param name="content">The value for the 'content' parameter.</param>
        /// <param name="scope">The value for the 'scope' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation request.</returns>
        public InvokeOperation SaveVoucherMail(string subject, string content, bool scope, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("subject", subject);
            inputParameters.Add("content", content);
            inputParameters.Add("scope", scope);
            this.ValidateMethod("SaveVoucherMail", inputParameters);
            return this.InvokeOperation("SaveVoucherMail", typeof(void), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'SaveVoucherMail' operation using the specified parameters.
        /// </summary>
        /// <param name="subject">The value for the 'subject' parameter.</param>
        /// <param name="content">The value for the 'content' parameter.</param>
        /// <param name="scope">The value for the 'scope' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the invocation request.</returns>
        public InvokeOperation SaveVoucherMail(string subject, string content, bool scope) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("subject", subject);
            inputParameters.Add("content", content);
            inputParameters.Add("scope", scope);
            this.ValidateMethod("SaveVoucherMail", inputParameters);
            return this.InvokeOperation("SaveVoucherMail", typeof(void), inputParameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'SendVoucherMail' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="emps">The value for the 'emps' parameter.</param>
        /// <param name="subject">The value for the 'subject' parameter.</param>
        /// <param name="content">The value for the 'content' parameter.</param>
        /// <param name="type">The value for the 'type' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation request.</returns>
        public InvokeOperation SendVoucherMail(int compId, System.Collections.Generic.IEnumerable<int> emps, string subject, string content, int type, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("emps", emps);
            inputParameters.Add("subject", subject);
            inputParameters.Add("content", content);
            inputParameters.Add("type", type);
            this.ValidateMethod("SendVoucherMail", inputParameters);
            // emps is an IEnumerable that is serialized when the request is sent. Passing a lazy
            // query evaluates it at that time, not when this method is called.
            return this.InvokeOperation("SendVoucherMail", typeof(void), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'SendVoucherMail' operation using the specified parameters.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="emps">The value for the 'emps' parameter.</param>
        /// <param name="subject">The value for the 'subject' parameter.</param>
        /// <param name="content">The value for the 'content' parameter.</param>
        /// <param name="type">The value for the 'type' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the invocation request.</returns>
        public InvokeOperation SendVoucherMail(int compId, System.Collections.Generic.IEnumerable<int> emps, string subject, string content, int type) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("emps", emps);
            inputParameters.Add("subject", subject);
            inputParameters.Add("content", content);
            inputParameters.Add("type", type);
            this.ValidateMethod("SendVoucherMail", inputParameters);
            return this.InvokeOperation("SendVoucherMail", typeof(void), inputParameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'SetApprovalOnHold' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="stringlist">The value for the 'stringlist' parameter.</param>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="comment">The value for the 'comment' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation request.</returns>
        public InvokeOperation SetApprovalOnHold(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId, string comment, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("stringlist", stringlist);
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            inputParameters.Add("comment", comment);
            this.ValidateMethod("SetApprovalOnHold", inputParameters);
            // stringlist carries the voucher numbers to act on. Like the other hold, unhold and
            // status operations, it returns no value, so success is known only from the absence of
            // an error in the callback.
            return this.InvokeOperation("SetApprovalOnHold", typeof(void), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'SetApprovalOnHold' operation using the specified parameters.
        /// </summary>
        /// <param name="stringlist">The value for the 'stringlist' parameter.</param>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="comment">The value for the 'comment' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the invocation request.</returns>
        public InvokeOperation SetApprovalOnHold(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId, string comment) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("stringlist", stringlist);
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            inputParameters.Add("comment", comment);
            this.ValidateMethod("SetApprovalOnHold", inputParameters);
            return this.InvokeOperation("SetApprovalOnHold", typeof(void), inputParameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'SetPaymentOnHold' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="stringlist">The value for the 'stringlist' parameter.</param>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="comment">The value for the 'comment' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation request.</returns>
        public InvokeOperation SetPaymentOnHold(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId, string comment, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("stringlist", stringlist);
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            inputParameters.Add("comment", comment);
            this.ValidateMethod("SetPaymentOnHold", inputParameters);
            return this.InvokeOperation("SetPaymentOnHold", typeof(void), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'SetPaymentOnHold' operation using the specified parameters.
        /// </summary>
        /// <param name="stringlist">The value for the 'stringlist' parameter.</param>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="comment">The value for the 'comment' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the invocation request.</returns>
        public InvokeOperation SetPaymentOnHold(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId, string comment) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("stringlist", stringlist);
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            inputParameters.Add("comment", comment);
            this.ValidateMethod("SetPaymentOnHold", inputParameters);
            return this.InvokeOperation("SetPaymentOnHold", typeof(void), inputParameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'SetVendInvStatus' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="stringlist">The value for the 'stringlist' parameter.</param>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="status">The value for the 'status' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation request.</returns>
        public InvokeOperation SetVendInvStatus(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId, int status, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("stringlist", stringlist);
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            inputParameters.Add("status", status);
            this.ValidateMethod("SetVendInvStatus", inputParameters);
            // status is passed as a raw int; the client applies no range check. Entities already
            // loaded keep their old status until they are queried again.
            return this.InvokeOperation("SetVendInvStatus", typeof(void), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'SetVendInvStatus' operation using the specified parameters.
        /// </summary>
        /// <param name="stringlist">The value for the 'stringlist' parameter.</param>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="status">The value for the 'status' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the invocation request.</returns>
        public InvokeOperation SetVendInvStatus(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId, int status) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("stringlist", stringlist);
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            inputParameters.Add("status", status);
            this.ValidateMethod("SetVendInvStatus", inputParameters);
            return this.InvokeOperation("SetVendInvStatus", typeof(void), inputParameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'UnholdApproval' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="stringlist">The value for the 'stringlist' parameter.</param>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation request.</returns>
        public InvokeOperation UnholdApproval(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("stringlist", stringlist);
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            this.ValidateMethod("UnholdApproval", inputParameters);
            return this.InvokeOperation("UnholdApproval", typeof(void), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'UnholdApproval' operation using the specified parameters.
        /// </summary>
        /// <param name="stringlist">The value for the 'stringlist' parameter.</param>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the invocation request.</returns>
        public InvokeOperation UnholdApproval(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("stringlist", stringlist);
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            this.ValidateMethod("UnholdApproval", inputParameters);
            return this.InvokeOperation("UnholdApproval", typeof(void), inputParameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'UnholdPayment' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="stringlist">The value for the 'stringlist' parameter.</param>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation request.</returns>
        public InvokeOperation UnholdPayment(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("stringlist", stringlist);
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            this.ValidateMethod("UnholdPayment", inputParameters);
            return this.InvokeOperation("UnholdPayment", typeof(void), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'UnholdPayment' operation using the specified parameters.
        /// </summary>
        /// <param name="stringlist">The value for the 'stringlist' parameter.</param>
        /// <param name="userId">The value for the 'userId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the invocation request.</returns>
        public InvokeOperation UnholdPayment(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("stringlist", stringlist);
            inputParameters.Add("userId", userId);
            inputParameters.Add("compId", compId);
            this.ValidateMethod("UnholdPayment", inputParameters);
            return this.InvokeOperation("UnholdPayment", typeof(void), inputParameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'VendInvCheck' operation asynchronously using the specified parameters.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="vouchNo">The value for the 'vouchNo' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation request.</returns>
        public InvokeOperation VendInvCheck(int compId, string vouchNo, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("vouchNo", vouchNo);
            this.ValidateMethod("VendInvCheck", inputParameters);
            // VendInvCheck returns nothing. Any problem it finds arrives as an operation error,
            // which the callback must check through HasError and MarkErrorAsHandled, or it is
            // rethrown.
            return this.InvokeOperation("VendInvCheck", typeof(void), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'VendInvCheck' operation using the specified parameters.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="vouchNo">The value for the 'vouchNo' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the invocation request.</returns>
        public InvokeOperation VendInvCheck(int compId, string vouchNo) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("vouchNo", vouchNo);
            this.ValidateMethod("VendInvCheck", inputParameters);
            return this.InvokeOperation("VendInvCheck", typeof(void), inputParameters, true, null, null);
        }
        
        /// <summary>
        /// Method used to create a new <see cref="EntityContainer"/> that will be used to store entities related to this DomainContext.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityContainer"/> for storing entities related to this DomainContext.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // This override runs once per context and builds the container, which fixes which
            // entity types this context can hold and what may be done to each.
            return new CreditorInvoiceEntryDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The entity container holding the entity sets of this DomainContext.
        /// </summary>
        internal sealed class CreditorInvoiceEntryDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="CreditorInvoiceEntryDomainContextEntityContainer"/> class.
            /// </summary>
            public CreditorInvoiceEntryDomainContextEntityContainer() {
                // Every set except VendInv and VendInvDtl is created with
                // EntitySetOperations.None, so it is read-only on the client. Calling Add, Remove
                // or an edit on one of these sets throws at run time instead of queuing a change
                // for SubmitChanges.
                this.CreateEntitySet<ActVat>(EntitySetOperations.None);
                this.CreateEntitySet<ArpVat>(EntitySetOperations.None);
                this.CreateEntitySet<CreditorList>(EntitySetOperations.None);
                this.CreateEntitySet<CurrencyCodeList>(EntitySetOperations.None);
                this.CreateEntitySet<EmployeeEmailNotification>(EntitySetOperations.None);
                this.CreateEntitySet<JobGetActivityExternalPurchaseList>(EntitySetOperations.None);
                this.CreateEntitySet<JobNameList>(EntitySetOperations.None);
                this.CreateEntitySet<JobReqList>(EntitySetOperations.None);
                this.CreateEntitySet<NewVoucherInfo>(EntitySetOperations.None);
                this.CreateEntitySet<PayModeList>(EntitySetOperations.None);
                // VendInv allows Edit only. Entities can be changed and sent back, but adding or
                // removing them through the set throws. New vouchers go through CustomAddVendInv
                // and deletions through CustomDeleteVendInvList instead.
                this.CreateEntitySet<VendInv>(EntitySetOperations.Edit);
                this.CreateEntitySet<VendInvApproveList>(EntitySetOperations.None);
                // VendInvDtl allows Edit and Remove but not Add. New detail lines come from the
                // CustomAddVendInvDtl invoke operation, and the caller reloads them with
                // GetVendInvDtlQuery.
                this.CreateEntitySet<VendInvDtl>((EntitySetOperations.Edit | EntitySetOperations.Remove));
                this.CreateEntitySet<VendInvDtlAccountList>(EntitySetOperations.None);
                this.CreateEntitySet<wbStdDescription>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// The service contract for the DomainService exposed by this context.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ICreditorInvoiceEntryDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'CheckForDuplicatedVoucherNumber' operation.
            /// </summary>
            /// <param name="userId">The value to use for the 'userId' parameter of the invoked service operation.</param>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="creditorId">The value to use for the 'creditorId' parameter of the invoked service operation.</param>
            /// <param name="invoiceNo">The value to use for the 'invoiceNo' parameter of the invoked service operation.</param>
            /// <param name="date">The value to use for the 'date' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndCheckForDuplicatedVoucherNumber"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CheckForDuplicatedVoucherNu" +
                "mber", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/CheckForDuplicatedVoucherNu" +
                "mberResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CheckForDuplicatedVoucherNu" +
                "mberDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCheckForDuplicatedVoucherNumber(System.Nullable<int> userId, System.Nullable<int> compId, System.Nullable<int> creditorId, string invoiceNo, System.Nullable<System.DateTime> date, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'CheckForDuplicatedVoucherNumber' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            int EndCheckForDuplicatedVoucherNumber(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'CopyVoucher' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="oldVouch">The value to use for the 'oldVouch' parameter of the invoked service operation.</param>
            /// <param name="newVouch">The value to use for the 'newVouch' parameter of the invoked service operation.</param>
            /// <param name="invoiceNo">The value to use for the 'invoiceNo' parameter of the invoked service operation.</param>
            /// <param name="reverse">The value to use for the 'reverse' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndCopyVoucher"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CopyVoucher", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/CopyVoucherResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CopyVoucherDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyVoucher(int compId, string oldVouch, string newVouch, string invoiceNo, bool reverse, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'CopyVoucher' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            int EndCopyVoucher(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'CurrencyIsoCodeList' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndCurrencyIsoCodeList"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CurrencyIsoCodeList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/CurrencyIsoCodeListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CurrencyIsoCodeListDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCurrencyIsoCodeList(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'CurrencyIsoCodeList' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CurrencyCodeList> EndCurrencyIsoCodeList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'CustomAddVendInv' operation.
            /// </summary>
            /// <param name="userId">The value to use for the 'userId' parameter of the invoked service operation.</param>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="creditorId">The value to use for the 'creditorId' parameter of the invoked service operation.</param>
            /// <param name="invoiceNo">The value to use for the 'invoiceNo' parameter of the invoked service operation.</param>
            /// <param name="voucherNo">The value to use for the 'voucherNo' parameter of the invoked service operation.</param>
            /// <param name="invoiceDate">The value to use for the 'invoiceDate' parameter of the invoked service operation.</param>
            /// <param name="currencyId">The value to use for the 'currencyId' parameter of the invoked service operation.</param>
            /// <param name="totalAmount">The value to use for the 'totalAmount' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndCustomAddVendInv"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomAddVendInv", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomAddVendInvResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomAddVendInvDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCustomAddVendInv(int userId, int compId, int creditorId, string invoiceNo, string voucherNo, System.DateTime invoiceDate, int currencyId, System.Nullable<decimal> totalAmount, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'CustomAddVendInv' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            int EndCustomAddVendInv(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'CustomAddVendInvDtl' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="vouchNo">The value to use for the 'vouchNo' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndCustomAddVendInvDtl"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomAddVendInvDtl", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomAddVendInvDtlResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomAddVendInvDtlDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCustomAddVendInvDtl(int compId, string vouchNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'CustomAddVendInvDtl' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            int EndCustomAddVendInvDtl(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'CustomDeleteVendInvList' operation.
            /// </summary>
            /// <param name="vouchNo">The value to use for the 'vouchNo' parameter of the invoked service operation.</param>
            /// <param name="userId">The value to use for the 'userId' parameter of the invoked service operation.</param>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndCustomDeleteVendInvList"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomDeleteVendInvList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomDeleteVendInvListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/CustomDeleteVendInvListDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCustomDeleteVendInvList(string vouchNo, int userId, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'CustomDeleteVendInvList' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            bool EndCustomDeleteVendInvList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetActVat' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetActVat"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetActVat", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetActVatResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetActVatDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetActVat(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetActVat' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ActVat> EndGetActVat(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetArpAccount' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="isBlocked">The value to use for the 'isBlocked' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetArpAccount"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetArpAccount", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetArpAccountResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetArpAccountDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccount(System.Nullable<int> compId, bool isBlocked, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetArpAccount' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CreditorList> EndGetArpAccount(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetArpVat' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetArpVat"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetArpVat", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetArpVatResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetArpVatDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpVat(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetArpVat' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpVat> EndGetArpVat(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value to use for the 'nameOrNumber' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetBasicSetting"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetBasicSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSettingAcceptNullValue' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value to use for the 'nameOrNumber' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetBasicSettingAcceptNullValue"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetBasicSettingAccep" +
                "tNullValue", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetBasicSettingAccep" +
                "tNullValueResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetBasicSettingAccep" +
                "tNullValueDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetBasicSettingAcceptNullValue' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            string EndGetBasicSettingAcceptNullValue(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCurrencyForCreditor' operation.
            /// </summary>
            /// <param name="userid">The value to use for the 'userid' parameter of the invoked service operation.</param>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="creditorId">The value to use for the 'creditorId' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetCurrencyForCreditor"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCurrencyForCreditor", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCurrencyForCreditorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetCurrencyForCreditorDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrencyForCreditor(int userid, int compId, int creditorId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetCurrencyForCreditor' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.Nullable<int> EndGetCurrencyForCreditor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJobGetActivityExternalPurchaseList' operation.
            /// </summary>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetJobGetActivityExternalPurchaseList"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobGetActivityExtern" +
                "alPurchaseList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobGetActivityExtern" +
                "alPurchaseListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobGetActivityExtern" +
                "alPurchaseListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobGetActivityExternalPurchaseList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetJobGetActivityExternalPurchaseList' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobGetActivityExternalPurchaseList> EndGetJobGetActivityExternalPurchaseList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJobNameList' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetJobNameList"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobNameList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobNameListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobNameListDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobNameList(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetJobNameList' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobNameList> EndGetJobNameList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJobReqList' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetJobReqList"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobReqList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobReqListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetJobReqListDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobReqList(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetJobReqList' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobReqList> EndGetJobReqList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value to use for the 'messageID' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetMessageByID"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetMessageByIDDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value to use for the 'messageID' parameter of the invoked service operation.</param>
            /// <param name="lcid">The value to use for the 'lcid' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetMessageByIDWithLcid"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetMessageByIDWithLcidRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetMessageByIDWithLcid" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetNextInvoiceNum' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="invNo">The value to use for the 'invNo' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetNextInvoiceNum"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetNextInvoiceNum", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetNextInvoiceNumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetNextInvoiceNumDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetNextInvoiceNum(int compId, string invNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetNextInvoiceNum' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            int EndGetNextInvoiceNum(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetPayModeList' operation.
            /// </summary>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetPayModeList"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetPayModeList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetPayModeListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetPayModeListDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetPayModeList' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayModeList> EndGetPayModeList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetVendInv' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="vouchType">The value to use for the 'vouchType' parameter of the invoked service operation.</param>
            /// <param name="vouchStatus">The value to use for the 'vouchStatus' parameter of the invoked service operation.</param>
            /// <param name="from">The value to use for the 'from' parameter of the invoked service operation.</param>
            /// <param name="to">The value to use for the 'to' parameter of the invoked service operation.</param>
            /// <param name="creditorId">The value to use for the 'creditorId' parameter of the invoked service operation.</param>
            /// <param name="apporverId">The value to use for the 'apporverId' parameter of the invoked service operation.</param>
            /// <param name="vouchNo">The value to use for the 'vouchNo' parameter of the invoked service operation.</param>
            /// <param name="invoiceNo">The value to use for the 'invoiceNo' parameter of the invoked service operation.</param>
            /// <param name="comment">The value to use for the 'comment' parameter of the invoked service operation.</param>
            /// <param name="ApprovalOnHold">The value to use for the 'ApprovalOnHold' parameter of the invoked service operation.</param>
            /// <param name="PaymentOnHold">The value to use for the 'PaymentOnHold' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetVendInv"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInv", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVendInv(System.Nullable<int> compId, int[] vouchType, int[] vouchStatus, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to, System.Nullable<int> creditorId, System.Nullable<int> apporverId, string vouchNo, string invoiceNo, string comment, bool ApprovalOnHold, bool PaymentOnHold, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetVendInv' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<VendInv> EndGetVendInv(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetVendInvApproveList' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetVendInvApproveList"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvApproveList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvApproveListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvApproveListD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVendInvApproveList(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetVendInvApproveList' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<VendInvApproveList> EndGetVendInvApproveList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetVendInvDtl' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="voicherNumber">The value to use for the 'voicherNumber' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetVendInvDtl"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvDtl", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvDtlResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvDtlDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVendInvDtl(int compId, string voicherNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetVendInvDtl' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<VendInvDtl> EndGetVendInvDtl(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetVendInvDtlAccountList' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetVendInvDtlAccountList"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvDtlAccountList", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvDtlAccountListRespons" +
                "e")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVendInvDtlAccountL" +
                "istDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVendInvDtlAccountList(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetVendInvDtlAccountList' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<VendInvDtlAccountList> EndGetVendInvDtlAccountList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetVoucherMail' operation.
            /// </summary>
            /// <param name="scope">The value to use for the 'scope' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetVoucherMail"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVoucherMail", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVoucherMailResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVoucherMailDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVoucherMail(bool scope, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetVoucherMail' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<wbStdDescription> EndGetVoucherMail(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetVoucherNotificationList' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="scope">The value to use for the 'scope' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetVoucherNotificationList"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVoucherNotificationL" +
                "ist", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVoucherNotificationL" +
                "istResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVoucherNotificati" +
                "onListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVoucherNotificationList(int compId, bool scope, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetVoucherNotificationList' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<EmployeeEmailNotification> EndGetVoucherNotificationList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetVouchNo' operation.
            /// </summary>
            /// <param name="userId">The value to use for the 'userId' parameter of the invoked service operation.</param>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndGetVouchNo"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVouchNo", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVouchNoResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/GetVouchNoDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVouchNo(int userId, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'GetVouchNo' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            /// <returns>The value for Value parameter.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<NewVoucherInfo> EndGetVouchNo(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SaveVoucherMail' operation.
            /// </summary>
            /// <param name="subject">The value to use for the 'subject' parameter of the invoked service operation.</param>
            /// <param name="content">The value to use for the 'content' parameter of the invoked service operation.</param>
            /// <param name="scope">The value to use for the 'scope' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndSaveVoucherMail"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SaveVoucherMail", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/SaveVoucherMailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SaveVoucherMailDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSaveVoucherMail(string subject, string content, bool scope, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'SaveVoucherMail' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            void EndSaveVoucherMail(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SendVoucherMail' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="emps">The value to use for the 'emps' parameter of the invoked service operation.</param>
            /// <param name="subject">The value to use for the 'subject' parameter of the invoked service operation.</param>
            /// <param name="content">The value to use for the 'content' parameter of the invoked service operation.</param>
            /// <param name="type">The value to use for the 'type' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndSendVoucherMail"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SendVoucherMail", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/SendVoucherMailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SendVoucherMailDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSendVoucherMail(int compId, System.Collections.Generic.IEnumerable<int> emps, string subject, string content, int type, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'SendVoucherMail' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            void EndSendVoucherMail(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SetApprovalOnHold' operation.
            /// </summary>
            /// <param name="stringlist">The value to use for the 'stringlist' parameter of the invoked service operation.</param>
            /// <param name="userId">The value to use for the 'userId' parameter of the invoked service operation.</param>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="comment">The value to use for the 'comment' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndSetApprovalOnHold"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SetApprovalOnHold", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/SetApprovalOnHoldResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SetApprovalOnHoldDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetApprovalOnHold(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId, string comment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'SetApprovalOnHold' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            void EndSetApprovalOnHold(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SetPaymentOnHold' operation.
            /// </summary>
            /// <param name="stringlist">The value to use for the 'stringlist' parameter of the invoked service operation.</param>
            /// <param name="userId">The value to use for the 'userId' parameter of the invoked service operation.</param>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="comment">The value to use for the 'comment' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndSetPaymentOnHold"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SetPaymentOnHold", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/SetPaymentOnHoldResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SetPaymentOnHoldDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetPaymentOnHold(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId, string comment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'SetPaymentOnHold' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            void EndSetPaymentOnHold(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SetVendInvStatus' operation.
            /// </summary>
            /// <param name="stringlist">The value to use for the 'stringlist' parameter of the invoked service operation.</param>
            /// <param name="userId">The value to use for the 'userId' parameter of the invoked service operation.</param>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="status">The value to use for the 'status' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndSetVendInvStatus"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SetVendInvStatus", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/SetVendInvStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SetVendInvStatusDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetVendInvStatus(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId, int status, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'SetVendInvStatus' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            void EndSetVendInvStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'UnholdApproval' operation.
            /// </summary>
            /// <param name="stringlist">The value to use for the 'stringlist' parameter of the invoked service operation.</param>
            /// <param name="userId">The value to use for the 'userId' parameter of the invoked service operation.</param>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndUnholdApproval"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/UnholdApproval", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/UnholdApprovalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/UnholdApprovalDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUnholdApproval(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'UnholdApproval' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            void EndUnholdApproval(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'UnholdPayment' operation.
            /// </summary>
            /// <param name="stringlist">The value to use for the 'stringlist' parameter of the invoked service operation.</param>
            /// <param name="userId">The value to use for the 'userId' parameter of the invoked service operation.</param>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndUnholdPayment"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/UnholdPayment", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/UnholdPaymentResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/UnholdPaymentDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUnholdPayment(System.Collections.Generic.IEnumerable<string> stringlist, int userId, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'UnholdPayment' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            void EndUnholdPayment(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'VendInvCheck' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the invoked service operation.</param>
            /// <param name="vouchNo">The value to use for the 'vouchNo' parameter of the invoked service operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndVendInvCheck"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvCheck", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvCheckResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/VendInvCheckDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginVendInvCheck(int compId, string vouchNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchrous invocation of the 'VendInvCheck' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the invocation.</param>
            void EndVendInvCheck(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous submit operation.
            /// </summary>
            /// <param name="changeSet">The set of changes to submit.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional state object that will be available to the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> which can be used to complete the invocation via <see cref="O:CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract.EndSubmitChanges"/>.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CreditorInvoiceEntryDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntryDomainService/SubmitChangesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous submit operation.
            /// </summary>
            /// <param name="result">An <see cref="System.IAsyncResult"/> that represents the pending invocation.</param>
            /// <returns>A list of change set entries indicating any modifications made by the service.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
