namespace WorkBook.Server.Services.FinanceAdministrator.Followup {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using WorkBook.Server.BusinessLogic;
    
    
    /// <summary>
    /// Context class for domain service 'WorkBook.Server.Services.FinanceAdministrator.Followup.FinAccountCreationApprovalDomainService'.
    /// </summary>
    public sealed class FinAccountCreationApprovalDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="FinAccountCreationApprovalDomainContext"/> class.
        /// </summary>
        public FinAccountCreationApprovalDomainContext() : 
                this(((DomainClient)(new WebDomainClient<IFinAccountCreationApprovalDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Followup-FinAccountCreationAppro" +
                            "valDomainService.svc", System.UriKind.Relative))))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinAccountCreationApprovalDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public FinAccountCreationApprovalDomainContext(System.Uri serviceUri) : 
                this(((DomainClient)(new WebDomainClient<IFinAccountCreationApprovalDomainServiceContract>(serviceUri)))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinAccountCreationApprovalDomainContext"/> class with the specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance used by the <see cref="DomainContext"/>.</param>
        public FinAccountCreationApprovalDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PickList"/> entities that can be queried using
        /// the <see cref="DomainContext"/>.  All operations to add, remove, or modify
        /// entities accumulate in the <see cref="DomainContext"/> until <see cref="DomainContext.SubmitChanges()"/> is called.
        /// </summary>
        public EntitySet<PickList> PickLists {
            get {
                // EmpListQuery and LogTypeListQuery both load into this one set, because both
                // return PickList. Loading one list merges its rows with rows left by the other,
                // unless the caller filters or clears the set.
                return base.EntityContainer.GetEntitySet<PickList>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="GetAdminAbsenceRequestForApprovalResult"/> entities that can be queried using
        /// the <see cref="DomainContext"/>.  All operations to add, remove, or modify
        /// entities accumulate in the <see cref="DomainContext"/> until <see cref="DomainContext.SubmitChanges()"/> is called.
        /// </summary>
        public EntitySet<GetAdminAbsenceRequestForApprovalResult> GetAdminAbsenceRequestForApprovalResults {
            get {
                return base.EntityContainer.GetEntitySet<GetAdminAbsenceRequestForApprovalResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="GetAdminFollowUpJobMatExpResult"/> entities that can be queried using
        /// the <see cref="DomainContext"/>.  All operations to add, remove, or modify
        /// entities accumulate in the <see cref="DomainContext"/> until <see cref="DomainContext.SubmitChanges()"/> is called.
        /// </summary>
        public EntitySet<GetAdminFollowUpJobMatExpResult> GetAdminFollowUpJobMatExpResults {
            get {
                return base.EntityContainer.GetEntitySet<GetAdminFollowUpJobMatExpResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="GetAdminFollowUpJobMileageResult"/> entities that can be queried using
        /// the <see cref="DomainContext"/>.  All operations to add, remove, or modify
        /// entities accumulate in the <see cref="DomainContext"/> until <see cref="DomainContext.SubmitChanges()"/> is called.
        /// </summary>
        public EntitySet<GetAdminFollowUpJobMileageResult> GetAdminFollowUpJobMileageResults {
            get {
                return base.EntityContainer.GetEntitySet<GetAdminFollowUpJobMileageResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="GetAdminFollowUpJobSubsistenceAllowanceResult"/> entities that can be queried using
        /// the <see cref="DomainContext"/>.  All operations to add, remove, or modify
        /// entities accumulate in the <see cref="DomainContext"/> until <see cref="DomainContext.SubmitChanges()"/> is called.
        /// </summary>
        public EntitySet<GetAdminFollowUpJobSubsistenceAllowanceResult> GetAdminFollowUpJobSubsistenceAllowanceResults {
            get {
                return base.EntityContainer.GetEntitySet<GetAdminFollowUpJobSubsistenceAllowanceResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="GetAdminFollowUpPersonalExpenseEntryResult"/> entities that can be queried using
        /// the <see cref="DomainContext"/>.  All operations to add, remove, or modify
        /// entities accumulate in the <see cref="DomainContext"/> until <see cref="DomainContext.SubmitChanges()"/> is called.
        /// </summary>
        public EntitySet<GetAdminFollowUpPersonalExpenseEntryResult> GetAdminFollowUpPersonalExpenseEntryResults {
            get {
                return base.EntityContainer.GetEntitySet<GetAdminFollowUpPersonalExpenseEntryResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="TableChangeLogView"/> entities that can be queried using
        /// the <see cref="DomainContext"/>.  All operations to add, remove, or modify
        /// entities accumulate in the <see cref="DomainContext"/> until <see cref="DomainContext.SubmitChanges()"/> is called.
        /// </summary>
        public EntitySet<TableChangeLogView> TableChangeLogViews {
            get {
                return base.EntityContainer.GetEntitySet<TableChangeLogView>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="GeneralFinancialCreationApprovalStatus"/> entities that can be queried using
        /// the <see cref="DomainContext"/>.  All operations to add, remove, or modify
        /// entities accumulate in the <see cref="DomainContext"/> until <see cref="DomainContext.SubmitChanges()"/> is called.
        /// </summary>
        public EntitySet<GeneralFinancialCreationApprovalStatus> GeneralFinancialCreationApprovalStatus {
            get {
                return base.EntityContainer.GetEntitySet<GeneralFinancialCreationApprovalStatus>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="JobReqUnsettledResult"/> entities that can be queried using
        /// the <see cref="DomainContext"/>.  All operations to add, remove, or modify
        /// entities accumulate in the <see cref="DomainContext"/> until <see cref="DomainContext.SubmitChanges()"/> is called.
        /// </summary>
        public EntitySet<JobReqUnsettledResult> JobReqUnsettledResults {
            get {
                return base.EntityContainer.GetEntitySet<JobReqUnsettledResult>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="PickList"/> entities.
        /// </summary>
        public EntityQuery<PickList> EmpListQuery() {
            this.ValidateMethod("EmpListQuery", null);
            // The last two flags mark this as a query with no side effects, sent as a GET. This
            // matches the WebGet attribute on BeginEmpList. Changing the flag without changing the
            // contract makes the client and service disagree on the HTTP verb.
            return base.CreateQuery<PickList>("EmpList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="GetAdminAbsenceRequestForApprovalResult"/> entities.
        /// </summary>
        public EntityQuery<GetAdminAbsenceRequestForApprovalResult> GetAdminAbsenceRequestForApprovalQuery(int compId) {
            // The dictionary keys must match the service parameter names exactly, including case.
            // ValidateMethod and the service look the values up by these names.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // ValidateMethod runs the validation attributes of the named client method on these
            // values before any request is sent. An invalid argument throws here, synchronously,
            // instead of failing in the callback.
            this.ValidateMethod("GetAdminAbsenceRequestForApprovalQuery", parameters);
            return base.CreateQuery<GetAdminAbsenceRequestForApprovalResult>("GetAdminAbsenceRequestForApproval", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="GetAdminFollowUpJobMatExpResult"/> entities.
        /// </summary>
        public EntityQuery<GetAdminFollowUpJobMatExpResult> GetAdminFollowUpJobMatExpQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetAdminFollowUpJobMatExpQuery", parameters);
            return base.CreateQuery<GetAdminFollowUpJobMatExpResult>("GetAdminFollowUpJobMatExp", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="GetAdminFollowUpJobMileageResult"/> entities.
        /// </summary>
        public EntityQuery<GetAdminFollowUpJobMileageResult> GetAdminFollowUpJobMileageQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetAdminFollowUpJobMileageQuery", parameters);
            return base.CreateQuery<GetAdminFollowUpJobMileageResult>("GetAdminFollowUpJobMileage", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="GetAdminFollowUpJobSubsistenceAllowanceResult"/> entities.
        /// </summary>
        public EntityQuery<GetAdminFollowUpJobSubsistenceAllowanceResult> GetAdminFollowUpJobSubsistenceAllowanceQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetAdminFollowUpJobSubsistenceAllowanceQuery", parameters);
            return base.CreateQuery<GetAdminFollowUpJobSubsistenceAllowanceResult>("GetAdminFollowUpJobSubsistenceAllowance", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="GetAdminFollowUpPersonalExpenseEntryResult"/> entities.
        /// </summary>
        public EntityQuery<GetAdminFollowUpPersonalExpenseEntryResult> GetAdminFollowUpPersonalExpenseEntryQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetAdminFollowUpPersonalExpenseEntryQuery", parameters);
            return base.CreateQuery<GetAdminFollowUpPersonalExpenseEntryResult>("GetAdminFollowUpPersonalExpenseEntry", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="TableChangeLogView"/> entities.
        /// </summary>
        public EntityQuery<TableChangeLogView> GetChangelogDataQuery(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> resourceId, Nullable<int> logTypeId) {
            // The four filters are all nullable and are passed through as they are. A null filter
            // reaches the service as null. How the service treats null is decided there.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("resourceId", resourceId);
            parameters.Add("logTypeId", logTypeId);
            this.ValidateMethod("GetChangelogDataQuery", parameters);
            // This is the only query that takes no compId, so its results are not scoped by
            // company on the client side.
            return base.CreateQuery<TableChangeLogView>("GetChangelogData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="GeneralFinancialCreationApprovalStatus"/> entities.
        /// </summary>
        public EntityQuery<GeneralFinancialCreationApprovalStatus> GetGeneralFinancialCreationApprovalStatusQuery(int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetGeneralFinancialCreationApprovalStatusQuery", parameters);
            // Results load into a set named like the type, GeneralFinancialCreationApprovalStatus,
            // not into a pluralized name like the other sets.
            return base.CreateQuery<GeneralFinancialCreationApprovalStatus>("GetGeneralFinancialCreationApprovalStatus", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="JobReqUnsettledResult"/> entities.
        /// </summary>
        public EntityQuery<JobReqUnsettledResult> JobReqUnsettledQuery() {
            // This query takes no parameters, so any scoping of the unsettled requests is decided
            // on the service.
            this.ValidateMethod("JobReqUnsettledQuery", null);
            return base.CreateQuery<JobReqUnsettledResult>("JobReqUnsettled", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="PickList"/> entities.
        /// </summary>
        public EntityQuery<PickList> LogTypeListQuery() {
            this.ValidateMethod("LogTypeListQuery", null);
            return base.CreateQuery<PickList>("LogTypeList", null, false, true);
        }
        
        /// <summary>
        /// Invokes the AdminFollowUpJobMileageRemoveMulti operation.
        /// </summary>
        /// <param name="mecs">The mecs value to assign to the 'mecs' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the AdminFollowUpJobMileageRemoveMulti operation.</returns>
        public InvokeOperation AdminFollowUpJobMileageRemoveMulti(IEnumerable<int> mecs, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The sequence is stored in the dictionary as a reference and serialized when the
            // request is built. A lazy or changing enumerable is read at that time, not when this
            // method is called.
            parameters.Add("mecs", mecs);
            this.ValidateMethod("AdminFollowUpJobMileageRemoveMulti", parameters);
            // Passing typeof(void) as the return type means the callback's operation carries no
            // value. Success or failure shows only through HasError and Error. The true flag marks
            // the operation as having side effects, so it is sent as a POST.
            return base.InvokeOperation("AdminFollowUpJobMileageRemoveMulti", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AdminFollowUpJobMileageRemoveMulti operation.
        /// </summary>
        /// <param name="mecs">The mecs value to assign to the 'mecs' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the AdminFollowUpJobMileageRemoveMulti operation.</returns>
        public InvokeOperation AdminFollowUpJobMileageRemoveMulti(IEnumerable<int> mecs) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("mecs", mecs);
            this.ValidateMethod("AdminFollowUpJobMileageRemoveMulti", parameters);
            // Without a callback, errors are reported through the returned operation. If the
            // caller never marks the error as handled, the unhandled error is raised as an
            // exception.
            return base.InvokeOperation("AdminFollowUpJobMileageRemoveMulti", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value to assign to the 'data' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation{T}"/> that represents the invocation of the ConvertTextBytesToUTF8 operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte array is sent to the service and a new array comes back in the callback.
            // The encoding conversion happens on the service, not here.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value to assign to the 'data' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation{T}"/> that represents the invocation of the ConvertTextBytesToUTF8 operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value to assign to the 'data' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation{T}"/> that represents the invocation of the ConvertTextBytesToUTF8String operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value to assign to the 'data' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation{T}"/> that represents the invocation of the ConvertTextBytesToUTF8String operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value to assign to the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The throwException value to assign to the 'throwException' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation{T}"/> that represents the invocation of the GetBasicSetting operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The throwException value is only forwarded. Whether a missing setting returns a
            // value or faults depends on the service. When it faults, the error shows up on the
            // operation, not as a thrown exception at this call.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value to assign to the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The throwException value to assign to the 'throwException' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation{T}"/> that represents the invocation of the GetBasicSetting operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value to assign to the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The nameOrNumber value to assign to the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The throwException value to assign to the 'throwException' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation{T}"/> that represents the invocation of the GetCompanySetting operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The company setting overloads add compId before the shared name and throw flags.
            // Keys are matched by name, so the order of the adds does not change the request.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value to assign to the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The nameOrNumber value to assign to the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The throwException value to assign to the 'throwException' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation{T}"/> that represents the invocation of the GetCompanySetting operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value to assign to the 'messageID' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation{T}"/> that represents the invocation of the GetMessageByID operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value to assign to the 'messageID' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation{T}"/> that represents the invocation of the GetMessageByID operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value to assign to the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The lcid value to assign to the 'lcid' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation{T}"/> that represents the invocation of the GetMessageByIDWithLcid operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid is sent as a plain int. No culture check is done on the client.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value to assign to the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The lcid value to assign to the 'lcid' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation{T}"/> that represents the invocation of the GetMessageByIDWithLcid operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value to assign to the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The settingId value to assign to the 'settingId' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation{T}"/> that represents the invocation of the GetResourceSetting operation.</returns>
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
        /// <param name="resourceId">The resourceId value to assign to the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The settingId value to assign to the 'settingId' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation{T}"/> that represents the invocation of the GetResourceSetting operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobAbsenceDeleteSP operation.
        /// </summary>
        /// <param name="jobAbsenceId">The jobAbsenceId value to assign to the 'jobAbsenceId' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the JobAbsenceDeleteSP operation.</returns>
        public InvokeOperation JobAbsenceDeleteSP(Nullable<int> jobAbsenceId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null id is allowed by the signature and is sent as null. Nothing here rejects it
            // before the request.
            parameters.Add("jobAbsenceId", jobAbsenceId);
            this.ValidateMethod("JobAbsenceDeleteSP", parameters);
            return base.InvokeOperation("JobAbsenceDeleteSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobAbsenceDeleteSP operation.
        /// </summary>
        /// <param name="jobAbsenceId">The jobAbsenceId value to assign to the 'jobAbsenceId' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the JobAbsenceDeleteSP operation.</returns>
        public InvokeOperation JobAbsenceDeleteSP(Nullable<int> jobAbsenceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobAbsenceId", jobAbsenceId);
            this.ValidateMethod("JobAbsenceDeleteSP", parameters);
            return base.InvokeOperation("JobAbsenceDeleteSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobMatExpDeleteSP operation.
        /// </summary>
        /// <param name="jobMatExpId">The jobMatExpId value to assign to the 'jobMatExpId' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the JobMatExpDeleteSP operation.</returns>
        public InvokeOperation JobMatExpDeleteSP(Nullable<int> jobMatExpId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobMatExpId", jobMatExpId);
            this.ValidateMethod("JobMatExpDeleteSP", parameters);
            return base.InvokeOperation("JobMatExpDeleteSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatExpDeleteSP operation.
        /// </summary>
        /// <param name="jobMatExpId">The jobMatExpId value to assign to the 'jobMatExpId' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the JobMatExpDeleteSP operation.</returns>
        public InvokeOperation JobMatExpDeleteSP(Nullable<int> jobMatExpId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobMatExpId", jobMatExpId);
            this.ValidateMethod("JobMatExpDeleteSP", parameters);
            return base.InvokeOperation("JobMatExpDeleteSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobMatExpRejectSP operation.
        /// </summary>
        /// <param name="uid">The uid value to assign to the 'uid' parameter of the operation.</param>
        /// <param name="jobMatExpId">The jobMatExpId value to assign to the 'jobMatExpId' parameter of the operation.</param>
        /// <param name="rejectComment">The rejectComment value to assign to the 'rejectComment' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the JobMatExpRejectSP operation.</returns>
        public InvokeOperation JobMatExpRejectSP(Nullable<int> uid, IEnumerable<int> jobMatExpId, string rejectComment, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Reject calls send the user id, the selected ids and the comment together in one
            // request. An empty id list still produces a request.
            parameters.Add("uid", uid);
            parameters.Add("jobMatExpId", jobMatExpId);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobMatExpRejectSP", parameters);
            return base.InvokeOperation("JobMatExpRejectSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatExpRejectSP operation.
        /// </summary>
        /// <param name="uid">The uid value to assign to the 'uid' parameter of the operation.</param>
        /// <param name="jobMatExpId">The jobMatExpId value to assign to the 'jobMatExpId' parameter of the operation.</param>
        /// <param name="rejectComment">The rejectComment value to assign to the 'rejectComment' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the JobMatExpRejectSP operation.</returns>
        public InvokeOperation JobMatExpRejectSP(Nullable<int> uid, IEnumerable<int> jobMatExpId, string rejectComment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uid", uid);
            parameters.Add("jobMatExpId", jobMatExpId);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobMatExpRejectSP", parameters);
            return base.InvokeOperation("JobMatExpRejectSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobMileageRejectSelected operation.
        /// </summary>
        /// <param name="mileageId">The mileageId value to assign to the 'mileageId' parameter of the operation.</param>
        /// <param name="rejectComment">The rejectComment value to assign to the 'rejectComment' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the JobMileageRejectSelected operation.</returns>
        public InvokeOperation JobMileageRejectSelected(int mileageId, string rejectComment, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Unlike the other reject operations, mileage rejects one non-nullable id per call.
            // Rejecting several entries needs one invocation each.
            parameters.Add("mileageId", mileageId);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobMileageRejectSelected", parameters);
            return base.InvokeOperation("JobMileageRejectSelected", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMileageRejectSelected operation.
        /// </summary>
        /// <param name="mileageId">The mileageId value to assign to the 'mileageId' parameter of the operation.</param>
        /// <param name="rejectComment">The rejectComment value to assign to the 'rejectComment' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the JobMileageRejectSelected operation.</returns>
        public InvokeOperation JobMileageRejectSelected(int mileageId, string rejectComment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("mileageId", mileageId);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobMileageRejectSelected", parameters);
            return base.InvokeOperation("JobMileageRejectSelected", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobSubsistenceAllowanceDeleteSP operation.
        /// </summary>
        /// <param name="jobSubsistenceId">The jobSubsistenceId value to assign to the 'jobSubsistenceId' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the JobSubsistenceAllowanceDeleteSP operation.</returns>
        public InvokeOperation JobSubsistenceAllowanceDeleteSP(Nullable<int> jobSubsistenceId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobSubsistenceId", jobSubsistenceId);
            this.ValidateMethod("JobSubsistenceAllowanceDeleteSP", parameters);
            return base.InvokeOperation("JobSubsistenceAllowanceDeleteSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobSubsistenceAllowanceDeleteSP operation.
        /// </summary>
        /// <param name="jobSubsistenceId">The jobSubsistenceId value to assign to the 'jobSubsistenceId' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the JobSubsistenceAllowanceDeleteSP operation.</returns>
        public InvokeOperation JobSubsistenceAllowanceDeleteSP(Nullable<int> jobSubsistenceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobSubsistenceId", jobSubsistenceId);
            this.ValidateMethod("JobSubsistenceAllowanceDeleteSP", parameters);
            return base.InvokeOperation("JobSubsistenceAllowanceDeleteSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobSubsistenceAllowanceRejectSP operation.
        /// </summary>
        /// <param name="uid">The uid value to assign to the 'uid' parameter of the operation.</param>
        /// <param name="jobSubsistence">The jobSubsistence value to assign to the 'jobSubsistence' parameter of the operation.</param>
        /// <param name="rejectComment">The rejectComment value to assign to the 'rejectComment' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the JobSubsistenceAllowanceRejectSP operation.</returns>
        public InvokeOperation JobSubsistenceAllowanceRejectSP(Nullable<int> uid, IEnumerable<int> jobSubsistence, string rejectComment, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uid", uid);
            parameters.Add("jobSubsistence", jobSubsistence);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobSubsistenceAllowanceRejectSP", parameters);
            return base.InvokeOperation("JobSubsistenceAllowanceRejectSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobSubsistenceAllowanceRejectSP operation.
        /// </summary>
        /// <param name="uid">The uid value to assign to the 'uid' parameter of the operation.</param>
        /// <param name="jobSubsistence">The jobSubsistence value to assign to the 'jobSubsistence' parameter of the operation.</param>
        /// <param name="rejectComment">The rejectComment value to assign to the 'rejectComment' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the JobSubsistenceAllowanceRejectSP operation.</returns>
        public InvokeOperation JobSubsistenceAllowanceRejectSP(Nullable<int> uid, IEnumerable<int> jobSubsistence, string rejectComment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uid", uid);
            parameters.Add("jobSubsistence", jobSubsistence);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobSubsistenceAllowanceRejectSP", parameters);
            return base.InvokeOperation("JobSubsistenceAllowanceRejectSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the MultiApprove operation.
        /// </summary>
        /// <param name="UserId">The UserId value to assign to the 'UserId' parameter of the operation.</param>
        /// <param name="Approvertype">The Approvertype value to assign to the 'Approvertype' parameter of the operation.</param>
        /// <param name="approveList">The approveList value to assign to the 'approveList' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the MultiApprove operation.</returns>
        public InvokeOperation MultiApprove(int UserId, int Approvertype, IEnumerable<int> approveList, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("UserId", UserId);
            // The parameter names here start with a capital letter (UserId, Approvertype). They
            // must stay exactly as written, because the service binds them by name.
            parameters.Add("Approvertype", Approvertype);
            // The whole approval list goes in one call, so the service receives every id together
            // rather than one request per entry.
            parameters.Add("approveList", approveList);
            this.ValidateMethod("MultiApprove", parameters);
            return base.InvokeOperation("MultiApprove", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MultiApprove operation.
        /// </summary>
        /// <param name="UserId">The UserId value to assign to the 'UserId' parameter of the operation.</param>
        /// <param name="Approvertype">The Approvertype value to assign to the 'Approvertype' parameter of the operation.</param>
        /// <param name="approveList">The approveList value to assign to the 'approveList' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the MultiApprove operation.</returns>
        public InvokeOperation MultiApprove(int UserId, int Approvertype, IEnumerable<int> approveList) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("UserId", UserId);
            parameters.Add("Approvertype", Approvertype);
            parameters.Add("approveList", approveList);
            this.ValidateMethod("MultiApprove", parameters);
            return base.InvokeOperation("MultiApprove", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the SetJobReqStatus operation.
        /// </summary>
        /// <param name="userId">The userId value to assign to the 'userId' parameter of the operation.</param>
        /// <param name="reqId">The reqId value to assign to the 'reqId' parameter of the operation.</param>
        /// <param name="newStatusId">The newStatusId value to assign to the 'newStatusId' parameter of the operation.</param>
        /// <param name="callback">An optional callback invoked when the operation completes.  If not specified, the default callback will be used.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the SetJobReqStatus operation.</returns>
        public InvokeOperation SetJobReqStatus(int userId, int reqId, int newStatusId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // All three values are non-nullable ints, so the client cannot send a missing status.
            // Any meaning of the status values is defined by the service.
            parameters.Add("userId", userId);
            parameters.Add("reqId", reqId);
            parameters.Add("newStatusId", newStatusId);
            this.ValidateMethod("SetJobReqStatus", parameters);
            return base.InvokeOperation("SetJobReqStatus", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SetJobReqStatus operation.
        /// </summary>
        /// <param name="userId">The userId value to assign to the 'userId' parameter of the operation.</param>
        /// <param name="reqId">The reqId value to assign to the 'reqId' parameter of the operation.</param>
        /// <param name="newStatusId">The newStatusId value to assign to the 'newStatusId' parameter of the operation.</param>
        /// <returns>An<see cref="InvokeOperation"/> that represents the invocation of the SetJobReqStatus operation.</returns>
        public InvokeOperation SetJobReqStatus(int userId, int reqId, int newStatusId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("reqId", reqId);
            parameters.Add("newStatusId", newStatusId);
            this.ValidateMethod("SetJobReqStatus", parameters);
            return base.InvokeOperation("SetJobReqStatus", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> for this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> for the <see cref="DomainContext"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build the container that backs every
            // EntitySet property. If it returns a container without a registered type, the
            // matching property fails.
            return new FinAccountCreationApprovalDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the client proxy's contract for the domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IFinAccountCreationApprovalDomainServiceContract {
            /// <summary>
            /// Begins an asynchronous invocation of the AdminFollowUpJobMileageRemoveMulti operation.
            /// </summary>
            /// <param name="mecs">The mecs parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/AdminFollowUpJobMileageRemoveMu" +
                "lti", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/AdminFollowUpJobMileageRemoveMu" +
                    "ltiResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/AdminFollowUpJobMileageRemoveMu" +
                    "ltiDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAdminFollowUpJobMileageRemoveMulti(System.Collections.Generic.IEnumerable<int> mecs, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the AdminFollowUpJobMileageRemoveMulti operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            void EndAdminFollowUpJobMileageRemoveMulti(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The data parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/ConvertTextBytesToUTF8Response" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/ConvertTextBytesToUTF8Doma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The data parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/ConvertTextBytesToUTF8String" +
                "", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/ConvertTextBytesToUTF8String" +
                    "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/ConvertTextBytesToUTF8String" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the EmpList operation.
            /// </summary>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/EmpList", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/EmpListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/EmpListDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginEmpList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the EmpList operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            QueryResult<PickList> EndEmpList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetAdminAbsenceRequestForApproval operation.
            /// </summary>
            /// <param name="compId">The compId parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminAbsenceRequestFo" +
                "rApproval", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminAbsenceRequestFo" +
                    "rApprovalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminAbsenceReques" +
                    "tForApprovalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAdminAbsenceRequestForApproval(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetAdminAbsenceRequestForApproval operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            QueryResult<GetAdminAbsenceRequestForApprovalResult> EndGetAdminAbsenceRequestForApproval(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetAdminFollowUpJobMatExp operation.
            /// </summary>
            /// <param name="compId">The compId parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminFollowUpJobMatExp" +
                "", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminFollowUpJobMatExp" +
                    "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminFollowUpJobMat" +
                    "ExpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAdminFollowUpJobMatExp(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetAdminFollowUpJobMatExp operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            QueryResult<GetAdminFollowUpJobMatExpResult> EndGetAdminFollowUpJobMatExp(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetAdminFollowUpJobMileage operation.
            /// </summary>
            /// <param name="compId">The compId parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminFollowUpJobMilea" +
                "ge", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminFollowUpJobMilea" +
                    "geResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminFollowUpJobMile" +
                    "ageDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAdminFollowUpJobMileage(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetAdminFollowUpJobMileage operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            QueryResult<GetAdminFollowUpJobMileageResult> EndGetAdminFollowUpJobMileage(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetAdminFollowUpJobSubsistenceAllowance operation.
            /// </summary>
            /// <param name="compId">The compId parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminFollowUpJobSubsis" +
                "tenceAllowance", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminFollowUpJobSubsis" +
                    "tenceAllowanceResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminFollowUpJobSubsi" +
                    "stenceAllowanceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAdminFollowUpJobSubsistenceAllowance(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetAdminFollowUpJobSubsistenceAllowance operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            QueryResult<GetAdminFollowUpJobSubsistenceAllowanceResult> EndGetAdminFollowUpJobSubsistenceAllowance(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetAdminFollowUpPersonalExpenseEntry operation.
            /// </summary>
            /// <param name="compId">The compId parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminFollowUpPersonalE" +
                "xpenseEntry", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminFollowUpPersonalE" +
                    "xpenseEntryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetAdminFollowUpPerso" +
                    "nalExpenseEntryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAdminFollowUpPersonalExpenseEntry(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetAdminFollowUpPersonalExpenseEntry operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            QueryResult<GetAdminFollowUpPersonalExpenseEntryResult> EndGetAdminFollowUpPersonalExpenseEntry(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber parameter of the operation.</param>
            /// <param name="throwException">The throwException parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/GetBasicSettingResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetBasicSettingDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetChangelogData operation.
            /// </summary>
            /// <param name="fromDate">The fromDate parameter of the operation.</param>
            /// <param name="toDate">The toDate parameter of the operation.</param>
            /// <param name="resourceId">The resourceId parameter of the operation.</param>
            /// <param name="logTypeId">The logTypeId parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetChangelogData", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/GetChangelogDataResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetChangelogDataDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetChangelogData(System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<int> resourceId, System.Nullable<int> logTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetChangelogData operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            QueryResult<TableChangeLogView> EndGetChangelogData(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The compId parameter of the operation.</param>
            /// <param name="nameOrNumber">The nameOrNumber parameter of the operation.</param>
            /// <param name="throwException">The throwException parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/GetCompanySettingResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetCompanySettingDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetGeneralFinancialCreationApprovalStatus operation.
            /// </summary>
            /// <param name="compId">The compId parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetGeneralFinancialCreati" +
                "onApprovalStatus", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/GetGeneralFinancialCreati" +
                    "onApprovalStatusResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetGeneralFinancialC" +
                    "reationApprovalStatusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetGeneralFinancialCreationApprovalStatus(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetGeneralFinancialCreationApprovalStatus operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            QueryResult<GeneralFinancialCreationApprovalStatus> EndGetGeneralFinancialCreationApprovalStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The messageID parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetMessageByID", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/GetMessageByIDResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetMessageByIDDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The messageID parameter of the operation.</param>
            /// <param name="lcid">The lcid parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetMessageByIDWithLcid" +
                "", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/GetMessageByIDWithLcid" +
                    "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetMessageByIDWithLc" +
                    "idDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The resourceId parameter of the operation.</param>
            /// <param name="settingId">The settingId parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/GetResourceSettingRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/GetResourceSettingDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the JobAbsenceDeleteSP operation.
            /// </summary>
            /// <param name="jobAbsenceId">The jobAbsenceId parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/JobAbsenceDeleteSP", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/JobAbsenceDeleteSPRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/JobAbsenceDeleteSPDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobAbsenceDeleteSP(System.Nullable<int> jobAbsenceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the JobAbsenceDeleteSP operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            void EndJobAbsenceDeleteSP(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the JobMatExpDeleteSP operation.
            /// </summary>
            /// <param name="jobMatExpId">The jobMatExpId parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/JobMatExpDeleteSP", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/JobMatExpDeleteSP" +
                    "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/JobMatExpDeleteSPDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpDeleteSP(System.Nullable<int> jobMatExpId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the JobMatExpDeleteSP operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            void EndJobMatExpDeleteSP(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the JobMatExpRejectSP operation.
            /// </summary>
            /// <param name="uid">The uid parameter of the operation.</param>
            /// <param name="jobMatExpId">The jobMatExpId parameter of the operation.</param>
            /// <param name="rejectComment">The rejectComment parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/JobMatExpRejectSP", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/JobMatExpRejectSP" +
                    "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/JobMatExpRejectSPDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpRejectSP(System.Nullable<int> uid, System.Collections.Generic.IEnumerable<int> jobMatExpId, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the JobMatExpRejectSP operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            void EndJobMatExpRejectSP(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the JobMileageRejectSelected operation.
            /// </summary>
            /// <param name="mileageId">The mileageId parameter of the operation.</param>
            /// <param name="rejectComment">The rejectComment parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/JobMileageRejectSelected" +
                "", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/JobMileageRejectSelected" +
                    "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/JobMileageRejectSele" +
                    "ctedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMileageRejectSelected(int mileageId, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the JobMileageRejectSelected operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            void EndJobMileageRejectSelected(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the JobReqUnsettled operation.
            /// </summary>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/JobReqUnsettled", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/JobReqUnsettledResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/JobReqUnsettledDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqUnsettled(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the JobReqUnsettled operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            QueryResult<JobReqUnsettledResult> EndJobReqUnsettled(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the JobSubsistenceAllowanceDeleteSP operation.
            /// </summary>
            /// <param name="jobSubsistenceId">The jobSubsistenceId parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/JobSubsistenceAllowanceDel" +
                "eteSP", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/JobSubsistenceAllowanceDel" +
                    "eteSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/JobSubsistenceAllowan" +
                    "ceDeleteSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobSubsistenceAllowanceDeleteSP(System.Nullable<int> jobSubsistenceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the JobSubsistenceAllowanceDeleteSP operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            void EndJobSubsistenceAllowanceDeleteSP(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the JobSubsistenceAllowanceRejectSP operation.
            /// </summary>
            /// <param name="uid">The uid parameter of the operation.</param>
            /// <param name="jobSubsistence">The jobSubsistence parameter of the operation.</param>
            /// <param name="rejectComment">The rejectComment parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/JobSubsistenceAllowan" +
                "ceRejectSP", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/JobSubsistenceAllowan" +
                    "ceRejectSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/JobSubsistenceAllowan" +
                    "ceRejectSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobSubsistenceAllowanceRejectSP(System.Nullable<int> uid, System.Collections.Generic.IEnumerable<int> jobSubsistence, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the JobSubsistenceAllowanceRejectSP operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            void EndJobSubsistenceAllowanceRejectSP(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the LogTypeList operation.
            /// </summary>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/LogTypeList", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/LogTypeListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/LogTypeListDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLogTypeList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the LogTypeList operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            QueryResult<PickList> EndLogTypeList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the MultiApprove operation.
            /// </summary>
            /// <param name="UserId">The UserId parameter of the operation.</param>
            /// <param name="Approvertype">The Approvertype parameter of the operation.</param>
            /// <param name="approveList">The approveList parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/MultiApprove", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/MultiApproveResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/MultiApproveDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMultiApprove(int UserId, int Approvertype, System.Collections.Generic.IEnumerable<int> approveList, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the MultiApprove operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            void EndMultiApprove(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SetJobReqStatus operation.
            /// </summary>
            /// <param name="userId">The userId parameter of the operation.</param>
            /// <param name="reqId">The reqId parameter of the operation.</param>
            /// <param name="newStatusId">The newStatusId parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/SetJobReqStatus", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/SetJobReqStatusRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/SetJobReqStatusDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetJobReqStatus(int userId, int reqId, int newStatusId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SetJobReqStatus operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            void EndSetJobReqStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">The changeSet parameter of the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous operation completes.</param>
            /// <param name="asyncState">A user-defined object that is passed to the <paramref name="callback"/> delegate.  It is available to the recipient via the <see cref="IAsyncResult.AsyncState"/> property.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinAccountCreationApprovalDomainService/SubmitChanges", ReplyAction="http://tempuri.org/FinAccountCreationApprovalDomainService/SubmitChangesRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinAccountCreationApprovalDomainService/SubmitChangesDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The value of the ReturnValue property of the <see cref="InvokeOperation"/> returned from the domain service.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents an <see cref="EntityContainer"/> for data accessed through the <see cref="FinAccountCreationApprovalDomainContext"/>.
        /// </summary>
        internal sealed class FinAccountCreationApprovalDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="FinAccountCreationApprovalDomainContextEntityContainer"/> class.
            /// </summary>
            public FinAccountCreationApprovalDomainContextEntityContainer() {
                // Each entity type the queries return must have a set registered here. A query
                // whose result type has no set fails when the results are loaded. The order of
                // these calls does not matter, but each type may be registered only once.
                this.CreateEntitySet<PickList>(EntitySetOperations.None);
                this.CreateEntitySet<GeneralFinancialCreationApprovalStatus>(EntitySetOperations.None);
                this.CreateEntitySet<GetAdminAbsenceRequestForApprovalResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetAdminFollowUpJobMatExpResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetAdminFollowUpJobMileageResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetAdminFollowUpJobSubsistenceAllowanceResult>(EntitySetOperations.None);
                // Only this set is created with Edit, so it is the only one whose entities can be
                // modified locally and sent through SubmitChanges. Every other set uses None, so
                // adding, removing or editing its entities on the client throws, and those records
                // change only through the invoke operations.
                this.CreateEntitySet<GetAdminFollowUpPersonalExpenseEntryResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<JobReqUnsettledResult>(EntitySetOperations.None);
                // The change-log view is read-only on the client. Its rows are replaced or merged
                // by each GetChangelogData load and are never submitted.
                this.CreateEntitySet<TableChangeLogView>(EntitySetOperations.None);
            }
        }
    }
}
