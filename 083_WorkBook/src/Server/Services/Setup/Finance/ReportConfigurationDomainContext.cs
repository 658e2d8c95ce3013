namespace WorkBook.Server.Services.Setup.Finance {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'ReportConfigurationDomainContext' context.
    /// </summary>
    public sealed class ReportConfigurationDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportConfigurationDomainContext"/> class.
        /// </summary>
        public ReportConfigurationDomainContext() : 
                this(new WebDomainClient<IReportConfigurationDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Finance-ReportConfigurationDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportConfigurationDomainContext"/> class.
        /// </summary>
        public ReportConfigurationDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IReportConfigurationDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportConfigurationDomainContext"/> class.
        /// </summary>
        public ReportConfigurationDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceAccountGroupCalculationAccount"/> entities that can be added, updated or deleted on this context.
        /// </summary>
        public EntitySet<FinanceAccountGroupCalculationAccount> FinanceAccountGroupCalculationAccounts {
            // Each entity-set property reads from the single container built in
            // CreateEntityContainer; a type not registered in that container's constructor makes
            // GetEntitySet throw here.
            get {
                return this.EntityContainer.GetEntitySet<FinanceAccountGroupCalculationAccount>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceAccountGroupCalculation"/> entities that can be added, updated or deleted on this context.
        /// </summary>
        public EntitySet<FinanceAccountGroupCalculation> FinanceAccountGroupCalculations {
            get {
                return this.EntityContainer.GetEntitySet<FinanceAccountGroupCalculation>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceAccountGroup"/> entities that can be added, updated or deleted on this context.
        /// </summary>
        public EntitySet<FinanceAccountGroup> FinanceAccountGroups {
            get {
                return this.EntityContainer.GetEntitySet<FinanceAccountGroup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceAccountReportConfiguration"/> entities that can be retrieved on this context.
        /// </summary>
        public EntitySet<FinanceAccountReportConfiguration> FinanceAccountReportConfigurations {
            // The set exists only to hold loaded configurations; because the container registers
            // it with no operations, it is filled only by
            // GetFinanceAccountReportConfigurationByCompanyQuery and never changed locally.
            get {
                return this.EntityContainer.GetEntitySet<FinanceAccountReportConfiguration>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceAccountReportDetail"/> entities that can be added, updated or deleted on this context.
        /// </summary>
        public EntitySet<FinanceAccountReportDetail> FinanceAccountReportDetails {
            get {
                return this.EntityContainer.GetEntitySet<FinanceAccountReportDetail>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceAccountReport"/> entities that can be added, updated or deleted on this context.
        /// </summary>
        public EntitySet<FinanceAccountReport> FinanceAccountReports {
            get {
                return this.EntityContainer.GetEntitySet<FinanceAccountReport>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to invoke the 'GetFinanceAccountGroupCalculationAccountByCompanyAndAccountGroup' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="accountGroupId">The value for the 'accountGroupId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{TEntity}"/> instance that can be loaded via the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Boolean, Action{LoadOperation{TEntity}}, Object)"/> method.</returns>
        public EntityQuery<FinanceAccountGroupCalculationAccount> GetFinanceAccountGroupCalculationAccountByCompanyAndAccountGroupQuery(int companyId, int accountGroupId) {
            // Parameter names in this dictionary must match the server method's parameter names
            // exactly, because they are bound by name rather than position; renaming a key without
            // the server side sends a parameter that is never matched.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("accountGroupId", accountGroupId);
            // ValidateMethod checks the parameter values against the operation's validation rules
            // before any request is built, so an invalid argument raises on the caller's thread
            // instead of arriving as a server fault.
            this.ValidateMethod("GetFinanceAccountGroupCalculationAccountByCompanyAndAccountGroupQuery", parameters);
            // The trailing arguments mark the query as having no side effects and as composable,
            // so callers may append Where, OrderBy, Skip or Take before Load and the extra clauses
            // are sent to the server with it; a side-effect-free query also matches the WebGet
            // attribute on the contract, which lets it go out as an HTTP GET.
            return base.CreateQuery<FinanceAccountGroupCalculationAccount>("GetFinanceAccountGroupCalculationAccountByCompanyAndAccountGroup", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to invoke the 'GetFinanceAccountGroupCalculationByAccountGroup' query.
        /// </summary>
        /// <param name="accountGroupId">The value for the 'accountGroupId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{TEntity}"/> instance that can be loaded via the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Boolean, Action{LoadOperation{TEntity}}, Object)"/> method.</returns>
        public EntityQuery<FinanceAccountGroupCalculation> GetFinanceAccountGroupCalculationByAccountGroupQuery(int accountGroupId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("accountGroupId", accountGroupId);
            this.ValidateMethod("GetFinanceAccountGroupCalculationByAccountGroupQuery", parameters);
            return base.CreateQuery<FinanceAccountGroupCalculation>("GetFinanceAccountGroupCalculationByAccountGroup", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to invoke the 'GetFinanceAccountGroups' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{TEntity}"/> instance that can be loaded via the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Boolean, Action{LoadOperation{TEntity}}, Object)"/> method.</returns>
        public EntityQuery<FinanceAccountGroup> GetFinanceAccountGroupsQuery() {
            // Queries without parameters pass null rather than an empty dictionary to both
            // ValidateMethod and CreateQuery.
            this.ValidateMethod("GetFinanceAccountGroupsQuery", null);
            // With no filter parameters this returns every account group the server exposes, not
            // one company's groups; any narrowing has to be composed onto the query before Load.
            return base.CreateQuery<FinanceAccountGroup>("GetFinanceAccountGroups", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to invoke the 'GetFinanceAccountReportConfigurationByCompany' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{TEntity}"/> instance that can be loaded via the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Boolean, Action{LoadOperation{TEntity}}, Object)"/> method.</returns>
        public EntityQuery<FinanceAccountReportConfiguration> GetFinanceAccountReportConfigurationByCompanyQuery(int companyId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetFinanceAccountReportConfigurationByCompanyQuery", parameters);
            return base.CreateQuery<FinanceAccountReportConfiguration>("GetFinanceAccountReportConfigurationByCompany", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to invoke the 'GetFinanceAccountReportDetailByAccountReportAndCompany' query.
        /// </summary>
        /// <param name="accountReportId">The value for the 'accountReportId' parameter of the query.</param>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{TEntity}"/> instance that can be loaded via the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Boolean, Action{LoadOperation{TEntity}}, Object)"/> method.</returns>
        public EntityQuery<FinanceAccountReportDetail> GetFinanceAccountReportDetailByAccountReportAndCompanyQuery(int accountReportId, int companyId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("accountReportId", accountReportId);
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetFinanceAccountReportDetailByAccountReportAndCompanyQuery", parameters);
            return base.CreateQuery<FinanceAccountReportDetail>("GetFinanceAccountReportDetailByAccountReportAndCompany", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to invoke the 'GetFinanceAccountReports' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{TEntity}"/> instance that can be loaded via the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Boolean, Action{LoadOperation{TEntity}}, Object)"/> method.</returns>
        public EntityQuery<FinanceAccountReport> GetFinanceAccountReportsQuery() {
            this.ValidateMethod("GetFinanceAccountReportsQuery", null);
            // Like GetFinanceAccountGroups, this takes no company, so the result is whatever set
            // of reports the server returns, narrowed only by clauses composed before Load.
            return base.CreateQuery<FinanceAccountReport>("GetFinanceAccountReports", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes. May be <c>null</c>.</param>
        /// <param name="userState">An optional user-provided object that is passed to the <paramref name="callback"/> delegate. May be <c>null</c>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The byte array is serialized whole into the request, so its size is bounded by the
            // service's message size limits rather than by anything on this client.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The boolean passed here marks the operation as having side effects, so it is sent as
            // a POST rather than a GET, unlike the queries above whose contract methods carry
            // WebGet.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Both overloads build identical parameters; they differ only in whether a completion
            // callback and user state are handed to the operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The overload without a callback passes null for both callback and userState; the
            // caller must watch the returned operation's Completed event or poll its Value
            // instead.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes. May be <c>null</c>.</param>
        /// <param name="userState">An optional user-provided object that is passed to the <paramref name="callback"/> delegate. May be <c>null</c>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Unlike ConvertTextBytesToUTF8, this returns the converted text as a string rather
            // than as bytes, so the caller receives decoded text rather than an encoded buffer.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes. May be <c>null</c>.</param>
        /// <param name="userState">An optional user-provided object that is passed to the <paramref name="callback"/> delegate. May be <c>null</c>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed through to the server unchanged; how a missing setting is
            // reported depends on that flag on the server side, and a thrown error arrives on the
            // client as an error on the returned operation rather than as an exception at this
            // call.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes. May be <c>null</c>.</param>
        /// <param name="userState">An optional user-provided object that is passed to the <paramref name="callback"/> delegate. May be <c>null</c>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // compId is sent alongside the name or number so the lookup is scoped to one company;
            // the same nameOrNumber can therefore give different values for different companies.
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
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes. May be <c>null</c>.</param>
        /// <param name="userState">An optional user-provided object that is passed to the <paramref name="callback"/> delegate. May be <c>null</c>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes. May be <c>null</c>.</param>
        /// <param name="userState">An optional user-provided object that is passed to the <paramref name="callback"/> delegate. May be <c>null</c>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is passed through as a plain int with no check here, so an unsupported locale
            // identifier is only rejected, if at all, by the server.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes. May be <c>null</c>.</param>
        /// <param name="userState">An optional user-provided object that is passed to the <paramref name="callback"/> delegate. May be <c>null</c>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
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
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'InitializeFinanceAccountReport' operation.
        /// </summary>
        /// <param name="callback">The callback that is invoked when the operation completes. May be <c>null</c>.</param>
        /// <param name="userState">An optional user-provided object that is passed to the <paramref name="callback"/> delegate. May be <c>null</c>.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation InitializeFinanceAccountReport(Action<InvokeOperation> callback, object userState) {
            this.ValidateMethod("InitializeFinanceAccountReport", null);
            // The operation returns nothing, so it uses the non-generic InvokeOperation with
            // typeof(void); success is known only from the operation completing without an error.
            return this.InvokeOperation("InitializeFinanceAccountReport", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'InitializeFinanceAccountReport' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation InitializeFinanceAccountReport() {
            this.ValidateMethod("InitializeFinanceAccountReport", null);
            // This takes no company or report id, so it acts on whatever scope the server decides,
            // not on a single report selected on the client.
            return this.InvokeOperation("InitializeFinanceAccountReport", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'ReindexFinanceAccountReport' operation.
        /// </summary>
        /// <param name="accountReportId">The value for the 'accountReportId' parameter of the operation.</param>
        /// <param name="companyId">The value for the 'companyId' parameter of the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes. May be <c>null</c>.</param>
        /// <param name="userState">An optional user-provided object that is passed to the <paramref name="callback"/> delegate. May be <c>null</c>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<int> ReindexFinanceAccountReport(int accountReportId, int companyId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("accountReportId", accountReportId);
            parameters.Add("companyId", companyId);
            this.ValidateMethod("ReindexFinanceAccountReport", parameters);
            // The int result is only available from the returned operation's Value after
            // completion; reading Value earlier yields the default of zero, not the server's
            // answer.
            return this.InvokeOperation<int>("ReindexFinanceAccountReport", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ReindexFinanceAccountReport' operation.
        /// </summary>
        /// <param name="accountReportId">The value for the 'accountReportId' parameter of the operation.</param>
        /// <param name="companyId">The value for the 'companyId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<int> ReindexFinanceAccountReport(int accountReportId, int companyId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("accountReportId", accountReportId);
            parameters.Add("companyId", companyId);
            this.ValidateMethod("ReindexFinanceAccountReport", parameters);
            // Reindexing runs on the server, so report details already loaded in this context are
            // not refreshed by this call; reload them with
            // GetFinanceAccountReportDetailByAccountReportAndCompanyQuery to see the new order.
            return ((InvokeOperation<int>)(this.InvokeOperation("ReindexFinanceAccountReport", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the <see cref="EntityContainer"/> instance that is used to manage all entities exposed on this context.
        /// </summary>
        /// <returns>A newly created <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The context calls this override once to build its container, and every EntitySet
            // property reads from that instance, so all sets share one identity cache for the life
            // of the context.
            return new ReportConfigurationDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Represents the EntityContainer used by the 'ReportConfigurationDomainContext' context.
        /// </summary>
        internal sealed class ReportConfigurationDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="ReportConfigurationDomainContextEntityContainer"/> class.
            /// </summary>
            public ReportConfigurationDomainContextEntityContainer() {
                // The five other sets allow insert, update and delete, so edits to groups,
                // calculations, calculation accounts, reports and report details all travel
                // through the single SubmitChanges operation of the contract.
                this.CreateEntitySet<FinanceAccountGroup>(EntitySetOperations.All);
                this.CreateEntitySet<FinanceAccountGroupCalculation>(EntitySetOperations.All);
                this.CreateEntitySet<FinanceAccountGroupCalculationAccount>(EntitySetOperations.All);
                this.CreateEntitySet<FinanceAccountReport>(EntitySetOperations.All);
                // Configurations are created with EntitySetOperations.None, so the set is
                // read-only on this context: adding, removing or submitting edits to a
                // FinanceAccountReportConfiguration throws on the client, which matches the "can
                // be retrieved" wording on its property.
                this.CreateEntitySet<FinanceAccountReportConfiguration>(EntitySetOperations.None);
                this.CreateEntitySet<FinanceAccountReportDetail>(EntitySetOperations.All);
            }
        }
        
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IReportConfigurationDomainServiceContract {
            
            /// <summary>
            /// Every operation in this contract uses the Begin/End async pattern
            /// (AsyncPattern=true), so each Begin method must be paired with an End method of the
            /// same operation name; WCF matches them by name, and renaming one side without the
            /// other breaks the channel at runtime.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/ConvertTextBytesToUTF8" +
                "", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/ConvertTextBytesToUTF8" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/ConvertTextBytesToUTF8Domai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/ConvertTextBytesToUTF8Stri" +
                "ng", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/ConvertTextBytesToUTF8Stri" +
                "ngResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/ConvertTextBytesToUTF8Stri" +
                "ngDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/GetBasicSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/GetCompanySettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountGroup" +
                "CalculationAccountByCompanyAndAccountGroup", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountGroup" +
                "CalculationAccountByCompanyAndAccountGroupResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountGroup" +
                "CalculationAccountByCompanyAndAccountGroupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinanceAccountGroupCalculationAccountByCompanyAndAccountGroup(int companyId, int accountGroupId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query operations return a QueryResult wrapper rather than a bare list, which carries
            /// the entities to be merged into the matching entity set on load.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Setup.Finance.FinanceAccountGroupCalculationAccount> EndGetFinanceAccountGroupCalculationAccountByCompanyAndAccountGroup(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountGroup" +
                "CalculationByAccountGroup", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountGroup" +
                "CalculationByAccountGroupResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountGroup" +
                "CalculationByAccountGroupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinanceAccountGroupCalculationByAccountGroup(int accountGroupId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Setup.Finance.FinanceAccountGroupCalculation> EndGetFinanceAccountGroupCalculationByAccountGroup(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountGroups" +
                "", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountGroups" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountGroups" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinanceAccountGroups(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Setup.Finance.FinanceAccountGroup> EndGetFinanceAccountGroups(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountRepor" +
                "tConfigurationByCompany", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountRepor" +
                "tConfigurationByCompanyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountRepor" +
                "tConfigurationByCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinanceAccountReportConfigurationByCompany(int companyId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Setup.Finance.FinanceAccountReportConfiguration> EndGetFinanceAccountReportConfigurationByCompany(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountRepor" +
                "tDetailByAccountReportAndCompany", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountRepor" +
                "tDetailByAccountReportAndCompanyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountRepor" +
                "tDetailByAccountReportAndCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinanceAccountReportDetailByAccountReportAndCompany(int accountReportId, int companyId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Setup.Finance.FinanceAccountReportDetail> EndGetFinanceAccountReportDetailByAccountReportAndCompany(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountRepor" +
                "ts", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountRepor" +
                "tsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/GetFinanceAccountRepor" +
                "tsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinanceAccountReports(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Setup.Finance.FinanceAccountReport> EndGetFinanceAccountReports(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/GetMessageByIDDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/GetMessageByIDWithLcidDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/GetResourceSettingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/InitializeFinanceAccoun" +
                "tReport", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/InitializeFinanceAccoun" +
                "tReportResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/InitializeFinanceAccoun" +
                "tReportDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginInitializeFinanceAccountReport(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The void End method still has to be called by the channel, because a server fault
            /// for this operation surfaces only when the async result is ended.
            /// </summary>
            void EndInitializeFinanceAccountReport(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/ReindexFinanceAccount" +
                "Report", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/ReindexFinanceAccount" +
                "ReportResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/ReindexFinanceAccount" +
                "ReportDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginReindexFinanceAccountReport(int accountReportId, int companyId, System.AsyncCallback callback, object asyncState);
            
            int EndReindexFinanceAccountReport(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges sends the whole change set in one call and returns the entries back,
            /// so a submit covering several of the editable sets succeeds or faults as one request
            /// rather than per entity type.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ReportConfigurationDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ReportConfigurationDomainService/SubmitChangesDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
