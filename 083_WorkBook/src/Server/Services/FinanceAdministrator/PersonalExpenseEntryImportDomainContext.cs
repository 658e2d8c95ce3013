namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    
    
    /// <summary>
    /// The 'PersonalExpenseEntryImportDomainContext' DomainContext.
    /// </summary>
    public sealed class PersonalExpenseEntryImportDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PersonalExpenseEntryImportDomainContext"/> class.
        /// </summary>
        public PersonalExpenseEntryImportDomainContext() : 
                this(((DomainClient)(new WebDomainClient<IPersonalExpenseEntryImportDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-PersonalExpenseEntryImportDomainService.svc", System.UriKind.Relative))))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PersonalExpenseEntryImportDomainContext"/> class with the specified service Uri.
        /// </summary>
        /// <param name="serviceUri">URI of the DomainService.</param>
        public PersonalExpenseEntryImportDomainContext(System.Uri serviceUri) : 
                this(((DomainClient)(new WebDomainClient<IPersonalExpenseEntryImportDomainServiceContract>(serviceUri)))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PersonalExpenseEntryImportDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context</param>
        public PersonalExpenseEntryImportDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Act"/> entities on the client, where entities have changesets that
        /// will be submitted using <see cref="DomainContext.SubmitChanges(SubmitOperationCallback, Object)"/>
        /// and retrieved using the <see cref="GetActQuery"/> query.
        /// </summary>
        public EntitySet<Act> Acts {
            get {
                // The container creates each set once, so every read of this property returns the
                // same EntitySet instance.
                return this.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpCreditCard"/> entities on the client, where entities have changesets that
        /// will be submitted using <see cref="DomainContext.SubmitChanges(SubmitOperationCallback, Object)"/>
        /// and retrieved using the <see cref="GetCardsQuery"/> query.
        /// </summary>
        public EntitySet<EmpCreditCard> EmpCreditCards {
            get {
                return this.EntityContainer.GetEntitySet<EmpCreditCard>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpArpAccountView"/> entities on the client, where entities have changesets that
        /// will be submitted using <see cref="DomainContext.SubmitChanges(SubmitOperationCallback, Object)"/>
        /// and retrieved using the <see cref="GetEmpArpAccountViewQuery"/> query.
        /// </summary>
        public EntitySet<EmpArpAccountView> EmpArpAccountViews {
            get {
                return this.EntityContainer.GetEntitySet<EmpArpAccountView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities on the client, where entities have changesets that
        /// will be submitted using <see cref="DomainContext.SubmitChanges(SubmitOperationCallback, Object)"/>
        /// and retrieved using the <see cref="GetEmployeeQuery"/> query.
        /// </summary>
        public EntitySet<global::WorkBook.Server.BusinessLogic.PickList> PickLists {
            get {
                // This set is shared with GetEmployeeDataQuery, even though the summary names only
                // GetEmployeeQuery.
                return this.EntityContainer.GetEntitySet<global::WorkBook.Server.BusinessLogic.PickList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ExpenseEntryImport"/> entities on the client, where entities have changesets that
        /// will be submitted using <see cref="DomainContext.SubmitChanges(SubmitOperationCallback, Object)"/>
        /// and retrieved using the <see cref="GetExpenseEntryImportQuery"/> query.
        /// </summary>
        public EntitySet<ExpenseEntryImport> ExpenseEntryImports {
            get {
                return this.EntityContainer.GetEntitySet<ExpenseEntryImport>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ExpenseEntryImportHistoryAID"/> entities on the client, where entities have changesets that
        /// will be submitted using <see cref="DomainContext.SubmitChanges(SubmitOperationCallback, Object)"/>
        /// and retrieved using the <see cref="GetExpenseEntryImportHistoryAIDQuery"/> query.
        /// </summary>
        public EntitySet<ExpenseEntryImportHistoryAID> ExpenseEntryImportHistoryAIDs {
            get {
                return this.EntityContainer.GetEntitySet<ExpenseEntryImportHistoryAID>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ExpenseEntryType"/> entities on the client, where entities have changesets that
        /// will be submitted using <see cref="DomainContext.SubmitChanges(SubmitOperationCallback, Object)"/>
        /// and retrieved using the <see cref="GetExpenseEntryTypeQuery"/> query.
        /// </summary>
        public EntitySet<ExpenseEntryType> ExpenseEntryTypes {
            get {
                return this.EntityContainer.GetEntitySet<ExpenseEntryType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PersonalExpenseArpAccount"/> entities on the client, where entities have changesets that
        /// will be submitted using <see cref="DomainContext.SubmitChanges(SubmitOperationCallback, Object)"/>
        /// and retrieved using the <see cref="GetMappedCreditorAccountsQuery"/> query.
        /// </summary>
        public EntitySet<PersonalExpenseArpAccount> PersonalExpenseArpAccounts {
            get {
                return this.EntityContainer.GetEntitySet<PersonalExpenseArpAccount>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="MerchantCategoryCodeView"/> entities on the client, where entities have changesets that
        /// will be submitted using <see cref="DomainContext.SubmitChanges(SubmitOperationCallback, Object)"/>
        /// and retrieved using the <see cref="GetMerchantCategoryCodeViewQuery"/> query.
        /// </summary>
        public EntitySet<MerchantCategoryCodeView> MerchantCategoryCodeViews {
            get {
                return this.EntityContainer.GetEntitySet<MerchantCategoryCodeView>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Act"/> entities.
        /// </summary>
        /// <returns>Returns an <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<Act> GetActQuery() {
            // ValidateMethod checks the operation's arguments against their validation rules
            // before anything is sent. A failure throws here, synchronously, instead of surfacing
            // in the callback.
            this.ValidateMethod("GetActQuery", null);
            // The third argument, false, marks the query as side-effect free, so it is sent as a
            // GET; this matches the WebGet attribute on BeginGetAct. The fourth argument, true,
            // makes the query composable, so client-side Where/OrderBy/Skip/Take are serialized
            // and applied on the server.
            return base.CreateQuery<Act>("GetAct", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="EmpCreditCard"/> entities.
        /// </summary>
        /// <returns>Returns an <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<EmpCreditCard> GetCardsQuery() {
            this.ValidateMethod("GetCardsQuery", null);
            return base.CreateQuery<EmpCreditCard>("GetCards", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="EmpArpAccountView"/> entities.
        /// </summary>
        /// <returns>Returns an <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<EmpArpAccountView> GetEmpArpAccountViewQuery() {
            this.ValidateMethod("GetEmpArpAccountViewQuery", null);
            return base.CreateQuery<EmpArpAccountView>("GetEmpArpAccountView", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities.
        /// </summary>
        /// <returns>Returns an <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<global::WorkBook.Server.BusinessLogic.PickList> GetEmployeeQuery() {
            this.ValidateMethod("GetEmployeeQuery", null);
            // The operation name string must match the server method name exactly. Renaming either
            // side breaks the call at run time, not at compile time.
            return base.CreateQuery<global::WorkBook.Server.BusinessLogic.PickList>("GetEmployee", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities.
        /// </summary>
        /// <returns>Returns an <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<global::WorkBook.Server.BusinessLogic.PickList> GetEmployeeDataQuery() {
            this.ValidateMethod("GetEmployeeDataQuery", null);
            return base.CreateQuery<global::WorkBook.Server.BusinessLogic.PickList>("GetEmployeeData", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ExpenseEntryImport"/> entities.
        /// </summary>
        /// <returns>Returns an <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<ExpenseEntryImport> GetExpenseEntryImportQuery() {
            this.ValidateMethod("GetExpenseEntryImportQuery", null);
            return base.CreateQuery<ExpenseEntryImport>("GetExpenseEntryImport", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ExpenseEntryImportHistoryAID"/> entities.
        /// </summary>
        /// <returns>Returns an <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<ExpenseEntryImportHistoryAID> GetExpenseEntryImportHistoryAIDQuery() {
            this.ValidateMethod("GetExpenseEntryImportHistoryAIDQuery", null);
            return base.CreateQuery<ExpenseEntryImportHistoryAID>("GetExpenseEntryImportHistoryAID", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ExpenseEntryType"/> entities.
        /// </summary>
        /// <returns>Returns an <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<ExpenseEntryType> GetExpenseEntryTypeQuery() {
            this.ValidateMethod("GetExpenseEntryTypeQuery", null);
            return base.CreateQuery<ExpenseEntryType>("GetExpenseEntryType", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="PersonalExpenseArpAccount"/> entities.
        /// </summary>
        /// <returns>Returns an <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<PersonalExpenseArpAccount> GetMappedCreditorAccountsQuery() {
            this.ValidateMethod("GetMappedCreditorAccountsQuery", null);
            return base.CreateQuery<PersonalExpenseArpAccount>("GetMappedCreditorAccounts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="MerchantCategoryCodeView"/> entities.
        /// </summary>
        /// <returns>Returns an <see cref="EntityQuery{TEntity}"/>.</returns>
        public EntityQuery<MerchantCategoryCodeView> GetMerchantCategoryCodeViewQuery() {
            this.ValidateMethod("GetMerchantCategoryCodeViewQuery", null);
            return base.CreateQuery<MerchantCategoryCodeView>("GetMerchantCategoryCodeView", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="callback">The callback to execute when the invoke operation is complete. <see langword="null" /> if there is no callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Dictionary keys must equal the server parameter names. A mismatch is not caught when
            // this class is compiled.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument, true, marks the invoke as having side effects, so it is sent as
            // a POST and its result is not cached.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Without a callback, the caller must watch the returned operation's Completed event
            // or IsComplete flag. The cast is needed because the non-generic InvokeOperation
            // overload returns the base type.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="callback">The callback to execute when the invoke operation is complete. <see langword="null" /> if there is no callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DeleteExpenseEntryImportData operation.
        /// </summary>
        /// <param name="callback">The callback to execute when the invoke operation is complete. <see langword="null" /> if there is no callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<int> DeleteExpenseEntryImportData(Nullable<int> importId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // importId is nullable and is passed through as is. A null value is sent to the server
            // unchanged, and its meaning is decided there.
            parameters.Add("importId", importId);
            this.ValidateMethod("DeleteExpenseEntryImportData", parameters);
            return this.InvokeOperation<int>("DeleteExpenseEntryImportData", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DeleteExpenseEntryImportData operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<int> DeleteExpenseEntryImportData(Nullable<int> importId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("importId", importId);
            this.ValidateMethod("DeleteExpenseEntryImportData", parameters);
            // The integer result is available only after completion, through the operation's Value
            // property. Reading it earlier yields the default of zero.
            return ((InvokeOperation<int>)(this.InvokeOperation("DeleteExpenseEntryImportData", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryChangeParking operation.
        /// </summary>
        /// <param name="callback">The callback to execute when the invoke operation is complete. <see langword="null" /> if there is no callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> which represents the invoke operation.</returns>
        public InvokeOperation ExpenseEntryChangeParking(System.Collections.Generic.IEnumerable<int> expensedtl, bool parked, string message, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The whole collection of detail ids is sent in a single call. An empty sequence is
            // transmitted as an empty list, not skipped.
            parameters.Add("expensedtl", expensedtl);
            parameters.Add("parked", parked);
            parameters.Add("message", message);
            this.ValidateMethod("ExpenseEntryChangeParking", parameters);
            // typeof(void) is passed because this operation returns nothing. Success or failure is
            // known only from the operation's HasError flag once it completes.
            return this.InvokeOperation("ExpenseEntryChangeParking", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryChangeParking operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> which represents the invoke operation.</returns>
        public InvokeOperation ExpenseEntryChangeParking(System.Collections.Generic.IEnumerable<int> expensedtl, bool parked, string message) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("expensedtl", expensedtl);
            parameters.Add("parked", parked);
            parameters.Add("message", message);
            this.ValidateMethod("ExpenseEntryChangeParking", parameters);
            return this.InvokeOperation("ExpenseEntryChangeParking", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryImportDtlTransferData operation.
        /// </summary>
        /// <param name="callback">The callback to execute when the invoke operation is complete. <see langword="null" /> if there is no callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> which represents the invoke operation.</returns>
        public InvokeOperation ExpenseEntryImportDtlTransferData(Nullable<int> importId, System.Collections.Generic.IEnumerable<int> importdtlid, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("importId", importId);
            // Both the batch id and the detail ids are passed. The server decides how the two
            // relate, and nothing on the client checks that the ids belong to that batch.
            parameters.Add("importdtlid", importdtlid);
            this.ValidateMethod("ExpenseEntryImportDtlTransferData", parameters);
            return this.InvokeOperation("ExpenseEntryImportDtlTransferData", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryImportDtlTransferData operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> which represents the invoke operation.</returns>
        public InvokeOperation ExpenseEntryImportDtlTransferData(Nullable<int> importId, System.Collections.Generic.IEnumerable<int> importdtlid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("importId", importId);
            parameters.Add("importdtlid", importdtlid);
            this.ValidateMethod("ExpenseEntryImportDtlTransferData", parameters);
            return this.InvokeOperation("ExpenseEntryImportDtlTransferData", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryImportReject operation.
        /// </summary>
        /// <param name="callback">The callback to execute when the invoke operation is complete. <see langword="null" /> if there is no callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> which represents the invoke operation.</returns>
        public InvokeOperation ExpenseEntryImportReject(int id, string text, bool cancel, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A single entry id is sent per call. Rejecting several entries therefore needs
            // several separate invoke operations.
            parameters.Add("id", id);
            parameters.Add("text", text);
            parameters.Add("cancel", cancel);
            this.ValidateMethod("ExpenseEntryImportReject", parameters);
            return this.InvokeOperation("ExpenseEntryImportReject", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryImportReject operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> which represents the invoke operation.</returns>
        public InvokeOperation ExpenseEntryImportReject(int id, string text, bool cancel) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            parameters.Add("text", text);
            parameters.Add("cancel", cancel);
            this.ValidateMethod("ExpenseEntryImportReject", parameters);
            return this.InvokeOperation("ExpenseEntryImportReject", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryImportReMapEmployees operation.
        /// </summary>
        /// <param name="callback">The callback to execute when the invoke operation is complete. <see langword="null" /> if there is no callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<int> ExpenseEntryImportReMapEmployees(int expenseEntryImportId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Unlike the transfer and delete operations, this id is a non-nullable int, so a batch
            // must be identified before the call.
            parameters.Add("expenseEntryImportId", expenseEntryImportId);
            this.ValidateMethod("ExpenseEntryImportReMapEmployees", parameters);
            return this.InvokeOperation<int>("ExpenseEntryImportReMapEmployees", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryImportReMapEmployees operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<int> ExpenseEntryImportReMapEmployees(int expenseEntryImportId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("expenseEntryImportId", expenseEntryImportId);
            this.ValidateMethod("ExpenseEntryImportReMapEmployees", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("ExpenseEntryImportReMapEmployees", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryImportTransferData operation.
        /// </summary>
        /// <param name="callback">The callback to execute when the invoke operation is complete. <see langword="null" /> if there is no callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<int> ExpenseEntryImportTransferData(Nullable<int> importId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // This is the same nullable id contract as DeleteExpenseEntryImportData. The returned
            // int is whatever the server reports.
            parameters.Add("importId", importId);
            this.ValidateMethod("ExpenseEntryImportTransferData", parameters);
            return this.InvokeOperation<int>("ExpenseEntryImportTransferData", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryImportTransferData operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<int> ExpenseEntryImportTransferData(Nullable<int> importId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("importId", importId);
            this.ValidateMethod("ExpenseEntryImportTransferData", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("ExpenseEntryImportTransferData", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryRescan operation.
        /// </summary>
        /// <param name="callback">The callback to execute when the invoke operation is complete. <see langword="null" /> if there is no callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> which represents the invoke operation.</returns>
        public InvokeOperation ExpenseEntryRescan(int expense, int expensedtl, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // expense and expensedtl are both required ints. The call targets a single detail
            // entry, not a list.
            parameters.Add("expense", expense);
            parameters.Add("expensedtl", expensedtl);
            this.ValidateMethod("ExpenseEntryRescan", parameters);
            return this.InvokeOperation("ExpenseEntryRescan", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryRescan operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> which represents the invoke operation.</returns>
        public InvokeOperation ExpenseEntryRescan(int expense, int expensedtl) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("expense", expense);
            parameters.Add("expensedtl", expensedtl);
            this.ValidateMethod("ExpenseEntryRescan", parameters);
            return this.InvokeOperation("ExpenseEntryRescan", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="callback">The callback to execute when the invoke operation is complete. <see langword="null" /> if there is no callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded to the server. Any error the server raises returns as
            // the operation's Error, not as an exception thrown here.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="callback">The callback to execute when the invoke operation is complete. <see langword="null" /> if there is no callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId scopes the lookup. The same nameOrNumber can yield different values for
            // different compId values.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="callback">The callback to execute when the invoke operation is complete. <see langword="null" /> if there is no callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="callback">The callback to execute when the invoke operation is complete. <see langword="null" /> if there is no callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid selects the language of the returned message text. GetMessageByID leaves that
            // choice to the server.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="callback">The callback to execute when the invoke operation is complete. <see langword="null" /> if there is no callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are plain ints, and no range is enforced on the client beyond
            // ValidateMethod.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> which represents the invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the new <see cref="System.ServiceModel.DomainServices.Client.EntityContainer"/> instance.
        /// </summary>
        /// <returns>A new <see cref="PersonalExpenseEntryImportDomainContextEntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this once to build the container, and every EntitySet property
            // above reads from that one instance.
            return new PersonalExpenseEntryImportDomainContextEntityContainer();
        }
        
        #region Nested Types
        
        /// <summary>
        /// Defines the client view of the <c>PersonalExpenseEntryImportDomainService</c> service contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPersonalExpenseEntryImportDomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ConvertTextBytesToUTF8" +
                    "", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ConvertTextBytesToUTF8Doma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the OutValue parameter.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ConvertTextBytesToUTF8Strin" +
                    "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ConvertTextBytesToUTF8St" +
                    "ring", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/ConvertTextBytesToUTF8String" +
                    "Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the OutValue parameter.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the DeleteExpenseEntryImportData operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/DeleteExpenseEntryImport" +
                    "DataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/DeleteExpenseEntryImportD" +
                    "ata", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/DeleteExpenseEntryImportDataRe" +
                    "sponse")]
            System.IAsyncResult BeginDeleteExpenseEntryImportData(System.Nullable<int> importId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the DeleteExpenseEntryImportData operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the OutValue parameter.</returns>
            int EndDeleteExpenseEntryImportData(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the ExpenseEntryChangeParking operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryChangePar" +
                    "kingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryChangeParkin" +
                    "g", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryChangeParkingRespon" +
                    "se")]
            System.IAsyncResult BeginExpenseEntryChangeParking(System.Collections.Generic.IEnumerable<int> expensedtl, bool parked, string message, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the ExpenseEntryChangeParking operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            void EndExpenseEntryChangeParking(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the ExpenseEntryImportDtlTransferData operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryImportDtlTran" +
                    "sferDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryImportDtlTra" +
                    "nsferData", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryImportDtlTr" +
                    "ansferDataResponse")]
            System.IAsyncResult BeginExpenseEntryImportDtlTransferData(System.Nullable<int> importId, System.Collections.Generic.IEnumerable<int> importdtlid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the ExpenseEntryImportDtlTransferData operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            void EndExpenseEntryImportDtlTransferData(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the ExpenseEntryImportReject operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryImportReject", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryImportReject" +
                    "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryImportRejectD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginExpenseEntryImportReject(int id, string text, bool cancel, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the ExpenseEntryImportReject operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            void EndExpenseEntryImportReject(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the ExpenseEntryImportReMapEmployees operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryImportReMa" +
                    "pEmployeesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryImportReMa" +
                    "pEmployees", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryImportReMa" +
                    "pEmployeesResponse")]
            System.IAsyncResult BeginExpenseEntryImportReMapEmployees(int expenseEntryImportId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the ExpenseEntryImportReMapEmployees operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the OutValue parameter.</returns>
            int EndExpenseEntryImportReMapEmployees(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the ExpenseEntryImportTransferData operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryImportTran" +
                    "sferDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryImportTransf" +
                    "erData", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryImportTransferD" +
                    "ataResponse")]
            System.IAsyncResult BeginExpenseEntryImportTransferData(System.Nullable<int> importId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the ExpenseEntryImportTransferData operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the OutValue parameter.</returns>
            int EndExpenseEntryImportTransferData(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the ExpenseEntryRescan operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryRescan", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryRescanRespo" +
                    "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/ExpenseEntryRescanDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginExpenseEntryRescan(int expense, int expensedtl, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the ExpenseEntryRescan operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            void EndExpenseEntryRescan(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetAct operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetActDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetAct", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetActResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAct(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetAct operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the Result property.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Act> EndGetAct(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetBasicSetting operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetBasicSettingRespons" +
                    "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetBasicSettingDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the OutValue parameter.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetCards operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetCards", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetCardsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetCardsDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCards(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetCards operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the Result property.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpCreditCard> EndGetCards(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetCompanySetting operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetCompanySettingResp" +
                    "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetCompanySettingDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the OutValue parameter.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetEmpArpAccountView operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetEmpArpAccountView" +
                    "", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetEmpArpAccountViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetEmpArpAccountViewDo" +
                    "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpArpAccountView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetEmpArpAccountView operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the Result property.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpArpAccountView> EndGetEmpArpAccountView(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetEmployee operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetEmployeeDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetEmployee", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetEmployeeResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmployee(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetEmployee operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the Result property.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetEmployee(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetEmployeeData operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetEmployeeData", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetEmployeeDataResponse" +
                    "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetEmployeeDataDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmployeeData(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetEmployeeData operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the Result property.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetEmployeeData(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetExpenseEntryImport operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetExpenseEntryI" +
                    "mportDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetExpenseEntryImport", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetExpenseEntryIm" +
                    "portResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetExpenseEntryImport(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetExpenseEntryImport operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the Result property.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ExpenseEntryImport> EndGetExpenseEntryImport(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetExpenseEntryImportHistoryAID operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetExpenseEntryI" +
                    "mportHistoryAIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetExpenseEntryImportHis" +
                    "toryAID", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetExpenseEntryImportHis" +
                    "toryAIDResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetExpenseEntryImportHistoryAID(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetExpenseEntryImportHistoryAID operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the Result property.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ExpenseEntryImportHistoryAID> EndGetExpenseEntryImportHistoryAID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetExpenseEntryType operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetExpenseEntryT" +
                    "ypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetExpenseEntryType" +
                    "", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetExpenseEntryTypeResponse")]
            System.IAsyncResult BeginGetExpenseEntryType(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetExpenseEntryType operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the Result property.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ExpenseEntryType> EndGetExpenseEntryType(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetMappedCreditorAccounts operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetMappedCredi" +
                    "torAccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetMappedCreditorAccou" +
                    "nts", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetMappedCreditorAccou" +
                    "ntsResponse")]
            System.IAsyncResult BeginGetMappedCreditorAccounts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetMappedCreditorAccounts operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the Result property.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PersonalExpenseArpAccount> EndGetMappedCreditorAccounts(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetMerchantCategoryCodeView operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetMerchantCategoryCo" +
                    "deViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetMerchantCategoryCode" +
                    "View", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetMerchantCategoryCode" +
                    "ViewResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetMerchantCategoryCodeView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetMerchantCategoryCodeView operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the Result property.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<MerchantCategoryCodeView> EndGetMerchantCategoryCodeView(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetMessageByID operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetMessageByIDDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetMessageByIDRespon" +
                    "se")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the OutValue parameter.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetMessageByIDWithL" +
                    "cidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetMessageByIDWithLcid" +
                    "", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetMessageByIDWithLcidRespons" +
                    "e")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the OutValue parameter.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetResourceSetting operation.
            /// </summary>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetResourceSettingR" +
                    "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/GetResourceSettingDo" +
                    "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>The value of the OutValue parameter.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">List of <see cref="ChangeSetEntry"/> objects representing the changeset to submit.</param>
            /// <param name="callback">
            /// The <see cref="AsyncCallback"/> to invoke when the asynchronous invocation is complete. 
            /// This parameter may be <c>null</c> if there is no callback.
            /// </param>
            /// <param name="asyncState">
            /// The object used to store user state. 
            /// This parameter may be <c>null</c> and will only be available in the returned<see cref="IAsyncResult"/> object.
            /// </param>
            /// <returns>Returns an <see cref="System.IAsyncResult"/> that indicates the status of the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/SubmitChangesDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseEntryImportDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PersonalExpenseEntryImportDomainService/SubmitChangesRespon" +
                    "se")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invokation of the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original call to BeginInvoke.</param>
            /// <returns>A list of <see cref="ChangeSetEntry"/> objects representing the results of the submit operation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents an EntityContainer for the PersonalExpenseEntryImportDomainContext context.
        /// </summary>
        internal sealed class PersonalExpenseEntryImportDomainContextEntityContainer : EntityContainer {
            /// <summary>
            /// Initializes a new instance of the <see cref="PersonalExpenseEntryImportDomainContextEntityContainer"/> class.
            /// </summary>
            public PersonalExpenseEntryImportDomainContextEntityContainer() {
                #region EntitySet initialization
                // The flags on each set are the only changes SubmitChanges will accept for that
                // type. Adding, editing or removing an entity in a set marked None throws on the
                // client before anything is sent.
                this.CreateEntitySet<global::WorkBook.Server.BusinessLogic.PickList>(EntitySetOperations.None);
                this.CreateEntitySet<Act>(EntitySetOperations.None);
                // Currency and ExpenseEntryImportDtl have no public set property or query here.
                // They still need a registered set so that instances of these types arriving with
                // other results have somewhere to be stored.
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                this.CreateEntitySet<EmpArpAccountView>(EntitySetOperations.None);
                // This is the only set that allows Add. Cards can be created, changed and deleted
                // through SubmitChanges.
                this.CreateEntitySet<EmpCreditCard>(EntitySetOperations.Add | 
                            EntitySetOperations.Edit | 
                            EntitySetOperations.Remove);
                // There is no Add here. New import batches cannot be created through
                // SubmitChanges, only edited or removed.
                this.CreateEntitySet<ExpenseEntryImport>(EntitySetOperations.Edit | 
                            EntitySetOperations.Remove);
                // Detail rows and history rows allow Edit only. Removing or adding them on the
                // client throws.
                this.CreateEntitySet<ExpenseEntryImportDtl>(EntitySetOperations.Edit);
                this.CreateEntitySet<ExpenseEntryImportHistoryAID>(EntitySetOperations.Edit);
                this.CreateEntitySet<ExpenseEntryType>(EntitySetOperations.None);
                this.CreateEntitySet<MerchantCategoryCodeView>(EntitySetOperations.None);
                this.CreateEntitySet<PersonalExpenseArpAccount>(EntitySetOperations.None);
                #endregion
            }
        }
        #endregion
    }
}
