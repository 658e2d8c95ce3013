namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Custom Domain Context for the AdminEditApprovedDomainService Domain Service.
    /// </summary>
    public sealed partial class AdminEditApprovedDomainContext : DomainContext {
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdminEditApprovedDomainContext"/> class.
        /// </summary>
        public AdminEditApprovedDomainContext() : 
                this((new WebDomainClient<AdminEditApprovedDomainContext.IAdminEditApprovedDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Maintenance-AdminEditApprovedDomainService.svc", System.UriKind.Relative)))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdminEditApprovedDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Service Uri where the service is located.</param>
        public AdminEditApprovedDomainContext(Uri serviceUri) : 
                this((new WebDomainClient<AdminEditApprovedDomainContext.IAdminEditApprovedDomainServiceContract>(serviceUri))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdminEditApprovedDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to be used by the context</param>
        public AdminEditApprovedDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
            // Every constructor ends here. The parameterless one targets a relative address whose
            // file name is this service's namespace and class name with the dots replaced by
            // dashes, resolved against where the application was loaded from. Renaming the
            // namespace or the service breaks that address. OnCreated runs after the base context
            // is set up; if no other part of this partial class implements it, the call is
            // compiled away.
            this.OnCreated();
        }
        #region Entity Set Properties
        
        /// <summary>
        /// Gets the <see cref="EntitySet{ActListTimeReg}"/> instance containing the entities retrieved
        /// by the <see cref="GetActListTimeRegQuery"/> query.
        /// </summary>
        public EntitySet<ActListTimeReg> ActListTimeRegs {
            get {
                // GetEntitySet throws if the type was not registered in the container, so this
                // type must stay in the container's constructor.
                return base.EntityContainer.GetEntitySet<ActListTimeReg>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TimeEntryUserActivityListResult}"/> instance containing the entities retrieved
        /// by the <see cref="GetActListTimeRegFromFunctionQuery"/> query.
        /// </summary>
        public EntitySet<TimeEntryUserActivityListResult> TimeEntryUserActivityListResults {
            get {
                return base.EntityContainer.GetEntitySet<TimeEntryUserActivityListResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{GetJobTaskListForTimeEntryResult}"/> instance containing the entities retrieved
        /// by the <see cref="GetJobTaskListForTimeEntryQuery"/> query.
        /// </summary>
        public EntitySet<GetJobTaskListForTimeEntryResult> GetJobTaskListForTimeEntryResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobTaskListForTimeEntryResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TimeRegAdminEditApproved}"/> instance containing the entities retrieved
        /// by the <see cref="GetTimeRegAdminEditApprovedQuery"/> query.
        /// </summary>
        public EntitySet<TimeRegAdminEditApproved> TimeRegAdminEditApproveds {
            get {
                // The same set instance is returned on every call. Each load adds to it rather
                // than replacing it, so registrations from an earlier date range stay in the set
                // until the caller clears or detaches them.
                return base.EntityContainer.GetEntitySet<TimeRegAdminEditApproved>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TimeregApprovedUnbookedMonthListResult}"/> instance containing the entities retrieved
        /// by the <see cref="GetTimeregApprovedUnbookedMonthListQuery"/> query.
        /// </summary>
        public EntitySet<TimeregApprovedUnbookedMonthListResult> TimeregApprovedUnbookedMonthListResults {
            get {
                return base.EntityContainer.GetEntitySet<TimeregApprovedUnbookedMonthListResult>();
            }
        }
        #endregion
        #region Invoke Methods
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ActListTimeReg}"/> query that
        /// can be executed to retrieve <see cref="ActListTimeReg"/> entities using
        /// the 'GetActListTimeReg' operation in the <see
        /// cref="AdminEditApprovedDomainContext"/>.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{ActListTimeReg}"/> that can execute the operation.</returns>
        public EntityQuery<ActListTimeReg> GetActListTimeRegQuery() {
            this.ValidateMethod("GetActListTimeRegQuery", null);
            // hasSideEffects is false and isComposable is true. The query therefore goes out as an
            // HTTP GET, matching the WebGet attribute on its contract method, and any Where,
            // OrderBy, Skip or Take the caller adds to the returned query is sent along and
            // applied on the server. Every query in this context uses the same two flags; changing
            // one without the contract attribute makes the two disagree.
            return base.CreateQuery<ActListTimeReg>("GetActListTimeReg", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeEntryUserActivityListResult}"/> query that
        /// can be executed to retrieve <see cref="TimeEntryUserActivityListResult"/> entities using
        /// the 'GetActListTimeRegFromFunction' operation in the <see
        /// cref="AdminEditApprovedDomainContext"/>.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of the 'GetActListTimeRegFromFunction' operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of the 'GetActListTimeRegFromFunction' operation.</param>
        /// <param name="regDate">The value for the 'regDate' parameter of the 'GetActListTimeRegFromFunction' operation.</param>
        /// <returns>An <see cref="EntityQuery{TimeEntryUserActivityListResult}"/> that can execute the operation.</returns>
        public EntityQuery<TimeEntryUserActivityListResult> GetActListTimeRegFromFunctionQuery(Nullable<int> empId, Nullable<int> jobId, Nullable<System.DateTime> regDate) {
            // The keys must match the server operation's parameter names exactly, since arguments
            // are sent by name. Dictionary.Add throws ArgumentException if a name is added twice,
            // before validation and before any request.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("jobId", jobId);
            // All three are nullable and are sent as given, null included; what a null means is
            // decided by the server operation.
            parameters.Add("regDate", regDate);
            // ValidateMethod checks these values against the validation rules declared for the
            // operation and throws a ValidationException on failure. Because it runs before
            // CreateQuery, an invalid argument never reaches the network.
            this.ValidateMethod("GetActListTimeRegFromFunctionQuery", parameters);
            return base.CreateQuery<TimeEntryUserActivityListResult>("GetActListTimeRegFromFunction", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobTaskListForTimeEntryResult}"/> query that
        /// can be executed to retrieve <see cref="GetJobTaskListForTimeEntryResult"/> entities using
        /// the 'GetJobTaskListForTimeEntry' operation in the <see
        /// cref="AdminEditApprovedDomainContext"/>.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter of the 'GetJobTaskListForTimeEntry' operation.</param>
        /// <returns>An <see cref="EntityQuery{GetJobTaskListForTimeEntryResult}"/> that can execute the operation.</returns>
        public EntityQuery<GetJobTaskListForTimeEntryResult> GetJobTaskListForTimeEntryQuery(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // jobId is a non-nullable int, so this query always sends a job id.
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobTaskListForTimeEntryQuery", parameters);
            return base.CreateQuery<GetJobTaskListForTimeEntryResult>("GetJobTaskListForTimeEntry", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeRegAdminEditApproved}"/> query that
        /// can be executed to retrieve <see cref="TimeRegAdminEditApproved"/> entities using
        /// the 'GetTimeRegAdminEditApproved' operation in the <see
        /// cref="AdminEditApprovedDomainContext"/>.
        /// </summary>
        /// <param name="startDate">The value for the 'startDate' parameter of the 'GetTimeRegAdminEditApproved' operation.</param>
        /// <param name="endDate">The value for the 'endDate' parameter of the 'GetTimeRegAdminEditApproved' operation.</param>
        /// <returns>An <see cref="EntityQuery{TimeRegAdminEditApproved}"/> that can execute the operation.</returns>
        public EntityQuery<TimeRegAdminEditApproved> GetTimeRegAdminEditApprovedQuery(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both bounds may be null and are sent unchanged, so the server decides what an open
            // bound means.
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            this.ValidateMethod("GetTimeRegAdminEditApprovedQuery", parameters);
            // Loading this query fills TimeRegAdminEditApproveds. With the default load behavior,
            // entities already in the set keep their current values, including unsubmitted edits,
            // when the same rows are loaded again.
            return base.CreateQuery<TimeRegAdminEditApproved>("GetTimeRegAdminEditApproved", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeregApprovedUnbookedMonthListResult}"/> query that
        /// can be executed to retrieve <see cref="TimeregApprovedUnbookedMonthListResult"/> entities using
        /// the 'GetTimeregApprovedUnbookedMonthList' operation in the <see
        /// cref="AdminEditApprovedDomainContext"/>.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the 'GetTimeregApprovedUnbookedMonthList' operation.</param>
        /// <returns>An <see cref="EntityQuery{TimeregApprovedUnbookedMonthListResult}"/> that can execute the operation.</returns>
        public EntityQuery<TimeregApprovedUnbookedMonthListResult> GetTimeregApprovedUnbookedMonthListQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId is a non-nullable int, so this query always sends a company id.
            parameters.Add("compId", compId);
            this.ValidateMethod("GetTimeregApprovedUnbookedMonthListQuery", parameters);
            return base.CreateQuery<TimeregApprovedUnbookedMonthListResult>("GetTimeregApprovedUnbookedMonthList", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation on the host's domain service.
        /// </summary>
        /// <param name="data">The 'data' parameter to the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">The user state to pass to the operation.  May be null.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The callback runs when the operation finishes, whether it succeeded or failed. If it
            // fails and neither this callback nor a Completed handler marks the error as handled,
            // the exception is thrown again.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument marks the call as having side effects, so it is sent as an HTTP
            // POST. None of the invoke operations in the contract carries WebGet, and every one of
            // them uses true here, including those that only read a value.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation on the host's domain service.
        /// </summary>
        /// <param name="data">The 'data' parameter to the operation.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload sends the same request without a callback. The operation returned
            // completes later, so Value must not be read before its Completed event has fired. The
            // non-generic base call returns InvokeOperation, hence the cast.
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation on the host's domain service.
        /// </summary>
        /// <param name="data">The 'data' parameter to the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">The user state to pass to the operation.  May be null.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same pattern as ConvertTextBytesToUTF8, but the result comes back as a string rather
            // than a byte array.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation on the host's domain service.
        /// </summary>
        /// <param name="data">The 'data' parameter to the operation.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation on the host's domain service.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter to the operation.</param>
        /// <param name="throwException">The 'throwException' parameter to the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">The user state to pass to the operation.  May be null.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Both arguments are sent as given. Changing the parameter names here without the
            // server breaks the call, because they are matched by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation on the host's domain service.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter to the operation.</param>
        /// <param name="throwException">The 'throwException' parameter to the operation.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation on the host's domain service.
        /// </summary>
        /// <param name="compId">The 'compId' parameter to the operation.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter to the operation.</param>
        /// <param name="throwException">The 'throwException' parameter to the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">The user state to pass to the operation.  May be null.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // compId, nameOrNumber and throwException are sent by name, in the same way as for
            // GetBasicSetting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation on the host's domain service.
        /// </summary>
        /// <param name="compId">The 'compId' parameter to the operation.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter to the operation.</param>
        /// <param name="throwException">The 'throwException' parameter to the operation.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation on the host's domain service.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter to the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">The user state to pass to the operation.  May be null.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation on the host's domain service.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter to the operation.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation on the host's domain service.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter to the operation.</param>
        /// <param name="lcid">The 'lcid' parameter to the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">The user state to pass to the operation.  May be null.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // messageID and lcid are both non-nullable ints, so a value for each is always sent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation on the host's domain service.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter to the operation.</param>
        /// <param name="lcid">The 'lcid' parameter to the operation.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation on the host's domain service.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter to the operation.</param>
        /// <param name="settingId">The 'settingId' parameter to the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">The user state to pass to the operation.  May be null.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // resourceId and settingId are both non-nullable ints, so a value for each is always
            // sent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation on the host's domain service.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter to the operation.</param>
        /// <param name="settingId">The 'settingId' parameter to the operation.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'TimeRegChangeAid' operation on the host's domain service.
        /// </summary>
        /// <param name="seqNo">The 'seqNo' parameter to the operation.</param>
        /// <param name="aid">The 'aid' parameter to the operation.</param>
        /// <param name="adminEdit">The 'adminEdit' parameter to the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">The user state to pass to the operation.  May be null.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation TimeRegChangeAid(int seqNo, int aid, Nullable<bool> adminEdit, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // seqNo and aid are non-nullable here, unlike in TimeRegUpdateTask, so a value must
            // always be supplied.
            parameters.Add("seqNo", seqNo);
            parameters.Add("aid", aid);
            // adminEdit is nullable and is sent as given, so null, true and false reach the server
            // as three distinct values.
            parameters.Add("adminEdit", adminEdit);
            this.ValidateMethod("TimeRegChangeAid", parameters);
            // typeof(void) because the operation returns nothing. Completion only reports success
            // or an error. No entity set is updated by this call, so the registrations shown stay
            // as they were until the query is loaded again.
            return this.InvokeOperation("TimeRegChangeAid", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegChangeAid' operation on the host's domain service.
        /// </summary>
        /// <param name="seqNo">The 'seqNo' parameter to the operation.</param>
        /// <param name="aid">The 'aid' parameter to the operation.</param>
        /// <param name="adminEdit">The 'adminEdit' parameter to the operation.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation TimeRegChangeAid(int seqNo, int aid, Nullable<bool> adminEdit) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("seqNo", seqNo);
            parameters.Add("aid", aid);
            parameters.Add("adminEdit", adminEdit);
            this.ValidateMethod("TimeRegChangeAid", parameters);
            return base.InvokeOperation("TimeRegChangeAid", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegUpdateTask' operation on the host's domain service.
        /// </summary>
        /// <param name="seqNo">The 'seqNo' parameter to the operation.</param>
        /// <param name="recId">The 'recId' parameter to the operation.</param>
        /// <param name="taskId">The 'taskId' parameter to the operation.</param>
        /// <param name="adminEdit">The 'adminEdit' parameter to the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">The user state to pass to the operation.  May be null.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation TimeRegUpdateTask(Nullable<int> seqNo, Nullable<int> recId, Nullable<int> taskId, Nullable<bool> adminEdit, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // All four arguments are nullable and are sent as given, null included. Like
            // TimeRegChangeAid, this changes nothing in the local entity sets.
            parameters.Add("seqNo", seqNo);
            parameters.Add("recId", recId);
            parameters.Add("taskId", taskId);
            parameters.Add("adminEdit", adminEdit);
            this.ValidateMethod("TimeRegUpdateTask", parameters);
            // void result, so completion only reports success or an error; reload the query to see
            // the changed task on the registrations shown.
            return this.InvokeOperation("TimeRegUpdateTask", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegUpdateTask' operation on the host's domain service.
        /// </summary>
        /// <param name="seqNo">The 'seqNo' parameter to the operation.</param>
        /// <param name="recId">The 'recId' parameter to the operation.</param>
        /// <param name="taskId">The 'taskId' parameter to the operation.</param>
        /// <param name="adminEdit">The 'adminEdit' parameter to the operation.</param>
        /// <returns>The result of the service operation.</returns>
        public InvokeOperation TimeRegUpdateTask(Nullable<int> seqNo, Nullable<int> recId, Nullable<int> taskId, Nullable<bool> adminEdit) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("seqNo", seqNo);
            parameters.Add("recId", recId);
            parameters.Add("taskId", taskId);
            parameters.Add("adminEdit", adminEdit);
            this.ValidateMethod("TimeRegUpdateTask", parameters);
            return base.InvokeOperation("TimeRegUpdateTask", typeof(void), parameters, true, null, null);
        }
        #endregion
        
        /// <summary>
        /// The base DomainContext calls this to build the container behind every entity set
        /// property. The sets it registers decide which entity types can be loaded and which can be
        /// edited.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new AdminEditApprovedDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Represents the Domain Service contract corresponding to the host's domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IAdminEditApprovedDomainServiceContract {
            /// <summary>
            /// Every Begin and End pair here uses AsyncPattern. The Action and ReplyAction strings
            /// must match the server's exactly, or the message is not dispatched. The split string
            /// literals are joined at compile time, so this fault Action ends in
            /// ConvertTextBytesToUTF8DomainServiceFault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/ConvertTextBytesToUTF8DomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// An End method returns the decoded result of its Begin call. A fault declared by
            /// FaultContract arrives here as a DomainServiceFault and is reported through the
            /// operation's Error.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet makes this query an HTTP GET with its arguments in the query string. Only
            /// query operations carry it, matching the false hasSideEffects flag in CreateQuery.
            /// The order of the attributes has no effect.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/GetActListTimeRegDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/GetActListTimeReg", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/GetActListTimeRegResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActListTimeReg(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query End methods return a QueryResult rather than a plain list; the framework
            /// merges the entities it holds into the matching entity set.
            /// </summary>
            QueryResult<ActListTimeReg> EndGetActListTimeReg(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/GetActListTimeRegFromFunction", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/GetActListTimeRegFromFunctionRespons" +
                "e")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/GetActListTimeRegFromFunctionDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetActListTimeRegFromFunction(Nullable<int> empId, Nullable<int> jobId, Nullable<System.DateTime> regDate, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TimeEntryUserActivityListResult> EndGetActListTimeRegFromFunction(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/GetBasicSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/GetCompanySettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/GetJobTaskListForTimeEntryDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/GetJobTaskListForTimeEntry", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/GetJobTaskListForTimeEntryResponse" +
                "")]
            System.IAsyncResult BeginGetJobTaskListForTimeEntry(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<GetJobTaskListForTimeEntryResult> EndGetJobTaskListForTimeEntry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/GetMessageByID", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/GetMessageByIDWithLcidResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/GetMessageByIDWithLcidDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/GetResourceSettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The startDate and endDate here must keep the same names and types as the parameters
            /// of GetTimeRegAdminEditApprovedQuery, which builds its arguments by name.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/GetTimeRegAdminEditApproved" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/GetTimeRegAdminEditApproved", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/GetTimeRegAdminEditApprovedResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegAdminEditApproved(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TimeRegAdminEditApproved> EndGetTimeRegAdminEditApproved(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/GetTimeregApprovedUnbookedMonth" +
                "ListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/GetTimeregApprovedUnbookedMonthList", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/GetTimeregApprovedUnbookedMonthList" +
                "Response")]
            System.IAsyncResult BeginGetTimeregApprovedUnbookedMonthList(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TimeregApprovedUnbookedMonthListResult> EndGetTimeregApprovedUnbookedMonthList(System.IAsyncResult result);
            
            /// <summary>
            /// There is no WebGet on this operation, so it travels as POST, matching the true
            /// hasSideEffects flag in TimeRegChangeAid.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/TimeRegChangeAid", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/TimeRegChangeAidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/TimeRegChangeAidDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegChangeAid(int seqNo, int aid, Nullable<bool> adminEdit, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End method still has to be completed to surface a fault. The framework does
            /// this and reports the outcome through the InvokeOperation.
            /// </summary>
            void EndTimeRegChangeAid(System.IAsyncResult result);
            
            /// <summary>
            /// This fault Action is split across two literals like the others; the joined string
            /// ends in TimeRegUpdateTaskDomainServiceFault.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/TimeRegUpdateTaskDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/TimeRegUpdateTask", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/TimeRegUpdateTaskResponse")]
            System.IAsyncResult BeginTimeRegUpdateTask(Nullable<int> seqNo, Nullable<int> recId, Nullable<int> taskId, Nullable<bool> adminEdit, System.AsyncCallback callback, object asyncState);
            
            void EndTimeRegUpdateTask(System.IAsyncResult result);
            
            /// <summary>
            /// No method above calls this directly. The base DomainContext.SubmitChanges sends one
            /// ChangeSetEntry per pending change, and only TimeRegAdminEditApproved entities can
            /// have pending changes in this context. The entries that come back carry server values
            /// and errors, which are merged back into the local entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AdminEditApprovedDomainService/SubmitChanges", ReplyAction="http://tempuri.org/AdminEditApprovedDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AdminEditApprovedDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries are matched back to the changes that were sent, so a failed
            /// entry can be reported on the entity that caused it.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Provides data operations for the Domain Operation Entries defined in the
        /// AdminEditApprovedDomainService for the <see cref="AdminEditApprovedDomainContext"/>
        /// </summary>
        internal sealed class AdminEditApprovedDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every entity type that a query in this context returns must be registered here.
            /// Loading a query whose type is missing fails, and so does reading the matching set
            /// property.
            /// </summary>
            public AdminEditApprovedDomainContextEntityContainer() {
                // The other four sets are created with None. They hold query results for display
                // only, and adding, removing or editing their entities is rejected by the entity
                // set.
                this.CreateEntitySet<ActListTimeReg>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobTaskListForTimeEntryResult>(EntitySetOperations.None);
                this.CreateEntitySet<TimeEntryUserActivityListResult>(EntitySetOperations.None);
                // This is the only set created with Edit, so TimeRegAdminEditApproved is the only
                // entity type whose changes this context tracks and sends through SubmitChanges.
                // Add and Remove are not allowed on it, so only property updates to entities that
                // were loaded are sent back.
                this.CreateEntitySet<TimeRegAdminEditApproved>(EntitySetOperations.Edit);
                this.CreateEntitySet<TimeregApprovedUnbookedMonthListResult>(EntitySetOperations.None);
            }
        }
    }
}
