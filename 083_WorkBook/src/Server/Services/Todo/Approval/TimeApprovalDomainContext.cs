namespace WorkBook.Server.Services.Todo.Approval {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using WorkBook.Server;

    /// <summary>
    /// The 'TimeApprovalDomainContext' domain context.
    /// </summary>
    public sealed class TimeApprovalDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeApprovalDomainContext"/> class.
        /// </summary>
        public TimeApprovalDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<TimeApprovalDomainContext.ITimeApprovalDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Todo-Approval-TimeApprovalDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeApprovalDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the Domain Service.</param>
        public TimeApprovalDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ITimeApprovalDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeApprovalDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance.</param>
        public TimeApprovalDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="GetAdminFollowUpTimeRegResult"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<GetAdminFollowUpTimeRegResult> GetAdminFollowUpTimeRegResults {
            get {
                // The set is resolved from the container on every access, so it always returns the
                // one shared instance held by this context. Loaded entities stay in it until they
                // are detached or the context is discarded.
                return base.EntityContainer.GetEntitySet<GetAdminFollowUpTimeRegResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Emp"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Emp> Emps {
            get {
                return base.EntityContainer.GetEntitySet<Emp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Ress"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Cust"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Cust> Custs {
            get {
                return base.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="TimeEntryDetails"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<TimeEntryDetails> TimeEntryDetails {
            get {
                return base.EntityContainer.GetEntitySet<TimeEntryDetails>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="TimeEntryWeekApprovalList"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<TimeEntryWeekApprovalList> TimeEntryWeekApprovalLists {
            get {
                // This set holds the week rows that the week approve and reject operations take. A
                // caller has to load rows here before it can pass a selection.
                return base.EntityContainer.GetEntitySet<TimeEntryWeekApprovalList>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="TimeRegApproverList"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<TimeRegApproverList> TimeRegApproverLists {
            get {
                // Rows in this set can be edited and then submitted, since the container registers
                // the set with Edit.
                return base.EntityContainer.GetEntitySet<TimeRegApproverList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeRegForApproval"/> entity instances that have been loaded into this <see cref="TimeApprovalDomainContext"/> instance
        /// (the time registrations the time sheet approval lists; the server's TimeApprovalDomainService serves them).
        /// </summary>
        public EntitySet<TimeRegForApproval> TimeRegForApprovals {
            get {
                return base.EntityContainer.GetEntitySet<TimeRegForApproval>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="GetAdminFollowUpTimeRegResult"/> entities.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="approvalStatus">The 'approvalStatus' parameter.</param>
        /// <param name="approverRessId">The 'approverRessId' parameter.</param>
        public EntityQuery<GetAdminFollowUpTimeRegResult> GetAdminFollowUpTimeRegQuery(int compId, int approvalStatus, Nullable<int> approverRessId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Each key must equal the server operation's parameter name exactly, including case. A
            // renamed key no longer binds on the server, and that parameter arrives as its default
            // value.
            parameters.Add("compId", compId);
            parameters.Add("approvalStatus", approvalStatus);
            // This parameter is nullable, and a null value is sent to the server as null. Where
            // the server treats null as no approver filter, this is the way to ask for every
            // approver.
            parameters.Add("approverRessId", approverRessId);
            // ValidateMethod checks the parameter values against any validation attributes on this
            // method and throws before a request is sent. A bad argument therefore fails at the
            // call site, not in the Load callback.
            this.ValidateMethod("GetAdminFollowUpTimeRegQuery", parameters);
            // The last two arguments mark the query as side-effect free and composable.
            // Side-effect free lets it go as a GET request, matching the WebGet attribute on the
            // contract. Composable lets callers add LINQ filters, sorting and paging that run on
            // the server.
            return base.CreateQuery<GetAdminFollowUpTimeRegResult>("GetAdminFollowUpTimeReg", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Emp"/> entities.
        /// </summary>
        public EntityQuery<Emp> GetApprovalListQuery() {
            // Queries without parameters pass null rather than an empty dictionary. ValidateMethod
            // and CreateQuery both accept null as "no parameters".
            this.ValidateMethod("GetApprovalListQuery", null);
            return base.CreateQuery<Emp>("GetApprovalList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Ress"/> entities.
        /// </summary>
        /// <param name="UserId">The 'UserId' parameter.</param>
        public EntityQuery<Ress> GetCurrentUserQuery(int UserId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("UserId", UserId);
            this.ValidateMethod("GetCurrentUserQuery", parameters);
            // The composable flag is false here, unlike the other queries. Adding Where, OrderBy,
            // Skip or Take to this query on the client is rejected, so it must be loaded exactly
            // as the server defines it.
            return base.CreateQuery<Ress>("GetCurrentUser", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Cust"/> entities.
        /// </summary>
        public EntityQuery<Cust> GetCustsQuery() {
            this.ValidateMethod("GetCustsQuery", null);
            return base.CreateQuery<Cust>("GetCusts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Emp"/> entities.
        /// </summary>
        public EntityQuery<Emp> GetEmpsQuery() {
            this.ValidateMethod("GetEmpsQuery", null);
            return base.CreateQuery<Emp>("GetEmps", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="TimeEntryDetails"/> entities.
        /// </summary>
        /// <param name="recordId">The 'recordId' parameter.</param>
        public EntityQuery<TimeEntryDetails> GetTimeEntryDetailsQuery(int recordId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recordId", recordId);
            this.ValidateMethod("GetTimeEntryDetailsQuery", parameters);
            return base.CreateQuery<TimeEntryDetails>("GetTimeEntryDetails", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="TimeEntryWeekApprovalList"/> entities.
        /// </summary>
        public EntityQuery<TimeEntryWeekApprovalList> GetTimeEntryWeekApprovalListQuery() {
            this.ValidateMethod("GetTimeEntryWeekApprovalListQuery", null);
            return base.CreateQuery<TimeEntryWeekApprovalList>("GetTimeEntryWeekApprovalList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query the <see cref="TimeRegForApproval"/> entities that wait on the
        /// project manager's approval (one record, or all when <paramref name="recID"/> is null).
        /// </summary>
        public EntityQuery<TimeRegForApproval> GetTimeSheetApprovalByCurrentUserQuery(Nullable<int> recID, int currentUserId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recID", recID);
            parameters.Add("currentUserId", currentUserId);
            this.ValidateMethod("GetTimeSheetApprovalByCurrentUserQuery", parameters);
            return base.CreateQuery<TimeRegForApproval>("GetTimeSheetApprovalByCurrentUser", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query the <see cref="TimeRegForApproval"/> entities that wait on the
        /// given administrator's approval.
        /// </summary>
        public EntityQuery<TimeRegForApproval> GetTimeSheetApprovalAdminQuery(Nullable<int> recID, int currentUserId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recID", recID);
            parameters.Add("currentUserId", currentUserId);
            this.ValidateMethod("GetTimeSheetApprovalAdminQuery", parameters);
            return base.CreateQuery<TimeRegForApproval>("GetTimeSheetApprovalAdmin", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query all <see cref="TimeRegForApproval"/> entities that wait on an
        /// administrator's approval (the finance administrator's list).
        /// </summary>
        public EntityQuery<TimeRegForApproval> GetTimeSheetApprovalFinaceAdminQuery(Nullable<int> recID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recID", recID);
            this.ValidateMethod("GetTimeSheetApprovalFinaceAdminQuery", parameters);
            return base.CreateQuery<TimeRegForApproval>("GetTimeSheetApprovalFinaceAdmin", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="TimeRegApproverList"/> entities.
        /// </summary>
        /// <param name="empId">The 'empId' parameter.</param>
        /// <param name="HideToday">The 'HideToday' parameter.</param>
        public EntityQuery<TimeRegApproverList> GetTimeRegApproverListQuery(int empId, bool HideToday) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("HideToday", HideToday);
            this.ValidateMethod("GetTimeRegApproverListQuery", parameters);
            // HideToday is passed through as a plain bool. Any effect it has on the returned rows,
            // such as leaving out the current day's entries, happens on the server.
            return base.CreateQuery<TimeRegApproverList>("GetTimeRegApproverList", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ApproveWeek' operation.
        /// </summary>
        /// <param name="empid">The 'empid' parameter.</param>
        /// <param name="WeekStartDate">The 'WeekStartDate' parameter.</param>
        /// <param name="WeekEndDate">The 'WeekEndDate' parameter.</param>
        /// <param name="custid">The 'custid' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation<int> ApproveWeek(Nullable<int> empid, Nullable<System.DateTime> WeekStartDate, Nullable<System.DateTime> WeekEndDate, Nullable<int> custid, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empid", empid);
            parameters.Add("WeekStartDate", WeekStartDate);
            parameters.Add("WeekEndDate", WeekEndDate);
            parameters.Add("custid", custid);
            this.ValidateMethod("ApproveWeek", parameters);
            // hasSideEffects set to true sends the call as a POST, so browser or proxy caches
            // never return an earlier reply. The int result shows up in the operation's Value only
            // after the callback runs, and it is the default value until the operation completes.
            return this.InvokeOperation<int>("ApproveWeek", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ApproveWeek' operation.
        /// </summary>
        /// <param name="empid">The 'empid' parameter.</param>
        /// <param name="WeekStartDate">The 'WeekStartDate' parameter.</param>
        /// <param name="WeekEndDate">The 'WeekEndDate' parameter.</param>
        /// <param name="custid">The 'custid' parameter.</param>
        public InvokeOperation<int> ApproveWeek(Nullable<int> empid, Nullable<System.DateTime> WeekStartDate, Nullable<System.DateTime> WeekEndDate, Nullable<int> custid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empid", empid);
            parameters.Add("WeekStartDate", WeekStartDate);
            parameters.Add("WeekEndDate", WeekEndDate);
            parameters.Add("custid", custid);
            this.ValidateMethod("ApproveWeek", parameters);
            // This overload passes no callback. The caller has to watch the returned operation's
            // Completed event or IsComplete flag, and check HasError before reading Value. An
            // error that is never marked handled is rethrown by the framework.
            return this.InvokeOperation<int>("ApproveWeek", typeof(int), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'ApproveWeekSelected' operation.
        /// </summary>
        /// <param name="recs">The 'recs' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation<int> ApproveWeekSelected(List<TimeEntryWeekApprovalList> recs, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The list is serialized and sent whole as the operation argument. Changes made to the
            // list after this call do not reach the server. Sending an empty list still makes a
            // request, and what an empty list means is up to the server.
            parameters.Add("recs", recs);
            this.ValidateMethod("ApproveWeekSelected", parameters);
            return this.InvokeOperation<int>("ApproveWeekSelected", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ApproveWeekSelected' operation.
        /// </summary>
        /// <param name="recs">The 'recs' parameter.</param>
        public InvokeOperation<int> ApproveWeekSelected(List<TimeEntryWeekApprovalList> recs) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recs", recs);
            this.ValidateMethod("ApproveWeekSelected", parameters);
            return this.InvokeOperation<int>("ApproveWeekSelected", typeof(int), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Settings and conversion operations are also flagged with side effects. Each call
            // therefore sends a fresh POST and never reuses an earlier reply.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is only forwarded. If the server throws, the error comes back as a
            // DomainServiceFault in the operation's Error. It is never thrown on the calling
            // thread.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter.</param>
        /// <param name="settingId">The 'settingId' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter.</param>
        /// <param name="settingId">The 'settingId' parameter.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'MultiApprove' operation.
        /// </summary>
        /// <param name="UserId">The 'UserId' parameter.</param>
        /// <param name="Approvertype">The 'Approvertype' parameter.</param>
        /// <param name="approveList">The 'approveList' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation MultiApprove(int UserId, int Approvertype, IEnumerable<int> approveList, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("UserId", UserId);
            parameters.Add("Approvertype", Approvertype);
            // The sequence of ids is serialized when the call is made. A lazily built sequence is
            // enumerated at that point, so it must not depend on state that changes later.
            parameters.Add("approveList", approveList);
            this.ValidateMethod("MultiApprove", parameters);
            // The void operations return a plain InvokeOperation that carries no Value. The only
            // outcome the caller can read is completion or error.
            return this.InvokeOperation("MultiApprove", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'MultiApprove' operation.
        /// </summary>
        /// <param name="UserId">The 'UserId' parameter.</param>
        /// <param name="Approvertype">The 'Approvertype' parameter.</param>
        /// <param name="approveList">The 'approveList' parameter.</param>
        public InvokeOperation MultiApprove(int UserId, int Approvertype, IEnumerable<int> approveList) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("UserId", UserId);
            parameters.Add("Approvertype", Approvertype);
            parameters.Add("approveList", approveList);
            this.ValidateMethod("MultiApprove", parameters);
            return this.InvokeOperation("MultiApprove", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'RejectWeek' operation.
        /// </summary>
        /// <param name="empid">The 'empid' parameter.</param>
        /// <param name="WeekStartDate">The 'WeekStartDate' parameter.</param>
        /// <param name="WeekEndDate">The 'WeekEndDate' parameter.</param>
        /// <param name="custid">The 'custid' parameter.</param>
        /// <param name="comment">The 'comment' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation<int> RejectWeek(Nullable<int> empid, Nullable<System.DateTime> WeekStartDate, Nullable<System.DateTime> WeekEndDate, Nullable<int> custid, string comment, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empid", empid);
            parameters.Add("WeekStartDate", WeekStartDate);
            parameters.Add("WeekEndDate", WeekEndDate);
            parameters.Add("custid", custid);
            // The comment string is sent as given, null included. Any rule that a reject must
            // carry a comment is enforced by the server, not here.
            parameters.Add("comment", comment);
            this.ValidateMethod("RejectWeek", parameters);
            return this.InvokeOperation<int>("RejectWeek", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'RejectWeek' operation.
        /// </summary>
        /// <param name="empid">The 'empid' parameter.</param>
        /// <param name="WeekStartDate">The 'WeekStartDate' parameter.</param>
        /// <param name="WeekEndDate">The 'WeekEndDate' parameter.</param>
        /// <param name="custid">The 'custid' parameter.</param>
        /// <param name="comment">The 'comment' parameter.</param>
        public InvokeOperation<int> RejectWeek(Nullable<int> empid, Nullable<System.DateTime> WeekStartDate, Nullable<System.DateTime> WeekEndDate, Nullable<int> custid, string comment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empid", empid);
            parameters.Add("WeekStartDate", WeekStartDate);
            parameters.Add("WeekEndDate", WeekEndDate);
            parameters.Add("custid", custid);
            parameters.Add("comment", comment);
            this.ValidateMethod("RejectWeek", parameters);
            return this.InvokeOperation<int>("RejectWeek", typeof(int), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'RejectWeekSelected' operation.
        /// </summary>
        /// <param name="recs">The 'recs' parameter.</param>
        /// <param name="comment">The 'comment' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation<int> RejectWeekSelected(List<TimeEntryWeekApprovalList> recs, string comment, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recs", recs);
            parameters.Add("comment", comment);
            this.ValidateMethod("RejectWeekSelected", parameters);
            return this.InvokeOperation<int>("RejectWeekSelected", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'RejectWeekSelected' operation.
        /// </summary>
        /// <param name="recs">The 'recs' parameter.</param>
        /// <param name="comment">The 'comment' parameter.</param>
        public InvokeOperation<int> RejectWeekSelected(List<TimeEntryWeekApprovalList> recs, string comment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recs", recs);
            parameters.Add("comment", comment);
            this.ValidateMethod("RejectWeekSelected", parameters);
            return this.InvokeOperation<int>("RejectWeekSelected", typeof(int), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegApproveAdmin' operation: the administrator's approval, billable and reject flags and comment of the registration.
        /// </summary>
        public InvokeOperation TimeRegApproveAdmin(TimeRegForApproval timeRegApproval, int currentUserId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("timeRegApproval", timeRegApproval);
            parameters.Add("currentUserId", currentUserId);
            this.ValidateMethod("TimeRegApproveAdmin", parameters);
            return this.InvokeOperation("TimeRegApproveAdmin", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegApproveProjectManager' operation: the project manager's approval, billable and reject flags and comment of the registration.
        /// </summary>
        public InvokeOperation TimeRegApproveProjectManager(TimeRegForApproval timeRegApproval, int currentUserId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("timeRegApproval", timeRegApproval);
            parameters.Add("currentUserId", currentUserId);
            this.ValidateMethod("TimeRegApproveProjectManager", parameters);
            return this.InvokeOperation("TimeRegApproveProjectManager", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegApprovalRevoke' operation.
        /// </summary>
        /// <param name="uid">The 'uid' parameter.</param>
        /// <param name="empid">The 'empid' parameter.</param>
        /// <param name="scope">The 'scope' parameter.</param>
        /// <param name="timeRegRecId">The 'timeRegRecId' parameter.</param>
        /// <param name="fromDate">The 'fromDate' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation TimeRegApprovalRevoke(Nullable<int> uid, Nullable<int> empid, Nullable<int> scope, Nullable<int> timeRegRecId, Nullable<System.DateTime> fromDate, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uid", uid);
            parameters.Add("empid", empid);
            parameters.Add("scope", scope);
            parameters.Add("timeRegRecId", timeRegRecId);
            parameters.Add("fromDate", fromDate);
            this.ValidateMethod("TimeRegApprovalRevoke", parameters);
            // Every argument is nullable and sent as null when not set. Which combination of
            // scope, record id and date the revoke uses is decided by the server.
            return this.InvokeOperation("TimeRegApprovalRevoke", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegApprovalRevoke' operation.
        /// </summary>
        /// <param name="uid">The 'uid' parameter.</param>
        /// <param name="empid">The 'empid' parameter.</param>
        /// <param name="scope">The 'scope' parameter.</param>
        /// <param name="timeRegRecId">The 'timeRegRecId' parameter.</param>
        /// <param name="fromDate">The 'fromDate' parameter.</param>
        public InvokeOperation TimeRegApprovalRevoke(Nullable<int> uid, Nullable<int> empid, Nullable<int> scope, Nullable<int> timeRegRecId, Nullable<System.DateTime> fromDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uid", uid);
            parameters.Add("empid", empid);
            parameters.Add("scope", scope);
            parameters.Add("timeRegRecId", timeRegRecId);
            parameters.Add("fromDate", fromDate);
            this.ValidateMethod("TimeRegApprovalRevoke", parameters);
            return this.InvokeOperation("TimeRegApprovalRevoke", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegApproveRejectEntry' operation.
        /// </summary>
        /// <param name="uId">The 'uId' parameter.</param>
        /// <param name="recId">The 'recId' parameter.</param>
        /// <param name="rejectComment">The 'rejectComment' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation TimeRegApproveRejectEntry(int uId, int recId, string rejectComment, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uId", uId);
            parameters.Add("recId", recId);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("TimeRegApproveRejectEntry", parameters);
            // rejectComment is the only text sent. Any choice between approving and rejecting this
            // entry is made by the server from these arguments.
            return this.InvokeOperation("TimeRegApproveRejectEntry", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegApproveRejectEntry' operation.
        /// </summary>
        /// <param name="uId">The 'uId' parameter.</param>
        /// <param name="recId">The 'recId' parameter.</param>
        /// <param name="rejectComment">The 'rejectComment' parameter.</param>
        public InvokeOperation TimeRegApproveRejectEntry(int uId, int recId, string rejectComment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uId", uId);
            parameters.Add("recId", recId);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("TimeRegApproveRejectEntry", parameters);
            return this.InvokeOperation("TimeRegApproveRejectEntry", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegApproveUserApproval' operation.
        /// </summary>
        /// <param name="uId">The 'uId' parameter.</param>
        /// <param name="recId">The 'recId' parameter.</param>
        /// <param name="callback">Callback method to invoke when operation completes.</param>
        /// <param name="userState">The user-provided asynchronous state passed to BeginInvoke.</param>
        /// <returns>The results of the operation.</returns>
        public InvokeOperation TimeRegApproveUserApproval(int uId, int recId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uId", uId);
            parameters.Add("recId", recId);
            this.ValidateMethod("TimeRegApproveUserApproval", parameters);
            return this.InvokeOperation("TimeRegApproveUserApproval", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegApproveUserApproval' operation.
        /// </summary>
        /// <param name="uId">The 'uId' parameter.</param>
        /// <param name="recId">The 'recId' parameter.</param>
        public InvokeOperation TimeRegApproveUserApproval(int uId, int recId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uId", uId);
            parameters.Add("recId", recId);
            this.ValidateMethod("TimeRegApproveUserApproval", parameters);
            return this.InvokeOperation("TimeRegApproveUserApproval", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// The domain context stores every loaded entity in this container. Returning a new
        /// instance here keeps each context's cache separate, so two contexts never share entity
        /// instances.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new TimeApprovalDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the service contract implemented by 'TimeApprovalDomainContext'.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITimeApprovalDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction strings must match the server's contract exactly. A
            /// mismatch makes every call to this operation fail with a fault, even though the code
            /// compiles.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/ApproveWeek", ReplyAction="http://tempuri.org/TimeApprovalDomainService/ApproveWeekResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/ApproveWeekDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginApproveWeek(Nullable<int> empid, Nullable<System.DateTime> WeekStartDate, Nullable<System.DateTime> WeekEndDate, Nullable<int> custid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin method needs an End partner with the same operation name. The End
            /// method's return type must match the server's reply type, or the reply cannot be
            /// deserialized.
            /// </summary>
            int EndApproveWeek(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/ApproveWeekSelected", ReplyAction="http://tempuri.org/TimeApprovalDomainService/ApproveWeekSelectedResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/ApproveWeekSelectedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginApproveWeekSelected(List<TimeEntryWeekApprovalList> recs, System.AsyncCallback callback, object asyncState);
            
            int EndApproveWeekSelected(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TimeApprovalDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TimeApprovalDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet allows this query to be sent as an HTTP GET. Only the side-effect-free
            /// queries carry it, while invoke operations and SubmitChanges are always posted.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetAdminFollowUpTimeReg", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetAdminFollowUpTimeRegResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetAdminFollowUpTimeRegDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAdminFollowUpTimeReg(int compId, int approvalStatus, Nullable<int> approverRessId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Queries come back wrapped in QueryResult. Entities inside it are merged into the
            /// matching entity set rather than handed over as a plain list.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<GetAdminFollowUpTimeRegResult> EndGetAdminFollowUpTimeReg(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetApprovalList", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetApprovalListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetApprovalListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetApprovalList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetApprovalList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetCurrentUser", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetCurrentUserResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetCurrentUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrentUser(int UserId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The current user query returns a QueryResult like the other queries, even though it
            /// is not composable. Loading it still places Ress entities into the Resses set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetCurrentUser(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetCusts", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetCustsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetCustsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCusts(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCusts(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetEmps", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetEmpsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetEmpsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmps(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetEmps(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetTimeEntryDetails", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetTimeEntryDetailsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetTimeEntryDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeEntryDetails(int recordId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeEntryDetails> EndGetTimeEntryDetails(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetTimeEntryWeekApprovalList", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetTimeEntryWeekApprovalListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetTimeEntryWeekApprovalListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeEntryWeekApprovalList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeEntryWeekApprovalList> EndGetTimeEntryWeekApprovalList(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetTimeRegApproverList", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetTimeRegApproverListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetTimeRegApproverListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeRegApproverList(int empId, bool HideToday, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegApproverList> EndGetTimeRegApproverList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/MultiApprove", ReplyAction="http://tempuri.org/TimeApprovalDomainService/MultiApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/MultiApproveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMultiApprove(int UserId, int Approvertype, IEnumerable<int> approveList, System.AsyncCallback callback, object asyncState);
            
            void EndMultiApprove(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/RejectWeek", ReplyAction="http://tempuri.org/TimeApprovalDomainService/RejectWeekResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/RejectWeekDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRejectWeek(Nullable<int> empid, Nullable<System.DateTime> WeekStartDate, Nullable<System.DateTime> WeekEndDate, Nullable<int> custid, string comment, System.AsyncCallback callback, object asyncState);
            
            int EndRejectWeek(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/RejectWeekSelected", ReplyAction="http://tempuri.org/TimeApprovalDomainService/RejectWeekSelectedResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/RejectWeekSelectedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRejectWeekSelected(List<TimeEntryWeekApprovalList> recs, string comment, System.AsyncCallback callback, object asyncState);
            
            int EndRejectWeekSelected(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetTimeSheetApprovalByCurrentUser", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetTimeSheetApprovalByCurrentUserResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetTimeSheetApprovalByCurrentUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeSheetApprovalByCurrentUser(Nullable<int> recID, int currentUserId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegForApproval> EndGetTimeSheetApprovalByCurrentUser(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetTimeSheetApprovalAdmin", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetTimeSheetApprovalAdminResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetTimeSheetApprovalAdminDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeSheetApprovalAdmin(Nullable<int> recID, int currentUserId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegForApproval> EndGetTimeSheetApprovalAdmin(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/GetTimeSheetApprovalFinaceAdmin", ReplyAction="http://tempuri.org/TimeApprovalDomainService/GetTimeSheetApprovalFinaceAdminResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/GetTimeSheetApprovalFinaceAdminDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeSheetApprovalFinaceAdmin(Nullable<int> recID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegForApproval> EndGetTimeSheetApprovalFinaceAdmin(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/TimeRegApproveAdmin", ReplyAction="http://tempuri.org/TimeApprovalDomainService/TimeRegApproveAdminResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/TimeRegApproveAdminDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegApproveAdmin(TimeRegForApproval timeRegApproval, int currentUserId, System.AsyncCallback callback, object asyncState);
            
            void EndTimeRegApproveAdmin(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/TimeRegApproveProjectManager", ReplyAction="http://tempuri.org/TimeApprovalDomainService/TimeRegApproveProjectManagerResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/TimeRegApproveProjectManagerDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegApproveProjectManager(TimeRegForApproval timeRegApproval, int currentUserId, System.AsyncCallback callback, object asyncState);
            
            void EndTimeRegApproveProjectManager(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/TimeRegApprovalRevoke", ReplyAction="http://tempuri.org/TimeApprovalDomainService/TimeRegApprovalRevokeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/TimeRegApprovalRevokeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegApprovalRevoke(Nullable<int> uid, Nullable<int> empid, Nullable<int> scope, Nullable<int> timeRegRecId, Nullable<System.DateTime> fromDate, System.AsyncCallback callback, object asyncState);
            
            void EndTimeRegApprovalRevoke(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/TimeRegApproveRejectEntry", ReplyAction="http://tempuri.org/TimeApprovalDomainService/TimeRegApproveRejectEntryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/TimeRegApproveRejectEntryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegApproveRejectEntry(int uId, int recId, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            void EndTimeRegApproveRejectEntry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/TimeRegApproveUserApproval", ReplyAction="http://tempuri.org/TimeApprovalDomainService/TimeRegApproveUserApprovalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/TimeRegApproveUserApprovalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegApproveUserApproval(int uId, int recId, System.AsyncCallback callback, object asyncState);
            
            void EndTimeRegApproveUserApproval(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries the pending changes of the editable sets, which here are only
            /// modified rows. Entity sets marked None never add entries to this change set.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeApprovalDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TimeApprovalDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeApprovalDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries hold the server's view of each submitted entity. The framework
            /// uses them to update local values and to report validation or conflict errors per
            /// entity.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Extended <see cref="EntityContainer"/> that maps operations and parameters.
        /// </summary>
        internal sealed class TimeApprovalDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Each entity type returned by a query must have a set registered here. A query result
            /// whose type has no set cannot be loaded into the context. The operations flag chosen
            /// per set decides what the client may change locally.
            /// </summary>
            public TimeApprovalDomainContextEntityContainer() {
                // EntitySetOperations.None makes this set read-only. Add, remove or edit on a
                // loaded entity throws, so these entities can only be queried and shown.
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                this.CreateEntitySet<Emp>(EntitySetOperations.None);
                this.CreateEntitySet<GetAdminFollowUpTimeRegResult>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<TimeEntryDetails>(EntitySetOperations.None);
                // This set allows Edit only, so loaded week rows can be modified and sent with
                // SubmitChanges, but adding or removing rows throws on the client. Changes to
                // these rows go through the SubmitChanges contract operation below.
                this.CreateEntitySet<TimeEntryWeekApprovalList>(EntitySetOperations.Edit);
                // This set is also limited to Edit, so approver list rows can be changed and
                // submitted but not added or removed on the client.
                this.CreateEntitySet<TimeRegApproverList>(EntitySetOperations.Edit);
                // The time sheet approval's registrations: the server updates and deletes them (UpdateTimeRegForApproval,
                // DeleteTimeRegForApproval), it adds none.
                this.CreateEntitySet<TimeRegForApproval>(EntitySetOperations.Edit | EntitySetOperations.Remove);
            }
        }
    }
}
