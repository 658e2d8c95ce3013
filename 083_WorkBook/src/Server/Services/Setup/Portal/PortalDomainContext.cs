namespace WorkBook.Server.Services.Setup.Portal {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'PortalDomainContext' DomainContext.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
    public sealed class PortalDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortalDomainContext"/> class.
        /// </summary>
        public PortalDomainContext() : 
                this(new WebDomainClient<PortalDomainContext.IPortalDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Portal-PortalDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortalDomainContext"/> class with the specified <see cref="System.Uri"/>.
        /// </summary>
        /// <param name="serviceUri">A <see cref="System.Uri"/> containing the service's address.</param>
        public PortalDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<PortalDomainContext.IPortalDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortalDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="PortalDomainContext"/>.</param>
        public PortalDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourceCompanyAccessPortalSetup"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<ResourceCompanyAccessPortalSetup> ResourceCompanyAccessPortalSetups {
            get {
                // Every entity set property goes through the container, so all of them share one
                // identity cache: an entity loaded by two different queries appears once, and a
                // later load merges into it by the entity's key.
                return this.EntityContainer.GetEntitySet<ResourceCompanyAccessPortalSetup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PortalUserAccess"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<PortalUserAccess> PortalUserAccesses {
            get {
                return this.EntityContainer.GetEntitySet<PortalUserAccess>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cust"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<Cust> Custs {
            get {
                return this.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobAccessList"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<JobAccessList> JobAccessLists {
            get {
                return this.EntityContainer.GetEntitySet<JobAccessList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="NewContactListView"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<NewContactListView> NewContactListViews {
            get {
                return this.EntityContainer.GetEntitySet<NewContactListView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PortalContact"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<PortalContact> PortalContacts {
            get {
                return this.EntityContainer.GetEntitySet<PortalContact>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PortalContactList"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<PortalContactList> PortalContactLists {
            get {
                return this.EntityContainer.GetEntitySet<PortalContactList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Portal"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<Portal> Portals {
            get {
                return this.EntityContainer.GetEntitySet<Portal>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PortalAddUserResourceList"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<PortalAddUserResourceList> PortalAddUserResourceLists {
            get {
                return this.EntityContainer.GetEntitySet<PortalAddUserResourceList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResSettingCustomResult"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<ResSettingCustomResult> ResSettingCustomResults {
            get {
                return this.EntityContainer.GetEntitySet<ResSettingCustomResult>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetCompanyBasedOnUserId' query.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter of the query.</param>
        /// <returns>The System.ServiceModel.DomainServices.Client.EntityQuery{ResourceCompanyAccessPortalSetup} instance representing the query that can be executed by calling the 'Load' method.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<ResourceCompanyAccessPortalSetup> GetCompanyBasedOnUserIdQuery(System.Nullable<int> userId) {
            // Queries follow one pattern: parameters are keyed by the server method's parameter
            // names, so renaming a key here breaks the call. The null allowed by the nullable type
            // is sent as is, and the server decides what a missing userId means.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            // ValidateMethod checks the parameters against the validation attributes on the client
            // method with the given name, and throws ValidationException before any request is
            // sent. The name is the client name ending in "Query", not the server query name.
            this.ValidateMethod("GetCompanyBasedOnUserIdQuery", parameters);
            // The two flags mark the query as free of side effects and composable, so it travels
            // as an HTTP GET and a caller may add Where, OrderBy, Skip or Take to the returned
            // query before Load; those clauses are run on the server.
            return this.CreateQuery<ResourceCompanyAccessPortalSetup>("GetCompanyBasedOnUserId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetCustomerAccess' query.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the query.</param>
        /// <returns>The System.ServiceModel.DomainServices.Client.EntityQuery{PortalUserAccess} instance representing the query that can be executed by calling the 'Load' method.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<PortalUserAccess> GetCustomerAccessQuery(System.Nullable<int> resourceId) {
            // resourceId may be null; it is passed through unchanged in the query string.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetCustomerAccessQuery", parameters);
            return this.CreateQuery<PortalUserAccess>("GetCustomerAccess", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetCustomerList' query.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the query.</param>
        /// <returns>The System.ServiceModel.DomainServices.Client.EntityQuery{Cust} instance representing the query that can be executed by calling the 'Load' method.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<Cust> GetCustomerListQuery(System.Nullable<int> ressId) {
            // ressId is nullable and goes into the query string as is.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetCustomerListQuery", parameters);
            return this.CreateQuery<Cust>("GetCustomerList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetCustomerList2' query.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<Cust> GetCustomerList2Query() {
            // With no parameters, null is passed to both ValidateMethod and CreateQuery instead of
            // an empty dictionary.
            this.ValidateMethod("GetCustomerList2Query", null);
            return this.CreateQuery<Cust>("GetCustomerList2", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetJobAccess' query.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the query.</param>
        /// <returns>The System.ServiceModel.DomainServices.Client.EntityQuery{JobAccessList} instance representing the query that can be executed by calling the 'Load' method.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<JobAccessList> GetJobAccessQuery(System.Nullable<int> resourceId) {
            // resourceId may be null; it is passed unchanged to the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetJobAccessQuery", parameters);
            return this.CreateQuery<JobAccessList>("GetJobAccess", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetNewContactList' query.
        /// </summary>
        /// <param name="portalId">The value for the 'portalId' parameter of the query.</param>
        /// <returns>The System.ServiceModel.DomainServices.Client.EntityQuery{NewContactListView} instance representing the query that can be executed by calling the 'Load' method.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<NewContactListView> GetNewContactListQuery(System.Nullable<int> portalId) {
            // portalId may be null, in which case the server query gets no portal filter value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("portalId", portalId);
            this.ValidateMethod("GetNewContactListQuery", parameters);
            return this.CreateQuery<NewContactListView>("GetNewContactList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetPortalContact' query.
        /// </summary>
        /// <param name="portalId">The value for the 'portalId' parameter of the query.</param>
        /// <returns>The System.ServiceModel.DomainServices.Client.EntityQuery{PortalContact} instance representing the query that can be executed by calling the 'Load' method.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<PortalContact> GetPortalContactQuery(System.Nullable<int> portalId) {
            // portalId is nullable and travels unchanged.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("portalId", portalId);
            this.ValidateMethod("GetPortalContactQuery", parameters);
            return this.CreateQuery<PortalContact>("GetPortalContact", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetPortalContactList' query.
        /// </summary>
        /// <param name="portalId">The value for the 'portalId' parameter of the query.</param>
        /// <returns>The System.ServiceModel.DomainServices.Client.EntityQuery{PortalContactList} instance representing the query that can be executed by calling the 'Load' method.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<PortalContactList> GetPortalContactListQuery(System.Nullable<int> portalId) {
            // portalId is nullable and travels unchanged.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("portalId", portalId);
            this.ValidateMethod("GetPortalContactListQuery", parameters);
            return this.CreateQuery<PortalContactList>("GetPortalContactList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetPortalList' query.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<Portal> GetPortalListQuery() {
            // GetPortalList and GetPortals both fill the same Portals set, so loading one after
            // the other merges both results by key instead of keeping them apart.
            this.ValidateMethod("GetPortalListQuery", null);
            return this.CreateQuery<Portal>("GetPortalList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetPortals' query.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<Portal> GetPortalsQuery() {
            // Takes no parameters; the results land in the same Portals set as GetPortalList.
            this.ValidateMethod("GetPortalsQuery", null);
            return this.CreateQuery<Portal>("GetPortals", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetPortalUserListQuery' query.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<PortalAddUserResourceList> GetPortalUserListQueryQuery() {
            // The server query is itself named GetPortalUserListQuery, so the client method name
            // ends in "QueryQuery", and ValidateMethod must be given that doubled name.
            this.ValidateMethod("GetPortalUserListQueryQuery", null);
            return this.CreateQuery<PortalAddUserResourceList>("GetPortalUserListQuery", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetRess' query.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<Ress> GetRessQuery() {
            // GetRess, GetSpecificRess and GetUserAccess all return Ress into the one editable
            // Resses set, so edits made after one load are seen by the others and go out together
            // on SubmitChanges.
            this.ValidateMethod("GetRessQuery", null);
            return this.CreateQuery<Ress>("GetRess", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetResSetting' query.
        /// </summary>
        /// <param name="resId">The value for the 'resId' parameter of the query.</param>
        /// <returns>The System.ServiceModel.DomainServices.Client.EntityQuery{ResSettingCustomResult} instance representing the query that can be executed by calling the 'Load' method.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<ResSettingCustomResult> GetResSettingQuery(int resId) {
            // Unlike the other queries, resId is a plain int and can't be null, so the server
            // always gets a value; zero is sent as zero.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            this.ValidateMethod("GetResSettingQuery", parameters);
            return this.CreateQuery<ResSettingCustomResult>("GetResSetting", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetSpecificRess' query.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the query.</param>
        /// <returns>The System.ServiceModel.DomainServices.Client.EntityQuery{Ress} instance representing the query that can be executed by calling the 'Load' method.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<Ress> GetSpecificRessQuery(System.Nullable<int> ressId) {
            // ressId is nullable and goes into the query string unchanged.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetSpecificRessQuery", parameters);
            return this.CreateQuery<Ress>("GetSpecificRess", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetUserAccess' query.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public EntityQuery<Ress> GetUserAccessQuery() {
            // Takes no parameters and fills Resses, which GetRess and GetSpecificRess also fill.
            this.ValidateMethod("GetUserAccessQuery", null);
            return this.CreateQuery<Ress>("GetUserAccess", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used full control over the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Invoke operations are sent with hasSideEffects set to true, so they go as POST and
            // are never cached as GET requests. The result is read from Value only after the
            // operation completes; reading it earlier throws.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The callback runs on the UI thread once the call ends, whether it failed or not, so
            // it must check HasError and call MarkErrorAsHandled, or the error is thrown as an
            // unhandled exception.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Overload without a callback: completion must be watched through the Completed event
            // of the returned operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The base call returns the non-generic InvokeOperation; it is always the generic kind
            // for a return type other than void, so this cast holds.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used full control over the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Same call pattern as ConvertTextBytesToUTF8, but it returns a string instead of
            // bytes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Overload without a callback; watch Completed or the operation's IsComplete.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast holds because the return type given is string, not void.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DeletePortal operation.
        /// </summary>
        /// <param name="portalId">The value for the 'portalId' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used full control over the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<int> DeletePortal(System.Nullable<int> portalId, Action<InvokeOperation<int>> callback, object userState) {
            // DeletePortal is an invoke operation, not a Remove on the Portals set, so any Portal
            // entity already loaded stays in the set after the call succeeds until it is removed
            // or reloaded.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("portalId", portalId);
            this.ValidateMethod("DeletePortal", parameters);
            // The int result comes from the server; its meaning is set there.
            return this.InvokeOperation<int>("DeletePortal", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DeletePortal operation.
        /// </summary>
        /// <param name="portalId">The value for the 'portalId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<int> DeletePortal(System.Nullable<int> portalId) {
            // Overload without a callback; the int result is read from Value after completion.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("portalId", portalId);
            this.ValidateMethod("DeletePortal", parameters);
            // The cast holds because the return type given is int.
            return ((InvokeOperation<int>)(this.InvokeOperation("DeletePortal", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used full control over the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Both parameters are passed to the server; throwException is only a flag sent along,
            // and its effect is decided by the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // A null nameOrNumber passes this check unless the client method carries a Required
            // attribute.
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Overload without a callback for GetBasicSetting.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used full control over the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // compId is a plain int and always sent; nameOrNumber and throwException travel as in
            // GetBasicSetting.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Overload without a callback for GetCompanySetting.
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
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used full control over the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // messageID is a plain int; the returned string is read from Value after completion.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Overload without a callback for GetMessageByID.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used full control over the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // lcid is a Windows locale identifier passed as a plain int, for example 1033; what
            // the server does with an unknown lcid is decided there.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Overload without a callback for GetMessageByIDWithLcid.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used full control over the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Both ids are plain ints; the setting comes back as a string whatever type it holds
            // on the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Overload without a callback for GetResourceSetting.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetRessSettingBasedOnRessId operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used full control over the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<System.Collections.Generic.IEnumerable<int>> GetRessSettingBasedOnRessId(int ressId, Action<InvokeOperation<System.Collections.Generic.IEnumerable<int>>> callback, object userState) {
            // The result is a plain sequence of ints, not entities, so nothing is added to any
            // entity set and no change tracking applies.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetRessSettingBasedOnRessId", parameters);
            return this.InvokeOperation<System.Collections.Generic.IEnumerable<int>>("GetRessSettingBasedOnRessId", typeof(System.Collections.Generic.IEnumerable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetRessSettingBasedOnRessId operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<System.Collections.Generic.IEnumerable<int>> GetRessSettingBasedOnRessId(int ressId) {
            // Overload without a callback for GetRessSettingBasedOnRessId.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetRessSettingBasedOnRessId", parameters);
            return ((InvokeOperation<System.Collections.Generic.IEnumerable<int>>)(this.InvokeOperation("GetRessSettingBasedOnRessId", typeof(System.Collections.Generic.IEnumerable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ResetPassword operation.
        /// </summary>
        /// <param name="userLogin">The value for the 'userLogin' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used full control over the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<string> ResetPassword(string userLogin, Action<InvokeOperation<string>> callback, object userState) {
            // userLogin goes to the server in the POST body; the returned string is whatever the
            // server sends back.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userLogin", userLogin);
            this.ValidateMethod("ResetPassword", parameters);
            return this.InvokeOperation<string>("ResetPassword", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResetPassword operation.
        /// </summary>
        /// <param name="userLogin">The value for the 'userLogin' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation<string> ResetPassword(string userLogin) {
            // Overload without a callback for ResetPassword.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userLogin", userLogin);
            this.ValidateMethod("ResetPassword", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ResetPassword", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SaveRessSetting operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="settingValue">The value for the 'settingValue' parameter of the operation.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation SaveRessSetting(int ressId, int settingId, int settingValue, Action<InvokeOperation> callback, object userState) {
            // Returns nothing, so the operation is the non-generic InvokeOperation with return
            // type void; success can only be told from HasError being false on completion.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("settingId", settingId);
            parameters.Add("settingValue", settingValue);
            this.ValidateMethod("SaveRessSetting", parameters);
            // settingValue is an int here, while GetResourceSetting returns a string, so a value
            // read back may need parsing before it is saved.
            return this.InvokeOperation("SaveRessSetting", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SaveRessSetting operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="settingValue">The value for the 'settingValue' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to track the state of the invocation.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        public InvokeOperation SaveRessSetting(int ressId, int settingId, int settingValue) {
            // Overload without a callback for SaveRessSetting.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("settingId", settingId);
            parameters.Add("settingValue", settingValue);
            this.ValidateMethod("SaveRessSetting", parameters);
            // No cast is needed because a void operation has no typed result.
            return this.InvokeOperation("SaveRessSetting", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Factory method for the <see cref="EntityContainer"/> that is associated with 'PortalDomainContext'.
        /// </summary>
        /// <returns>A new instance of PortalDomainContextEntityContainer derived from <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // Called once by the DomainContext base to build its container; every entity set
            // property above reads from the instance returned here.
            return new PortalDomainContextEntityContainer();
        }
        
        /// <summary>
        /// An <see cref="EntityContainer"/> subclass that is used to hold the sets of entities retrieved by 'PortalDomainContext'.
        /// </summary>
        internal sealed class PortalDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="PortalDomainContextEntityContainer"/> class.
            /// </summary>
            public PortalDomainContextEntityContainer() {
                // Each entity type the service can return gets exactly one set here, and the flags
                // fix what the client may do with it: a set created with None is read-only, so
                // calling Add, Remove or edit on its entities throws InvalidOperationException on
                // the client before anything reaches the server. Widening a flag here without a
                // matching insert, update or delete method on the server only moves the failure to
                // SubmitChanges.
                this.CreateEntitySet<CompPortalSetup>(EntitySetOperations.None);
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                this.CreateEntitySet<Job>(EntitySetOperations.None);
                this.CreateEntitySet<JobAccessList>(EntitySetOperations.None);
                // JobTeam is editable here even though no query in this context returns it
                // directly, so its entities arrive through associations on other entities and
                // their edits go out with SubmitChanges.
                this.CreateEntitySet<JobTeam>(EntitySetOperations.Edit);
                this.CreateEntitySet<NewContactListView>(EntitySetOperations.None);
                // Portal is the only set that allows add, edit and remove together; the other sets
                // allow only the operations named in their flags.
                this.CreateEntitySet<Portal>(EntitySetOperations.All);
                this.CreateEntitySet<PortalAddUserResourceList>(EntitySetOperations.None);
                // PortalContact allows add and edit but not remove, so removing a contact from
                // this set throws; removal goes through PortalContactList instead.
                this.CreateEntitySet<PortalContact>((EntitySetOperations.Add | EntitySetOperations.Edit));
                // PortalContactList allows only Remove: its entities can be deleted but neither
                // added nor edited.
                this.CreateEntitySet<PortalContactList>(EntitySetOperations.Remove);
                // PortalUserAccess allows add and remove but not edit, so changing an access row
                // means removing it and adding a new one.
                this.CreateEntitySet<PortalUserAccess>((EntitySetOperations.Add | EntitySetOperations.Remove));
                this.CreateEntitySet<ResourceCompanyAccessPortalSetup>(EntitySetOperations.Edit);
                this.CreateEntitySet<Ress>(EntitySetOperations.Edit);
                this.CreateEntitySet<ResSettingCustomResult>(EntitySetOperations.Edit);
                // RessParent and RessProjekter, like CompPortalSetup and Job, have a set but no
                // typed property on the context; they are reached only through associations or
                // EntityContainer.GetEntitySet, and a type missing from this list throws when a
                // loaded entity of that type needs a set.
                this.CreateEntitySet<RessParent>(EntitySetOperations.None);
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Service contract that WebDomainClient uses to build the channel. Operations marked
        /// WebGet are sent as HTTP GET with their parameters in the query string; the rest are sent
        /// as POST. The Action strings must match the server's, or calls fail with an action
        /// mismatch fault.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPortalDomainServiceContract {
            
            /// <summary>
            /// Begins the invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The value to use for the 'data' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PortalDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The value to use for the 'data' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PortalDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the DeletePortal operation.
            /// </summary>
            /// <param name="portalId">The value to use for the 'portalId' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/DeletePortal", ReplyAction="http://tempuri.org/PortalDomainService/DeletePortalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/DeletePortalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeletePortal(System.Nullable<int> portalId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            int EndDeletePortal(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The value to use for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value to use for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PortalDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetCompanyBasedOnUserId query.
            /// </summary>
            /// <param name="userId">The value to use for the 'userId' parameter of the query.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetCompanyBasedOnUserId", ReplyAction="http://tempuri.org/PortalDomainService/GetCompanyBasedOnUserIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetCompanyBasedOnUserIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyBasedOnUserId(System.Nullable<int> userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceCompanyAccessPortalSetup> EndGetCompanyBasedOnUserId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the operation.</param>
            /// <param name="nameOrNumber">The value to use for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value to use for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PortalDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetCustomerAccess query.
            /// </summary>
            /// <param name="resourceId">The value to use for the 'resourceId' parameter of the query.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetCustomerAccess", ReplyAction="http://tempuri.org/PortalDomainService/GetCustomerAccessResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetCustomerAccessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerAccess(System.Nullable<int> resourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<PortalUserAccess> EndGetCustomerAccess(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetCustomerList query.
            /// </summary>
            /// <param name="ressId">The value to use for the 'ressId' parameter of the query.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetCustomerList", ReplyAction="http://tempuri.org/PortalDomainService/GetCustomerListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetCustomerListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerList(System.Nullable<int> ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCustomerList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetCustomerList2 query.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetCustomerList2", ReplyAction="http://tempuri.org/PortalDomainService/GetCustomerList2Response")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetCustomerList2DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerList2(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCustomerList2(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetJobAccess query.
            /// </summary>
            /// <param name="resourceId">The value to use for the 'resourceId' parameter of the query.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetJobAccess", ReplyAction="http://tempuri.org/PortalDomainService/GetJobAccessResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetJobAccessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobAccess(System.Nullable<int> resourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<JobAccessList> EndGetJobAccess(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The value to use for the 'messageID' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PortalDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The value to use for the 'messageID' parameter of the operation.</param>
            /// <param name="lcid">The value to use for the 'lcid' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PortalDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetNewContactList query.
            /// </summary>
            /// <param name="portalId">The value to use for the 'portalId' parameter of the query.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetNewContactList", ReplyAction="http://tempuri.org/PortalDomainService/GetNewContactListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetNewContactListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetNewContactList(System.Nullable<int> portalId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<NewContactListView> EndGetNewContactList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetPortalContact query.
            /// </summary>
            /// <param name="portalId">The value to use for the 'portalId' parameter of the query.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetPortalContact", ReplyAction="http://tempuri.org/PortalDomainService/GetPortalContactResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetPortalContactDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPortalContact(System.Nullable<int> portalId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<PortalContact> EndGetPortalContact(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetPortalContactList query.
            /// </summary>
            /// <param name="portalId">The value to use for the 'portalId' parameter of the query.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetPortalContactList", ReplyAction="http://tempuri.org/PortalDomainService/GetPortalContactListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetPortalContactListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPortalContactList(System.Nullable<int> portalId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<PortalContactList> EndGetPortalContactList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetPortalList query.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetPortalList", ReplyAction="http://tempuri.org/PortalDomainService/GetPortalListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetPortalListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPortalList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Portal> EndGetPortalList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetPortals query.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetPortals", ReplyAction="http://tempuri.org/PortalDomainService/GetPortalsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetPortalsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPortals(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Portal> EndGetPortals(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetPortalUserListQuery query.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetPortalUserListQuery", ReplyAction="http://tempuri.org/PortalDomainService/GetPortalUserListQueryResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetPortalUserListQueryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPortalUserListQuery(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<PortalAddUserResourceList> EndGetPortalUserListQuery(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The value to use for the 'resourceId' parameter of the operation.</param>
            /// <param name="settingId">The value to use for the 'settingId' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PortalDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetRess query.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetRess", ReplyAction="http://tempuri.org/PortalDomainService/GetRessResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetRessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRess(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetRess(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetResSetting query.
            /// </summary>
            /// <param name="resId">The value to use for the 'resId' parameter of the query.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetResSetting", ReplyAction="http://tempuri.org/PortalDomainService/GetResSettingResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetResSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResSetting(int resId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ResSettingCustomResult> EndGetResSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetRessSettingBasedOnRessId operation.
            /// </summary>
            /// <param name="ressId">The value to use for the 'ressId' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetRessSettingBasedOnRessId", ReplyAction="http://tempuri.org/PortalDomainService/GetRessSettingBasedOnRessIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetRessSettingBasedOnRessIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessSettingBasedOnRessId(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.Collections.Generic.IEnumerable<int> EndGetRessSettingBasedOnRessId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetSpecificRess query.
            /// </summary>
            /// <param name="ressId">The value to use for the 'ressId' parameter of the query.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetSpecificRess", ReplyAction="http://tempuri.org/PortalDomainService/GetSpecificRessResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetSpecificRessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSpecificRess(System.Nullable<int> ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetSpecificRess(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the GetUserAccess query.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/GetUserAccess", ReplyAction="http://tempuri.org/PortalDomainService/GetUserAccessResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/GetUserAccessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUserAccess(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetUserAccess(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the ResetPassword operation.
            /// </summary>
            /// <param name="userLogin">The value to use for the 'userLogin' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/ResetPassword", ReplyAction="http://tempuri.org/PortalDomainService/ResetPasswordResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/ResetPasswordDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResetPassword(string userLogin, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            string EndResetPassword(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the SaveRessSetting operation.
            /// </summary>
            /// <param name="ressId">The value to use for the 'ressId' parameter of the operation.</param>
            /// <param name="settingId">The value to use for the 'settingId' parameter of the operation.</param>
            /// <param name="settingValue">The value to use for the 'settingValue' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/SaveRessSetting", ReplyAction="http://tempuri.org/PortalDomainService/SaveRessSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/SaveRessSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSaveRessSetting(int ressId, int settingId, int settingValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            void EndSaveRessSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">The value to use for the 'changeSet' parameter of the operation.</param>
            /// <param name="callback">The AsyncCallback delegate to invoke when results are available.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the AsyncCallback delegate when the invocation completes.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PortalDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PortalDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance that was obtained when the operation was invoked.</param>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
