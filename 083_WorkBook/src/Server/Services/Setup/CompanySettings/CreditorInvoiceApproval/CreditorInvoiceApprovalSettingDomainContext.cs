/*
 * Gives the client side of a domain service for creditor invoice and finance account approval
 * setup, with all traffic sent through the one DomainClient chosen at construction. Query methods
 * only build EntityQuery objects. A caller passes these to Load, and the returned entities land in
 * the entity sets that the nested container registers. Invoke methods send a request at once and
 * return a pending operation whose result arrives later. Every method packs its arguments into a
 * name-keyed dictionary and validates it before calling the base class. The nested contract lists
 * the wire operations, including SubmitChanges, which carries edits made to the editable sets.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'CreditorInvoiceApprovalSettingDomainContext' DomainContext.
    /// </summary>
    public sealed class CreditorInvoiceApprovalSettingDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorInvoiceApprovalSettingDomainContext"/> class.
        /// </summary>
        public CreditorInvoiceApprovalSettingDomainContext() : 
                this(new WebDomainClient<CreditorInvoiceApprovalSettingDomainContext.ICreditorInvoiceApprovalSettingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-CompanySettings-CreditorInvoiceApproval-CreditorInvoiceAp" +
                            "provalSettingDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorInvoiceApprovalSettingDomainContext"/> class.
        /// </summary>
        public CreditorInvoiceApprovalSettingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<CreditorInvoiceApprovalSettingDomainContext.ICreditorInvoiceApprovalSettingDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorInvoiceApprovalSettingDomainContext"/> class.
        /// </summary>
        public CreditorInvoiceApprovalSettingDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceAccountApprovalAccountList"/> entities that can be
        /// queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<FinanceAccountApprovalAccountList> FinanceAccountApprovalAccountLists {
            // This set was registered with EntitySetOperations.None, so it is read-only. Entities
            // arrive here only when a query returning this type, such as
            // GetActiveFinanceAccountApprovalQuery, is loaded. Adding, removing or changing them
            // through the set is refused.
            get {
                // GetEntitySet looks the set up by entity type in the container built by
                // CreateEntityContainer. Every set property reads that same container, so all sets
                // of one context share its change tracking and its key-based cache of loaded
                // entities.
                return base.EntityContainer.GetEntitySet<FinanceAccountApprovalAccountList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CreditorInvoiceAuthorityApprovalSetup"/> entities that can be
        /// queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<CreditorInvoiceAuthorityApprovalSetup> CreditorInvoiceAuthorityApprovalSetups {
            // This set was registered with Edit only. Entities loaded by GetAutorityApprovalQuery
            // can be modified and sent back with SubmitChanges. New entities cannot be added here,
            // and existing ones cannot be removed.
            get {
                // For a given context instance this returns the same EntitySet object on every
                // read. Handlers attached to its collection events therefore stay attached across
                // reads.
                return base.EntityContainer.GetEntitySet<CreditorInvoiceAuthorityApprovalSetup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CreditorApproval"/> entities that can be
        /// queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<CreditorApproval> CreditorApprovals {
            // This set allows Edit only. It is filled by GetCreditorApprovalQuery. These entities
            // are also the element type of the list that InactivateCreditorApproval sends. That
            // invoke returns nothing, so entities in this set keep their loaded values until the
            // query is loaded again.
            get {
                // When a second Load returns an entity whose key is already cached, it resolves to
                // the existing instance instead of adding a duplicate. That is why one set can
                // hold results from repeated calls with the same compId.
                return base.EntityContainer.GetEntitySet<CreditorApproval>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CreditorApprovalNewList"/> entities that can be
        /// queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<CreditorApprovalNewList> CreditorApprovalNewLists {
            // This set is read-only (None). It receives the rows of
            // GetCreditorApprovalForMessageBoxQuery, which are a separate entity type from
            // CreditorApproval. Loading one query never fills the other set.
            get {
                return base.EntityContainer.GetEntitySet<CreditorApprovalNewList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RoleApproval"/> entities that can be
        /// queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<RoleApproval> RoleApprovals {
            // This set allows Edit only. It is filled by GetCreditorRoleApprovalQuery. The set
            // permits neither Add nor Remove, so new rows go through AddNewRoleApproval and
            // deletion goes through CustomDeleteRoleApproval, not through the set. After either
            // call, reload the query to see the change here.
            get {
                // Reading this property does not contact the server. It only returns what earlier
                // loads on this context have placed in the set.
                return base.EntityContainer.GetEntitySet<RoleApproval>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Employee"/> entities that can be
        /// queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Employee> Employees {
            // This set is read-only (None). It holds the Employee entities returned by
            // GetEmployeesQuery, which accepts a nullable compId.
            get {
                // The set is empty until a load completes. Bindings to it update as entities
                // arrive, because entity sets raise collection change notifications.
                return base.EntityContainer.GetEntitySet<Employee>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceAccountApproval"/> entities that can be
        /// queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<FinanceAccountApproval> FinanceAccountApprovals {
            // This set allows Edit only. It is filled by GetFinanceAccountApprovalQuery.
            // AddFinanceAccountApproval adds rows on the server without touching this set, so a
            // reload is needed to show them.
            get {
                // Edits to these entities stay local and tracked until SubmitChanges sends them
                // through BeginSubmitChanges. RejectChanges discards them instead.
                return base.EntityContainer.GetEntitySet<FinanceAccountApproval>();
            }
        }

        /// <summary>
        /// This is the only set registered with Remove as well as Edit. Entities loaded by
        /// GetFinanceAccountApprovalByAccIdQuery can be removed here, and the removal is sent to
        /// the server as a delete entry on the next SubmitChanges.
        /// </summary>
        public EntitySet<FinAccountApprover> FinAccountApprovers {
            get {
                // Removing an entity only marks it for deletion in the change set. The server row
                // stays until SubmitChanges completes without error.
                return base.EntityContainer.GetEntitySet<FinAccountApprover>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RoleApprovalNewList"/> entities that can be
        /// queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<RoleApprovalNewList> RoleApprovalNewLists {
            // This set is read-only (None). It is filled by GetRoleApprovalNewMessageListQuery,
            // the one query in this context that takes no arguments.
            get {
                // Like the other set properties, this returns whatever is cached now. It is empty
                // before the first load.
                return base.EntityContainer.GetEntitySet<RoleApprovalNewList>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinanceAccountApprovalAccountList}"/> to query <see cref="FinanceAccountApprovalAccountList"/> entities.
        /// </summary>
        public EntityQuery<FinanceAccountApprovalAccountList> GetActiveFinanceAccountApprovalQuery(int compId) {
            // The dictionary keys must match the server operation's parameter names exactly,
            // because values travel by name. Dictionary.Add throws on a repeated key, so each
            // parameter is added once.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The int is boxed into the dictionary as an object. The same value is what
            // ValidateMethod checks and what the query sends.
            parameters.Add("compId", compId);
            // ValidateMethod checks the values against the client method named by this string. The
            // string is therefore this method's own name, with the Query suffix, not the server
            // operation name. A failing check throws before any query object is built.
            this.ValidateMethod("GetActiveFinanceAccountApprovalQuery", parameters);
            // hasSideEffects false lets the query go as an HTTP GET, matching the WebGet attribute
            // on BeginGetActiveFinanceAccountApproval. isComposable true lets the caller add
            // Where, OrderBy, Skip or Take, which are sent along and applied on the server.
            // Nothing is sent until the query is passed to Load.
            return base.CreateQuery<FinanceAccountApprovalAccountList>("GetActiveFinanceAccountApproval", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CreditorInvoiceAuthorityApprovalSetup}"/> to query <see cref="CreditorInvoiceAuthorityApprovalSetup"/> entities.
        /// </summary>
        public EntityQuery<CreditorInvoiceAuthorityApprovalSetup> GetAutorityApprovalQuery(int compId) {
            // As in every query factory here, a fresh dictionary is built per call. Two queries
            // made from the same context never share parameter state.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // The name given here must stay the exact spelling of this client method,
            // GetAutorityApprovalQuery, or the validation lookup would not find it.
            this.ValidateMethod("GetAutorityApprovalQuery", parameters);
            // Loading this query fills CreditorInvoiceAuthorityApprovalSetups. For example,
            // Load(GetAutorityApprovalQuery(5)) sends compId=5 in the request and merges the
            // returned rows into the set by key.
            return base.CreateQuery<CreditorInvoiceAuthorityApprovalSetup>("GetAutorityApproval", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CreditorApproval}"/> to query <see cref="CreditorApproval"/> entities.
        /// </summary>
        public EntityQuery<CreditorApproval> GetCreditorApprovalQuery(int compId) {
            // Each call returns a new EntityQuery. Calling this twice with the same compId and
            // loading both sends two requests; the results collapse into one set of cached
            // entities.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCreditorApprovalQuery", parameters);
            // Because the query is composable, GetCreditorApprovalQuery(5).Take(10) asks the
            // server for at most ten rows for compId 5. The limit is applied there, not after
            // download.
            return base.CreateQuery<CreditorApproval>("GetCreditorApproval", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CreditorApprovalNewList}"/> to query <see cref="CreditorApprovalNewList"/> entities.
        /// </summary>
        public EntityQuery<CreditorApprovalNewList> GetCreditorApprovalForMessageBoxQuery(int compId) {
            // This query shares the compId parameter with GetCreditorApprovalQuery, but it targets
            // a different server operation and returns CreditorApprovalNewList entities.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCreditorApprovalForMessageBoxQuery", parameters);
            // The entities loaded here go into the read-only CreditorApprovalNewLists set, so they
            // can be shown but not edited or submitted.
            return base.CreateQuery<CreditorApprovalNewList>("GetCreditorApprovalForMessageBox", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RoleApproval}"/> to query <see cref="RoleApproval"/> entities.
        /// </summary>
        public EntityQuery<RoleApproval> GetCreditorRoleApprovalQuery(int compId) {
            // compId is the only argument. Any further narrowing of role approval rows has to be
            // added by composing the returned query.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCreditorRoleApprovalQuery", parameters);
            // The server operation name drops the Query suffix. CreateQuery uses it to pick the
            // matching Begin and End pair in the contract.
            return base.CreateQuery<RoleApproval>("GetCreditorRoleApproval", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Employee}"/> to query <see cref="Employee"/> entities.
        /// </summary>
        public EntityQuery<Employee> GetEmployeesQuery(System.Nullable<int> compId) {
            // compId is nullable here, unlike the other query factories. A null value is still
            // added under its key, and what the server does with null is decided there, not in
            // this method.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetEmployeesQuery", parameters);
            // Loaded Employee entities go to the read-only Employees set. Results for different
            // compId values accumulate there unless the caller clears the set or filters them.
            return base.CreateQuery<Employee>("GetEmployees", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinanceAccountApproval}"/> to query <see cref="FinanceAccountApproval"/> entities.
        /// </summary>
        public EntityQuery<FinanceAccountApproval> GetFinanceAccountApprovalQuery(int compId) {
            // This query returns FinanceAccountApproval entities into an editable set. Edits made
            // after loading are sent with SubmitChanges, not through an invoke operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinanceAccountApprovalQuery", parameters);
            return base.CreateQuery<FinanceAccountApproval>("GetFinanceAccountApproval", parameters, false, true);
        }

        /// <summary>
        /// Unlike the other finance account queries, this one is keyed by accId. It fills
        /// FinAccountApprovers, the one set that allows removal.
        /// </summary>
        public EntityQuery<FinAccountApprover> GetFinanceAccountApprovalByAccIdQuery(int accId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("accId", accId);
            // As in the other factories, the validated name is the client method name
            // GetFinanceAccountApprovalByAccIdQuery, while CreateQuery below uses the server name
            // without the suffix.
            this.ValidateMethod("GetFinanceAccountApprovalByAccIdQuery", parameters);
            // With hasSideEffects false, this is sent as a GET, in line with the WebGet attribute
            // on BeginGetFinanceAccountApprovalByAccId.
            return base.CreateQuery<FinAccountApprover>("GetFinanceAccountApprovalByAccId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RoleApprovalNewList}"/> to query <see cref="RoleApprovalNewList"/> entities.
        /// </summary>
        public EntityQuery<RoleApprovalNewList> GetRoleApprovalNewMessageListQuery() {
            // A null parameter dictionary tells ValidateMethod there are no arguments to check.
            this.ValidateMethod("GetRoleApprovalNewMessageListQuery", null);
            // Null is also passed to CreateQuery, so the request carries no operation parameters.
            // Only query composition added by the caller travels with it.
            return base.CreateQuery<RoleApprovalNewList>("GetRoleApprovalNewMessageList", null, false, true);
        }
        
        /// <summary>
        /// Invokes the <see cref="AddCreditorApproval"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> AddCreditorApproval(int userId, int compId, int creditorId, int employeeId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // The callback overload is the one to use when the result is consumed in code. The
            // callback receives the finished operation, with userState passed through unchanged.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("compId", compId);
            parameters.Add("creditorId", creditorId);
            parameters.Add("employeeId", employeeId);
            // Validation runs synchronously. Bad arguments throw here, and nothing is sent to the
            // server.
            this.ValidateMethod("AddCreditorApproval", parameters);
            // hasSideEffects true sends the call as a POST and runs it immediately, unlike the
            // query factories. The returned InvokeOperation<int> is still pending: check HasError
            // and read Value only after completion. The new row is not added to CreditorApprovals;
            // reload GetCreditorApprovalQuery to see it.
            return base.InvokeOperation<int>("AddCreditorApproval", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="AddCreditorApproval"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> AddCreditorApproval(int userId, int compId, int creditorId, int employeeId) {
            // Same request as the callback overload, but with no callback. The caller must watch
            // Completed or IsComplete on the returned operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("compId", compId);
            parameters.Add("creditorId", creditorId);
            parameters.Add("employeeId", employeeId);
            this.ValidateMethod("AddCreditorApproval", parameters);
            // null is passed for callback and userState. The cast to InvokeOperation<int> matches
            // the typeof(int) return type given in the call.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("AddCreditorApproval", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="AddFinanceAccountApproval"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> AddFinanceAccountApproval(int userId, int compId, int accId, int employeeId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // The arguments mirror AddCreditorApproval, except that accId replaces creditorId. The
            // key "accId" must match the server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("compId", compId);
            parameters.Add("accId", accId);
            parameters.Add("employeeId", employeeId);
            this.ValidateMethod("AddFinanceAccountApproval", parameters);
            // The int result comes from EndAddFinanceAccountApproval and is available only after
            // completion. FinanceAccountApprovals is not updated by this call.
            return base.InvokeOperation<int>("AddFinanceAccountApproval", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="AddFinanceAccountApproval"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> AddFinanceAccountApproval(int userId, int compId, int accId, int employeeId) {
            // The four values are added in the same order as in the callback overload. Order does
            // not matter to the request, since values are matched by key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("compId", compId);
            parameters.Add("accId", accId);
            parameters.Add("employeeId", employeeId);
            this.ValidateMethod("AddFinanceAccountApproval", parameters);
            // A server-side failure comes back as a DomainServiceFault and shows up as the
            // operation's Error. If the caller does not mark it handled, the base class throws it
            // when the operation completes.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("AddFinanceAccountApproval", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="AddNewRoleApproval"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> AddNewRoleApproval(int userId, int compId, int roleId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // Only three arguments are sent, with no employeeId. The int result is read from the
            // completed operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("compId", compId);
            parameters.Add("roleId", roleId);
            this.ValidateMethod("AddNewRoleApproval", parameters);
            // After completion, reload GetCreditorRoleApprovalQuery to see the new role approval,
            // because the RoleApprovals set cannot take added entities locally.
            return base.InvokeOperation<int>("AddNewRoleApproval", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="AddNewRoleApproval"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> AddNewRoleApproval(int userId, int compId, int roleId) {
            // Overload without callback. The returned operation must be observed to learn the int
            // result or an error.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("compId", compId);
            parameters.Add("roleId", roleId);
            this.ValidateMethod("AddNewRoleApproval", parameters);
            // The cast mirrors typeof(int), as in the other typed invoke overloads.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("AddNewRoleApproval", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="ApprovelRoleUpdateAllEntriesSP"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> ApprovelRoleUpdateAllEntriesSP(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // The operation takes no arguments, so null stands in for the parameter dictionary in
            // both validation and invocation.
            this.ValidateMethod("ApprovelRoleUpdateAllEntriesSP", null);
            // The call still counts as having side effects and is sent as a POST. Its int result
            // arrives through callback, or through Value once the operation completes.
            return base.InvokeOperation<int>("ApprovelRoleUpdateAllEntriesSP", typeof(int), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="ApprovelRoleUpdateAllEntriesSP"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> ApprovelRoleUpdateAllEntriesSP() {
            // This overload takes nothing at all. Each call sends one new request, and repeated
            // calls are not merged.
            this.ValidateMethod("ApprovelRoleUpdateAllEntriesSP", null);
            // null is passed for the parameters, the callback and userState. The result is
            // available only on the returned operation.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("ApprovelRoleUpdateAllEntriesSP", typeof(int), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            // The whole byte array is put into the request as a single parameter. A null array is
            // passed as null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The converted bytes come back as InvokeOperation<byte[]>.Value after completion. The
            // input array is not modified by this call.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Same request as the callback overload. The caller reads Value from the operation
            // once IsComplete is true and HasError is false.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The cast matches typeof(byte[]) as the declared return type.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8String"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // It takes the same byte array input as ConvertTextBytesToUTF8, but the server returns
            // a string instead of bytes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The string result is read from InvokeOperation<string>.Value after completion. It is
            // null while the operation is pending.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8String"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Overload without callback for the string conversion. It sends the same request.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast matches typeof(string). The request is sent before this line returns.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="CustomDeleteRoleApproval"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CustomDeleteRoleApproval(int RecordId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // The key "RecordId" keeps the parameter's capitalised spelling. It has to match the
            // server parameter name exactly for the value to bind.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("RecordId", RecordId);
            this.ValidateMethod("CustomDeleteRoleApproval", parameters);
            // typeof(void) yields a non-generic InvokeOperation with no Value. Success is known
            // only by completion without error. The RoleApprovals set still holds the deleted
            // entity until it is reloaded.
            return base.InvokeOperation("CustomDeleteRoleApproval", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="CustomDeleteRoleApproval"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CustomDeleteRoleApproval(int RecordId) {
            // Overload without callback. Completion and errors must be read from the returned
            // operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("RecordId", RecordId);
            this.ValidateMethod("CustomDeleteRoleApproval", parameters);
            // No cast is needed here, because the untyped InvokeOperation is already the declared
            // return type.
            return base.InvokeOperation("CustomDeleteRoleApproval", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetBasicSetting"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // nameOrNumber is a string, so a null value is sent as null. Any lookup rules live on
            // the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded. What it changes happens on the server; a thrown
            // exception arrives as the operation's Error.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The returned setting text is available as Value after completion.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetBasicSetting"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Overload without callback for GetBasicSetting. The same two parameters go out under
            // the same keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The cast matches typeof(string). Errors surface on the returned operation, as with
            // the other invoke calls.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetCompanySetting"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // This is the company-scoped counterpart of GetBasicSetting: compId is added alongside
            // nameOrNumber and throwException.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The string result comes back through callback or through Value, once the operation
            // has completed.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetCompanySetting"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Three keys are added. Leaving one out would make the request no longer match the
            // server signature.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The cast matches typeof(string), as for the other string-valued operations.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByID"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Only the numeric messageID is sent. The text returned depends on the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The string result is null until completion. Callers should read it in the callback
            // or after IsComplete.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByID"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            // Overload without callback for GetMessageByID.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The cast mirrors typeof(string).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByIDWithLcid"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // lcid is sent next to messageID as a separate int. Both keys must be present for this
            // operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Returns the message text through InvokeOperation<string> once the server replies.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByIDWithLcid"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Overload without callback, with the same two keyed values.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The cast matches typeof(string).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetResourceSetting"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Two ints are sent under separate keys, resourceId and settingId.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The setting value arrives as a string on completion.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetResourceSetting"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Overload without callback, with the same parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The cast matches typeof(string).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="InactivateCreditorApproval"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation InactivateCreditorApproval(System.Collections.Generic.List<CreditorApproval> items, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // The list of CreditorApproval entities is sent as one parameter value, not as a
            // change set. Their tracked state in CreditorApprovals is left as it was.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("items", items);
            this.ValidateMethod("InactivateCreditorApproval", parameters);
            // The void return means no updated entities come back. Reload GetCreditorApprovalQuery
            // to show the server's new state. If both are needed, the order is to await completion
            // first, then reload.
            return base.InvokeOperation("InactivateCreditorApproval", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="InactivateCreditorApproval"/> method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation InactivateCreditorApproval(System.Collections.Generic.List<CreditorApproval> items) {
            // Overload without callback. The caller must observe the returned operation to know
            // whether inactivation succeeded.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("items", items);
            this.ValidateMethod("InactivateCreditorApproval", parameters);
            // typeof(void) gives an untyped InvokeOperation, so it is returned without a cast.
            return base.InvokeOperation("InactivateCreditorApproval", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> for this <see cref="DomainContext"/> type.
        /// </summary>
        /// <returns>
        /// The <see cref="EntityContainer"/> for this <see cref="DomainContext"/>.
        /// </returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this to create the container behind its EntityContainer
            // property. Each context instance gets its own container, so entities loaded in one
            // context are not seen by another.
            return new CreditorInvoiceApprovalSettingDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Generic client service contract upon which the <see cref="DomainContext"/> can be compiled.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ICreditorInvoiceApprovalSettingDomainServiceContract {
            
            /// <summary>
            /// The contract follows the Begin/End asynchronous pattern. WebDomainClient builds its
            /// channel from this interface and maps each operation name used above to its Begin and
            /// End pair. The FaultContract attribute lets server errors arrive as
            /// DomainServiceFault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/AddCreditorApproval" +
                "", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/AddCreditorApprovalResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/AddCreditorApprovalDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddCreditorApproval(int userId, int compId, int creditorId, int employeeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End returns int, matching the typeof(int) passed by AddCreditorApproval.
            /// </summary>
            int EndAddCreditorApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/AddFinanceAccountApp" +
                "roval", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/AddFinanceAccountApp" +
                "rovalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/AddFinanceAccountApp" +
                "rovalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddFinanceAccountApproval(int userId, int compId, int accId, int employeeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int return matches the typed InvokeOperation&lt;int&gt; of
            /// AddFinanceAccountApproval.
            /// </summary>
            int EndAddFinanceAccountApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/AddNewRoleApproval" +
                "", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/AddNewRoleApprovalRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/AddNewRoleApprovalDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddNewRoleApproval(int userId, int compId, int roleId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int return matches AddNewRoleApproval's typeof(int).
            /// </summary>
            int EndAddNewRoleApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/ApprovelRoleUpdateAllEn" +
                "triesSP", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/ApprovelRoleUpdateAllEn" +
                "triesSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/ApprovelRoleUpdateAllEn" +
                "triesSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginApprovelRoleUpdateAllEntriesSP(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The Begin method carries no operation parameters, only the callback and state,
            /// matching the null dictionary used by ApprovelRoleUpdateAllEntriesSP.
            /// </summary>
            int EndApprovelRoleUpdateAllEntriesSP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/ConvertTextBytesToUTF8Res" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/ConvertTextBytesToUTF8Do" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The byte[] return matches typeof(byte[]) in ConvertTextBytesToUTF8.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/ConvertTextBytesToUTF8Str" +
                "ing", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/ConvertTextBytesToUTF8Str" +
                "ingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/ConvertTextBytesToUTF8Str" +
                "ingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string return matches ConvertTextBytesToUTF8String.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/CustomDeleteRoleApprov" +
                "al", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/CustomDeleteRoleApprov" +
                "alResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/CustomDeleteRoleApprov" +
                "alDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCustomDeleteRoleApproval(int RecordId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End matches typeof(void) in CustomDeleteRoleApproval. Completion only signals
            /// success or fault.
            /// </summary>
            void EndCustomDeleteRoleApproval(System.IAsyncResult result);
            
            /// <summary>
            /// The WebGet attribute on this query operation allows the GET request that
            /// hasSideEffects false selects. The invoke operations in this contract carry no
            /// WebGet.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetActiveFinanceAccoun" +
                "tApproval", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetActiveFinanceAccoun" +
                "tApprovalResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetActiveFinanceAccoun" +
                "tApprovalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetActiveFinanceAccountApproval(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the returned entities together with a total count, which the
            /// load unpacks into FinanceAccountApprovalAccountLists.
            /// </summary>
            QueryResult<FinanceAccountApprovalAccountList> EndGetActiveFinanceAccountApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetAutorityApproval" +
                "", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetAutorityApprovalRespo" +
                "nse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetAutorityApprovalD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAutorityApproval(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The QueryResult element type matches the set that the GetAutorityApproval results
            /// load into.
            /// </summary>
            QueryResult<CreditorInvoiceAuthorityApprovalSetup> EndGetAutorityApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetBasicSettingRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetBasicSettingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A plain string return, since GetBasicSetting is an invoke operation and not a query.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetCompanySettingResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetCompanySettingDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string return matches GetCompanySetting's typeof(string).
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// This query is keyed by accId and marked WebGet like the other queries, so it is
            /// reachable with the GET that its factory selects.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetFinanceAccountApprovalByAccId"
                , ReplyAction = "http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetFinanceAccountApprovalByAccIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetFinanceAccountApprovalByAccIdDomainServiceFault"
                , Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetFinanceAccountApprovalByAccId(int accId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Results are FinAccountApprover entities, the type whose set allows Remove.
            /// </summary>
            QueryResult<FinAccountApprover> EndGetFinanceAccountApprovalByAccId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetCreditorApproval" +
                "", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetCreditorApprovalResp" +
                "onse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetCreditorApprovalD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCreditorApproval(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult of CreditorApproval feeds the editable CreditorApprovals set.
            /// </summary>
            QueryResult<CreditorApproval> EndGetCreditorApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetCreditorApprovalFo" +
                "rMessageBox", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetCreditorApprovalFo" +
                "rMessageBoxResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetCreditorApprovalFo" +
                "rMessageBoxDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCreditorApprovalForMessageBox(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult of CreditorApprovalNewList feeds the read-only set of that type.
            /// </summary>
            QueryResult<CreditorApprovalNewList> EndGetCreditorApprovalForMessageBox(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet is listed after FaultContract on this operation. The order of attributes has
            /// no effect.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetCreditorRoleAppro" +
                "val", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetCreditorRoleAppro" +
                "valResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetCreditorRoleAppro" +
                "valDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCreditorRoleApproval(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult of RoleApproval feeds the RoleApprovals set.
            /// </summary>
            QueryResult<RoleApproval> EndGetCreditorRoleApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetEmployees", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetEmployeesRespo" +
                "nse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetEmployeesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmployees(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// compId is nullable here as well, matching GetEmployeesQuery.
            /// </summary>
            QueryResult<Employee> EndGetEmployees(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetFinanceAccountApp" +
                "roval", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetFinanceAccountApp" +
                "rovalResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetFinanceAccountApp" +
                "rovalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinanceAccountApproval(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult of FinanceAccountApproval feeds the editable FinanceAccountApprovals
            /// set.
            /// </summary>
            QueryResult<FinanceAccountApproval> EndGetFinanceAccountApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetMessageByIDRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetMessageByIDDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string return matches GetMessageByID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetMessageByIDWithLcid" +
                "", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetMessageByIDWithLcidRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetMessageByIDWithLc" +
                "idDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Two int parameters come before the callback, in the same order as
            /// GetMessageByIDWithLcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetResourceSettingRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetResourceSetting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string return matches GetResourceSetting.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetRoleApprovalNewM" +
                "essageList", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetRoleApprovalNewM" +
                "essageListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/GetRoleApprovalNewM" +
                "essageListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRoleApprovalNewMessageList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult of RoleApprovalNewList. The Begin method takes no operation arguments,
            /// matching the parameterless factory.
            /// </summary>
            QueryResult<RoleApprovalNewList> EndGetRoleApprovalNewMessageList(System.IAsyncResult result);
            
            /// <summary>
            /// The entity list is serialized as a plain parameter value in the request body.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/InactivateCreditorApprov" +
                "al", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/InactivateCreditorApprov" +
                "alResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/InactivateCreditorApprov" +
                "alDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginInactivateCreditorApproval(System.Collections.Generic.List<CreditorApproval> items, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End matches typeof(void) in InactivateCreditorApproval.
            /// </summary>
            void EndInactivateCreditorApproval(System.IAsyncResult result);
            
            /// <summary>
            /// DomainContext.SubmitChanges uses this operation. It sends one ChangeSetEntry per
            /// modified or removed entity from the editable sets.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/SubmitChangesResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceApprovalSettingDomainService/SubmitChangesD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry server-side results and validation errors, which the base
            /// class merges back into the tracked entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Client entity container for the 'CreditorInvoiceApprovalSettingDomainContext' domain context.
        /// </summary>
        internal sealed class CreditorInvoiceApprovalSettingDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// The constructor registers each entity type once, with the operations its set allows.
            /// Entities of an unregistered type cannot be loaded into this context.
            /// </summary>
            public CreditorInvoiceApprovalSettingDomainContextEntityContainer() {
                // EntitySetOperations.Edit without Add or Remove: loaded CreditorApproval entities
                // can be changed and submitted, but not added or removed locally.
                this.CreateEntitySet<CreditorApproval>(EntitySetOperations.Edit);
                // None makes the set read-only, so CreditorApprovalNewList rows can only be
                // displayed.
                this.CreateEntitySet<CreditorApprovalNewList>(EntitySetOperations.None);
                this.CreateEntitySet<CreditorInvoiceAuthorityApprovalSetup>(EntitySetOperations.Edit);
                // Employee rows are read-only.
                this.CreateEntitySet<Employee>(EntitySetOperations.None);
                // The flags are combined with a bitwise OR, so this set allows both Edit and
                // Remove, but still not Add.
                this.CreateEntitySet<FinAccountApprover>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<FinanceAccountApproval>(EntitySetOperations.Edit);
                this.CreateEntitySet<FinanceAccountApprovalAccountList>(EntitySetOperations.None);
                // RoleApproval allows Edit only. Creation and deletion go through the
                // AddNewRoleApproval and CustomDeleteRoleApproval invoke operations.
                this.CreateEntitySet<RoleApproval>(EntitySetOperations.Edit);
                // RoleApprovalNewList is registered read-only, like the other list types here.
                this.CreateEntitySet<RoleApprovalNewList>(EntitySetOperations.None);
            }
        }
    }
}
