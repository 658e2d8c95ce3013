namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// Represents the DomainContext corresponding to 'InvoiceManagementDomainService' domain service.
    /// </summary>
    /// <remarks>
    /// Domain Services Class: InvoiceManagementDomainService
    /// 
    /// </remarks>
    public sealed class InvoiceManagementDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InvoiceManagementDomainContext"/> class.
        /// </summary>
        public InvoiceManagementDomainContext() : 
                this(new WebDomainClient<InvoiceManagementDomainContext.IInvoiceManagementDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-InvoiceManagementDomainService.svc" +
                            "", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InvoiceManagementDomainContext"/> class with the service at the specified <paramref name="serviceUri"/>.
        /// </summary>
        /// <param name="serviceUri">
        /// The service Uri.
        /// </param>
        public InvoiceManagementDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<InvoiceManagementDomainContext.IInvoiceManagementDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InvoiceManagementDomainContext"/> class using the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">
        /// The DomainClient instance to be used by the context.
        /// </param>
        public InvoiceManagementDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="RessWithJob"/> entities that can be loaded and modified in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<RessWithJob> RessWithJobs {
            // GetEntitySet throws if the type was not registered in CreateEntityContainer, so each
            // entity property here needs a matching CreateEntitySet call.
            get {
                return base.EntityContainer.GetEntitySet<RessWithJob>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="CompText"/> entities that can be loaded and modified in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<CompText> CompTexts {
            get {
                return base.EntityContainer.GetEntitySet<CompText>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Cust"/> entities that can be loaded and modified in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Cust> Custs {
            get {
                return base.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="RessSelAfd"/> entities that can be loaded and modified in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<RessSelAfd> RessSelAfds {
            get {
                return base.EntityContainer.GetEntitySet<RessSelAfd>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="JobInvExpenditurRefInvoiceListResult"/> entities that can be loaded and modified in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobInvExpenditurRefInvoiceListResult> JobInvExpenditurRefInvoiceListResults {
            get {
                return base.EntityContainer.GetEntitySet<JobInvExpenditurRefInvoiceListResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="InvoiceItemsForEmail"/> entities that can be loaded and modified in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<InvoiceItemsForEmail> InvoiceItemsForEmails {
            get {
                return base.EntityContainer.GetEntitySet<InvoiceItemsForEmail>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="InvoiceManagementItem"/> entities that can be loaded and modified in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<InvoiceManagementItem> InvoiceManagementItems {
            // This is the only set registered with Edit. It is the only place where local changes
            // can be tracked and sent through SubmitChanges.
            get {
                return base.EntityContainer.GetEntitySet<InvoiceManagementItem>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="RepWatermark"/> entities that can be loaded and modified in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<RepWatermark> RepWatermarks {
            get {
                return base.EntityContainer.GetEntitySet<RepWatermark>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="InvAdmList"/> entities that can be loaded and modified in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<InvAdmList> InvAdmLists {
            get {
                return base.EntityContainer.GetEntitySet<InvAdmList>();
            }
        }
        
        /// <summary>
        /// Returns a new <see cref="EntityQuery{T}"/> representing a query that can return entities of type <see cref="RessWithJob"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{T}"/> instance.
        /// </returns>
        public EntityQuery<RessWithJob> GetAccountForSideBarQuery() {
            // ValidateMethod runs the validation attributes declared for the operation before any
            // request is built, so invalid arguments throw on the client and nothing is sent.
            this.ValidateMethod("GetAccountForSideBarQuery", null);
            // The operation name drops the "Query" suffix and must match BeginGetAccountForSideBar
            // in the contract. The flags mean no side effects, so the query may go as an HTTP GET,
            // and composable, so Where, OrderBy, Skip and Take added by the caller are sent to the
            // server.
            return this.CreateQuery<RessWithJob>("GetAccountForSideBar", null, false, true);
        }
        
        /// <summary>
        /// Returns a new <see cref="EntityQuery{T}"/> representing a query that can return entities of type <see cref="CompText"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{T}"/> instance.
        /// </returns>
        public EntityQuery<CompText> GetCompTextQuery() {
            this.ValidateMethod("GetCompTextQuery", null);
            return this.CreateQuery<CompText>("GetCompText", null, false, true);
        }
        
        /// <summary>
        /// Returns a new <see cref="EntityQuery{T}"/> representing a query that can return entities of type <see cref="Cust"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{T}"/> instance.
        /// </returns>
        public EntityQuery<Cust> GetCustForSideBarQuery() {
            this.ValidateMethod("GetCustForSideBarQuery", null);
            // GetCustForSideBar and GetCustomerList both fill the one Cust set. Entities with the
            // same key from either query merge into the same cached instance rather than appearing
            // twice.
            return this.CreateQuery<Cust>("GetCustForSideBar", null, false, true);
        }
        
        /// <summary>
        /// Returns a new <see cref="EntityQuery{T}"/> representing a query that can return entities of type <see cref="Cust"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{T}"/> instance.
        /// </returns>
        public EntityQuery<Cust> GetCustomerListQuery() {
            this.ValidateMethod("GetCustomerListQuery", null);
            return this.CreateQuery<Cust>("GetCustomerList", null, false, true);
        }
        
        /// <summary>
        /// Returns a new <see cref="EntityQuery{T}"/> representing a query that can return entities of type <see cref="RessSelAfd"/>.
        /// </summary>
        /// <param name="activeCompId">
        /// </param>
        /// <returns>
        /// A new <see cref="EntityQuery{T}"/> instance.
        /// </returns>
        public EntityQuery<RessSelAfd> GetDepartmentListQuery(int activeCompId) {
            // Dictionary keys must equal the server method's parameter names exactly, since
            // parameters are bound by name. Adding a key twice throws ArgumentException.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("activeCompId", activeCompId);
            this.ValidateMethod("GetDepartmentListQuery", parameters);
            return this.CreateQuery<RessSelAfd>("GetDepartmentList", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a new <see cref="EntityQuery{T}"/> representing a query that can return entities of type <see cref="JobInvExpenditurRefInvoiceListResult"/>.
        /// </summary>
        /// <param name="invoiceId">
        /// </param>
        /// <returns>
        /// A new <see cref="EntityQuery{T}"/> instance.
        /// </returns>
        public EntityQuery<JobInvExpenditurRefInvoiceListResult> GetExpendituresForInvoiceQuery(int invoiceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetExpendituresForInvoiceQuery", parameters);
            return this.CreateQuery<JobInvExpenditurRefInvoiceListResult>("GetExpendituresForInvoice", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a new <see cref="EntityQuery{T}"/> representing a query that can return entities of type <see cref="RessWithJob"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{T}"/> instance.
        /// </returns>
        public EntityQuery<RessWithJob> GetFinanceForSideBarQuery() {
            this.ValidateMethod("GetFinanceForSideBarQuery", null);
            return this.CreateQuery<RessWithJob>("GetFinanceForSideBar", null, false, true);
        }
        
        /// <summary>
        /// Returns a new <see cref="EntityQuery{T}"/> representing a query that can return entities of type <see cref="InvoiceItemsForEmail"/>.
        /// </summary>
        /// <param name="scope">
        /// </param>
        /// <returns>
        /// A new <see cref="EntityQuery{T}"/> instance.
        /// </returns>
        public EntityQuery<InvoiceItemsForEmail> GetInvoiceItemsForEmailQuery(int scope) {
            // scope is a plain int here, so a value is always sent. The server decides which
            // invoices a given scope selects.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("scope", scope);
            this.ValidateMethod("GetInvoiceItemsForEmailQuery", parameters);
            return this.CreateQuery<InvoiceItemsForEmail>("GetInvoiceItemsForEmail", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a new <see cref="EntityQuery{T}"/> representing a query that can return entities of type <see cref="InvoiceManagementItem"/>.
        /// </summary>
        /// <param name="companyId">
        /// </param>
        /// <param name="scope">
        /// </param>
        /// <param name="departmentId">
        /// </param>
        /// <param name="customerId">
        /// </param>
        /// <param name="invoiceDateBegin">
        /// </param>
        /// <param name="invoiceDateEnd">
        /// </param>
        /// <param name="respEmpId">
        /// </param>
        /// <returns>
        /// A new <see cref="EntityQuery{T}"/> instance.
        /// </returns>
        public EntityQuery<InvoiceManagementItem> GetInvoiceManagementsQuery(Nullable<int> companyId, int scope, Nullable<int> departmentId, Nullable<int> customerId, Nullable<System.DateTime> invoiceDateBegin, Nullable<System.DateTime> invoiceDateEnd, Nullable<int> respEmpId) {
            // The nullable filters are always added, even when they hold no value. A null entry
            // travels to the server as "not supplied", so the keys and their order stay fixed
            // whatever the caller passes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            // scope is non-nullable in this query, unlike LoadJobInvoiceManagementList, where it
            // may be null. Callers switching between the two cannot pass a missing scope here.
            parameters.Add("scope", scope);
            parameters.Add("departmentId", departmentId);
            parameters.Add("customerId", customerId);
            parameters.Add("invoiceDateBegin", invoiceDateBegin);
            parameters.Add("invoiceDateEnd", invoiceDateEnd);
            parameters.Add("respEmpId", respEmpId);
            this.ValidateMethod("GetInvoiceManagementsQuery", parameters);
            // The results land in the editable InvoiceManagementItems set. Reloading while local
            // edits are pending follows the load's merge option; the default keeps the current
            // client values.
            return this.CreateQuery<InvoiceManagementItem>("GetInvoiceManagements", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a new <see cref="EntityQuery{T}"/> representing a query that can return entities of type <see cref="RessWithJob"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{T}"/> instance.
        /// </returns>
        public EntityQuery<RessWithJob> GetProjectForSideBarQuery() {
            this.ValidateMethod("GetProjectForSideBarQuery", null);
            return this.CreateQuery<RessWithJob>("GetProjectForSideBar", null, false, true);
        }
        
        /// <summary>
        /// Returns a new <see cref="EntityQuery{T}"/> representing a query that can return entities of type <see cref="RepWatermark"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{T}"/> instance.
        /// </returns>
        public EntityQuery<RepWatermark> GetReportWatermarksQuery() {
            this.ValidateMethod("GetReportWatermarksQuery", null);
            return this.CreateQuery<RepWatermark>("GetReportWatermarks", null, false, true);
        }
        
        /// <summary>
        /// Returns a new <see cref="EntityQuery{T}"/> representing a query that can return entities of type <see cref="InvAdmList"/>.
        /// </summary>
        /// <param name="compId">
        /// </param>
        /// <returns>
        /// A new <see cref="EntityQuery{T}"/> instance.
        /// </returns>
        public EntityQuery<InvAdmList> GetResponsibleListQuery(int compId) {
            // compId is required. To list responsible staff for another company, run a new query;
            // the InvAdmLists set keeps the earlier rows unless they are cleared or the load
            // replaces them.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetResponsibleListQuery", parameters);
            return this.CreateQuery<InvAdmList>("GetResponsibleList", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ApprovedAddInvoiceNumber operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<Dictionary<int, string>> ApprovedAddInvoiceNumber(Action<InvokeOperation<Dictionary<int, string>>> callback, object userState) {
            // Passing null as the parameter dictionary tells ValidateMethod and the invoke that
            // the operation takes no arguments. Adding any argument requires matching changes to
            // the contract's Begin method.
            this.ValidateMethod("ApprovedAddInvoiceNumber", null);
            // hasSideEffects is true, so the call is sent as a POST and is not cached. The result
            // is a Dictionary<int, string> built by the server; this client gives no meaning to
            // the keys or values.
            return base.InvokeOperation<Dictionary<int, string>>("ApprovedAddInvoiceNumber", typeof(Dictionary<int, string>), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ApprovedAddInvoiceNumber operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<Dictionary<int, string>> ApprovedAddInvoiceNumber() {
            // The base InvokeOperation without a type argument returns the non-generic
            // InvokeOperation, so the cast is needed to expose the typed Value. It holds because
            // the return type passed matches the generic argument.
            this.ValidateMethod("ApprovedAddInvoiceNumber", null);
            return ((InvokeOperation<Dictionary<int, string>>)(this.InvokeOperation("ApprovedAddInvoiceNumber", typeof(Dictionary<int, string>), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ChangeWatermark operation.
        /// </summary>
        /// <param name="uID">
        /// </param>
        /// <param name="scope">
        /// </param>
        /// <param name="newWatermarkId">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation ChangeWatermark(int uID, int scope, int newWatermarkId, Action<InvokeOperation> callback, object userState) {
            // The callback overload and the overload without one must add the same keys and
            // validate under the same name. A change to one that is not made to the other sends a
            // different request for the same operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uID", uID);
            parameters.Add("scope", scope);
            parameters.Add("newWatermarkId", newWatermarkId);
            this.ValidateMethod("ChangeWatermark", parameters);
            // typeof(void) marks an operation with no return value. Success or failure is seen
            // only through HasError and Error on the returned operation or in the callback.
            return base.InvokeOperation("ChangeWatermark", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ChangeWatermark operation.
        /// </summary>
        /// <param name="uID">
        /// </param>
        /// <param name="scope">
        /// </param>
        /// <param name="newWatermarkId">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation ChangeWatermark(int uID, int scope, int newWatermarkId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uID", uID);
            parameters.Add("scope", scope);
            parameters.Add("newWatermarkId", newWatermarkId);
            this.ValidateMethod("ChangeWatermark", parameters);
            return this.InvokeOperation("ChangeWatermark", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The byte array goes as one parameter in the request body. A null array is added as a
            // null value, and the server decides how to treat it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CreateElectronicInvoices operation.
        /// </summary>
        /// <param name="invoiceIds">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<List<ElectronicInvoice>> CreateElectronicInvoices(IEnumerable<int> invoiceIds, Action<InvokeOperation<List<ElectronicInvoice>>> callback, object userState) {
            // invoiceIds is stored as given and is enumerated only when the request is serialized.
            // A lazily built sequence that changes before then sends the later contents.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceIds", invoiceIds);
            this.ValidateMethod("CreateElectronicInvoices", parameters);
            // The List<ElectronicInvoice> is only available after completion. Reading Value before
            // IsComplete is true gives no result.
            return base.InvokeOperation<List<ElectronicInvoice>>("CreateElectronicInvoices", typeof(List<ElectronicInvoice>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CreateElectronicInvoices operation.
        /// </summary>
        /// <param name="invoiceIds">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<List<ElectronicInvoice>> CreateElectronicInvoices(IEnumerable<int> invoiceIds) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceIds", invoiceIds);
            this.ValidateMethod("CreateElectronicInvoices", parameters);
            return ((InvokeOperation<List<ElectronicInvoice>>)(this.InvokeOperation("CreateElectronicInvoices", typeof(List<ElectronicInvoice>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// </param>
        /// <param name="throwException">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // throwException is passed through to the server unchanged. Whether a missing setting
            // then comes back as a fault or as a null string depends on the server, so callers
            // should handle both HasError and a null Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// </param>
        /// <param name="throwException">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">
        /// </param>
        /// <param name="nameOrNumber">
        /// </param>
        /// <param name="throwException">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // The same as GetBasicSetting, with the setting looked up for the company given by
            // compId.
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
        /// <param name="compId">
        /// </param>
        /// <param name="nameOrNumber">
        /// </param>
        /// <param name="throwException">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetElectronicInvoiceContent operation.
        /// </summary>
        /// <param name="xmlId">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<string> GetElectronicInvoiceContent(int xmlId, Action<InvokeOperation<string>> callback, object userState) {
            // xmlId identifies stored electronic invoice content, not an invoice id. Ids of this
            // kind are what SaveElectronicInvoicesToServer and SaveElectronicInvoicesToZip take.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("xmlId", xmlId);
            this.ValidateMethod("GetElectronicInvoiceContent", parameters);
            return base.InvokeOperation<string>("GetElectronicInvoiceContent", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetElectronicInvoiceContent operation.
        /// </summary>
        /// <param name="xmlId">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<string> GetElectronicInvoiceContent(int xmlId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("xmlId", xmlId);
            this.ValidateMethod("GetElectronicInvoiceContent", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetElectronicInvoiceContent", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // Returns message text for messageID. GetMessageByIDWithLcid is the variant that names
            // the language by LCID.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">
        /// </param>
        /// <param name="lcid">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // lcid is sent as a plain int. Any value is accepted here and not checked on the
            // client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">
        /// </param>
        /// <param name="lcid">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation for the resource and setting given. The string
        /// result comes back through the callback or the returned operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// The same as the overload above, without a callback. Watch the returned operation for
        /// completion.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobInvManChangeInvDate operation.
        /// </summary>
        /// <param name="scope">
        /// </param>
        /// <param name="invDate">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation JobInvManChangeInvDate(int scope, System.DateTime invDate, Action<InvokeOperation> callback, object userState) {
            // invDate is a non-nullable DateTime, so a date is always sent. Its DateTimeKind goes
            // with it, and a local time may be converted across time zones during serialization.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("scope", scope);
            parameters.Add("invDate", invDate);
            this.ValidateMethod("JobInvManChangeInvDate", parameters);
            return base.InvokeOperation("JobInvManChangeInvDate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobInvManChangeInvDate operation.
        /// </summary>
        /// <param name="scope">
        /// </param>
        /// <param name="invDate">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation JobInvManChangeInvDate(int scope, System.DateTime invDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("scope", scope);
            parameters.Add("invDate", invDate);
            this.ValidateMethod("JobInvManChangeInvDate", parameters);
            return this.InvokeOperation("JobInvManChangeInvDate", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the LoadJobInvoiceManagementList operation.
        /// </summary>
        /// <param name="companyId">
        /// </param>
        /// <param name="scope">
        /// </param>
        /// <param name="departmentId">
        /// </param>
        /// <param name="customerId">
        /// </param>
        /// <param name="invoiceDateBegin">
        /// </param>
        /// <param name="invoiceDateEnd">
        /// </param>
        /// <param name="respEmpId">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation LoadJobInvoiceManagementList(Nullable<int> companyId, Nullable<int> scope, Nullable<int> departmentId, Nullable<int> customerId, Nullable<System.DateTime> invoiceDateBegin, Nullable<System.DateTime> invoiceDateEnd, Nullable<int> respEmpId, Action<InvokeOperation> callback, object userState) {
            // Unlike GetInvoiceManagementsQuery, this takes a nullable scope and returns nothing
            // to the client. Any rows it prepares on the server must be read afterwards with a
            // separate query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("scope", scope);
            parameters.Add("departmentId", departmentId);
            parameters.Add("customerId", customerId);
            parameters.Add("invoiceDateBegin", invoiceDateBegin);
            parameters.Add("invoiceDateEnd", invoiceDateEnd);
            parameters.Add("respEmpId", respEmpId);
            this.ValidateMethod("LoadJobInvoiceManagementList", parameters);
            return base.InvokeOperation("LoadJobInvoiceManagementList", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the LoadJobInvoiceManagementList operation.
        /// </summary>
        /// <param name="companyId">
        /// </param>
        /// <param name="scope">
        /// </param>
        /// <param name="departmentId">
        /// </param>
        /// <param name="customerId">
        /// </param>
        /// <param name="invoiceDateBegin">
        /// </param>
        /// <param name="invoiceDateEnd">
        /// </param>
        /// <param name="respEmpId">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation LoadJobInvoiceManagementList(Nullable<int> companyId, Nullable<int> scope, Nullable<int> departmentId, Nullable<int> customerId, Nullable<System.DateTime> invoiceDateBegin, Nullable<System.DateTime> invoiceDateEnd, Nullable<int> respEmpId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("scope", scope);
            parameters.Add("departmentId", departmentId);
            parameters.Add("customerId", customerId);
            parameters.Add("invoiceDateBegin", invoiceDateBegin);
            parameters.Add("invoiceDateEnd", invoiceDateEnd);
            parameters.Add("respEmpId", respEmpId);
            this.ValidateMethod("LoadJobInvoiceManagementList", parameters);
            return this.InvokeOperation("LoadJobInvoiceManagementList", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ResetPropertyChosenInvoices operation.
        /// </summary>
        /// <param name="scope">
        /// </param>
        /// <param name="electronicFileFlag">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation ResetPropertyChosenInvoices(Nullable<int> scope, Nullable<bool> electronicFileFlag, Action<InvokeOperation> callback, object userState) {
            // Both arguments are nullable and are sent as null when no value is given. The
            // invocation returns no data, so local entities do not reflect the reset until they
            // are reloaded.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("scope", scope);
            parameters.Add("electronicFileFlag", electronicFileFlag);
            this.ValidateMethod("ResetPropertyChosenInvoices", parameters);
            return base.InvokeOperation("ResetPropertyChosenInvoices", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResetPropertyChosenInvoices operation.
        /// </summary>
        /// <param name="scope">
        /// </param>
        /// <param name="electronicFileFlag">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation ResetPropertyChosenInvoices(Nullable<int> scope, Nullable<bool> electronicFileFlag) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("scope", scope);
            parameters.Add("electronicFileFlag", electronicFileFlag);
            this.ValidateMethod("ResetPropertyChosenInvoices", parameters);
            return this.InvokeOperation("ResetPropertyChosenInvoices", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the SaveElectronicInvoicesToServer operation.
        /// </summary>
        /// <param name="xmlIds">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation SaveElectronicInvoicesToServer(IEnumerable<int> xmlIds, Action<InvokeOperation> callback, object userState) {
            // Returns nothing. Completion without an error is the only signal that the save
            // succeeded.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("xmlIds", xmlIds);
            this.ValidateMethod("SaveElectronicInvoicesToServer", parameters);
            return base.InvokeOperation("SaveElectronicInvoicesToServer", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SaveElectronicInvoicesToServer operation.
        /// </summary>
        /// <param name="xmlIds">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation SaveElectronicInvoicesToServer(IEnumerable<int> xmlIds) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("xmlIds", xmlIds);
            this.ValidateMethod("SaveElectronicInvoicesToServer", parameters);
            return this.InvokeOperation("SaveElectronicInvoicesToServer", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the SaveElectronicInvoicesToZip operation.
        /// </summary>
        /// <param name="xmlIds">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<string> SaveElectronicInvoicesToZip(IEnumerable<int> xmlIds, Action<InvokeOperation<string>> callback, object userState) {
            // The string result is produced by the server; this client does not show its form.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("xmlIds", xmlIds);
            this.ValidateMethod("SaveElectronicInvoicesToZip", parameters);
            return base.InvokeOperation<string>("SaveElectronicInvoicesToZip", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SaveElectronicInvoicesToZip operation.
        /// </summary>
        /// <param name="xmlIds">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation<string> SaveElectronicInvoicesToZip(IEnumerable<int> xmlIds) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("xmlIds", xmlIds);
            this.ValidateMethod("SaveElectronicInvoicesToZip", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("SaveElectronicInvoicesToZip", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SetInvoicesPrintOK operation.
        /// </summary>
        /// <param name="scope">
        /// </param>
        /// <param name="printFlag">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation SetInvoicesPrintOK(Nullable<int> scope, Nullable<bool> printFlag, Action<InvokeOperation> callback, object userState) {
            // printFlag is nullable, so a call without a value still reaches the server with null.
            // Cached InvoiceManagementItems are not updated by this call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("scope", scope);
            parameters.Add("printFlag", printFlag);
            this.ValidateMethod("SetInvoicesPrintOK", parameters);
            return base.InvokeOperation("SetInvoicesPrintOK", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SetInvoicesPrintOK operation.
        /// </summary>
        /// <param name="scope">
        /// </param>
        /// <param name="printFlag">
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> instance that can be used to monitor the progress of the invoke as
        /// well as the result of the invocation.
        /// </returns>
        public InvokeOperation SetInvoicesPrintOK(Nullable<int> scope, Nullable<bool> printFlag) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("scope", scope);
            parameters.Add("printFlag", printFlag);
            this.ValidateMethod("SetInvoicesPrintOK", parameters);
            return this.InvokeOperation("SetInvoicesPrintOK", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="DomainContext.EntityContainer"/> type for this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>
        /// EntityContainer instance.
        /// </returns>
        protected override EntityContainer CreateEntityContainer() {
            // Called by the base DomainContext on first use of EntityContainer. Returning a new
            // container per context keeps the entity caches of separate contexts apart.
            return new InvoiceManagementDomainContextEntityContainer();
        }
        
        /// <summary>
        /// EntityContainer holding the entity sets of the <see cref="InvoiceManagementDomainContext"/>.
        /// </summary>
        internal sealed class InvoiceManagementDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// The order of registration has no effect. The operations given control what the
            /// client may do with each set: None makes Add, Remove and edits throw, and Edit allows
            /// only modifying existing entities.
            /// </summary>
            public InvoiceManagementDomainContextEntityContainer() {
                this.CreateEntitySet<CompText>(EntitySetOperations.None);
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                this.CreateEntitySet<InvAdmList>(EntitySetOperations.None);
                this.CreateEntitySet<InvoiceItemsForEmail>(EntitySetOperations.None);
                // Edit allows only modifying, not adding or deleting. SubmitChanges therefore
                // sends only updates to InvoiceManagementItem.
                this.CreateEntitySet<InvoiceManagementItem>(EntitySetOperations.Edit);
                this.CreateEntitySet<JobInvExpenditurRefInvoiceListResult>(EntitySetOperations.None);
                this.CreateEntitySet<RepWatermark>(EntitySetOperations.None);
                this.CreateEntitySet<RessSelAfd>(EntitySetOperations.None);
                this.CreateEntitySet<RessWithJob>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Contract used by the WCF domain service client.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IInvoiceManagementDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction strings must match the server's contract exactly, or the
            /// operation fails at run time. Each operation is a Begin/End pair under the
            /// asynchronous pattern, which Silverlight requires.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/ApprovedAddInvoiceNumber", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/ApprovedAddInvoiceNumberResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/ApprovedAddInvoiceNumberDomainServiceFa" +
                        "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginApprovedAddInvoiceNumber(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method must return the same type that the DomainContext passes as the return
            /// type, here Dictionary&lt;int, string&gt;.
            /// </summary>
            Dictionary<int, string> EndApprovedAddInvoiceNumber(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/ChangeWatermark", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/ChangeWatermarkResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/ChangeWatermarkDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginChangeWatermark(int uID, int scope, int newWatermarkId, System.AsyncCallback callback, object asyncState);
            
            void EndChangeWatermark(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/ConvertTextBytesToUTF8DomainServiceFau" +
                        "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                        "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/CreateElectronicInvoices", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/CreateElectronicInvoicesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/CreateElectronicInvoicesDomainServiceFa" +
                        "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateElectronicInvoices(System.Collections.Generic.IEnumerable<int> invoiceIds, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.List<ElectronicInvoice> EndCreateElectronicInvoices(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet is present only on query operations. It lets them go as HTTP GET, while
            /// invoke operations without it go as POST.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetAccountForSideBar", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetAccountForSideBarResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetAccountForSideBarDomainServiceFault" +
                        "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccountForSideBar(System.AsyncCallback callback, object asyncState);
            
            QueryResult<RessWithJob> EndGetAccountForSideBar(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetBasicSettingDomainServiceFault" +
                        "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetCompanySettingDomainServiceFaul" +
                        "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetCompText", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetCompTextResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetCompTextDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompText(System.AsyncCallback callback, object asyncState);
            
            QueryResult<CompText> EndGetCompText(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetCustForSideBar", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetCustForSideBarResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetCustForSideBarDomainServiceFa" +
                        "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustForSideBar(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Cust> EndGetCustForSideBar(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetCustomerList", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetCustomerListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetCustomerListDomainServiceFaul" +
                        "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Cust> EndGetCustomerList(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetDepartmentList", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetDepartmentListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetDepartmentListDomainServiceFau" +
                        "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDepartmentList(int activeCompId, System.AsyncCallback callback, object asyncState);

            QueryResult<RessSelAfd> EndGetDepartmentList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetElectronicInvoiceContent", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetElectronicInvoiceContentRespons" +
                        "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetElectronicInvoiceContentDomain" +
                        "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetElectronicInvoiceContent(int xmlId, System.AsyncCallback callback, object asyncState);
            
            string EndGetElectronicInvoiceContent(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetExpendituresForInvoice", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetExpendituresForInvoiceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetExpendituresForInvoiceDomain" +
                        "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExpendituresForInvoice(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobInvExpenditurRefInvoiceListResult> EndGetExpendituresForInvoice(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetFinanceForSideBar", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetFinanceForSideBarResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetFinanceForSideBarDomainServic" +
                        "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinanceForSideBar(System.AsyncCallback callback, object asyncState);
            
            QueryResult<RessWithJob> EndGetFinanceForSideBar(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetInvoiceItemsForEmail", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetInvoiceItemsForEmailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetInvoiceItemsForEmailDomainSer" +
                        "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetInvoiceItemsForEmail(int scope, System.AsyncCallback callback, object asyncState);
            
            QueryResult<InvoiceItemsForEmail> EndGetInvoiceItemsForEmail(System.IAsyncResult result);
            
            /// <summary>
            /// The parameter types must line up with GetInvoiceManagementsQuery: scope is int here
            /// and the other filters are nullable.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetInvoiceManagements", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetInvoiceManagementsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetInvoiceManagementsDomainSer" +
                        "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetInvoiceManagements(System.Nullable<int> companyId, int scope, System.Nullable<int> departmentId, System.Nullable<int> customerId, System.Nullable<System.DateTime> invoiceDateBegin, System.Nullable<System.DateTime> invoiceDateEnd, System.Nullable<int> respEmpId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<InvoiceManagementItem> EndGetInvoiceManagements(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetMessageByID", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetMessageByIDDomainServiceFa" +
                        "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetMessageByIDWithLcidResponse" +
                        "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetMessageByIDWithLcidDomain" +
                        "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetProjectForSideBar", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetProjectForSideBarResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetProjectForSideBarDomainServi" +
                        "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetProjectForSideBar(System.AsyncCallback callback, object asyncState);
            
            QueryResult<RessWithJob> EndGetProjectForSideBar(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetReportWatermarks", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetReportWatermarksResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetReportWatermarksDomainSer" +
                        "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetReportWatermarks(System.AsyncCallback callback, object asyncState);
            
            QueryResult<RepWatermark> EndGetReportWatermarks(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetResourceSettingDomainServ" +
                        "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/GetResponsibleList", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/GetResponsibleListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/GetResponsibleListDomainServ" +
                        "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResponsibleList(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<InvAdmList> EndGetResponsibleList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/JobInvManChangeInvDate", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/JobInvManChangeInvDateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/JobInvManChangeInvDateDomainSe" +
                        "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvManChangeInvDate(int scope, System.DateTime invDate, System.AsyncCallback callback, object asyncState);
            
            void EndJobInvManChangeInvDate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/LoadJobInvoiceManagementList", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/LoadJobInvoiceManagementListResponse" +
                        "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/LoadJobInvoiceManagementListDomai" +
                        "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLoadJobInvoiceManagementList(System.Nullable<int> companyId, System.Nullable<int> scope, System.Nullable<int> departmentId, System.Nullable<int> customerId, System.Nullable<System.DateTime> invoiceDateBegin, System.Nullable<System.DateTime> invoiceDateEnd, System.Nullable<int> respEmpId, System.AsyncCallback callback, object asyncState);
            
            void EndLoadJobInvoiceManagementList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/ResetPropertyChosenInvoices", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/ResetPropertyChosenInvoicesRespons" +
                        "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/ResetPropertyChosenInvoicesDomai" +
                        "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResetPropertyChosenInvoices(System.Nullable<int> scope, System.Nullable<bool> electronicFileFlag, System.AsyncCallback callback, object asyncState);
            
            void EndResetPropertyChosenInvoices(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/SaveElectronicInvoicesToServer", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/SaveElectronicInvoicesToServerR" +
                        "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/SaveElectronicInvoicesToServer" +
                        "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSaveElectronicInvoicesToServer(System.Collections.Generic.IEnumerable<int> xmlIds, System.AsyncCallback callback, object asyncState);
            
            void EndSaveElectronicInvoicesToServer(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/SaveElectronicInvoicesToZip", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/SaveElectronicInvoicesToZipRe" +
                        "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/SaveElectronicInvoicesToZipDom" +
                        "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSaveElectronicInvoicesToZip(System.Collections.Generic.IEnumerable<int> xmlIds, System.AsyncCallback callback, object asyncState);
            
            string EndSaveElectronicInvoicesToZip(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/SetInvoicesPrintOK", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/SetInvoicesPrintOKResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/SetInvoicesPrintOKDomainServic" +
                        "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetInvoicesPrintOK(System.Nullable<int> scope, System.Nullable<bool> printFlag, System.AsyncCallback callback, object asyncState);
            
            void EndSetInvoicesPrintOK(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges has no wrapper method; the base DomainContext.SubmitChanges uses it to
            /// send the change set. Only InvoiceManagementItem changes can appear in it, because no
            /// other set is editable.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceManagementDomainService/SubmitChanges", ReplyAction="http://tempuri.org/InvoiceManagementDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/InvoiceManagementDomainService/SubmitChangesDomainServiceFau" +
                        "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
