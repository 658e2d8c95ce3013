namespace WorkBook.Server.Services.Todo.Approval {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobAdjustApprovalDomainContext' DomainContext.
    /// </summary>
    public sealed partial class JobAdjustApprovalDomainContext : DomainContext {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobAdjustApprovalDomainContext"/> class.
        /// </summary>
        public JobAdjustApprovalDomainContext() : 
                this(new WebDomainClient<IJobAdjustApprovalDomainServiceContract>(new Uri("WorkBook-Server-Services-Todo-Approval-JobAdjustApprovalDomainService.svc", UriKind.Relative))) {
            // The parameterless constructor uses a relative Uri. It is resolved against the
            // location the Silverlight application was loaded from, so the .svc file must be
            // served beside the application. The service path is built from the server type's full
            // name with dots replaced by dashes, so renaming or moving that type changes the
            // address.
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobAdjustApprovalDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">
        /// Uri to the Web source.
        /// </param>
        public JobAdjustApprovalDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IJobAdjustApprovalDomainServiceContract>(serviceUri)) {
            // Use this overload when the service is hosted somewhere other than beside the
            // application. The Uri is handed to WebDomainClient as given.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobAdjustApprovalDomainContext" /> class.
        /// </summary>
        /// <param name="domainClient">
        /// The <see cref="DomainClient" /> instance to be used by the <see cref="DomainContext" />.
        /// </param>
        public JobAdjustApprovalDomainContext(DomainClient domainClient) : 
                base(domainClient) {
            // All constructors end up here. The DomainClient passed in carries every query and
            // invoke request, which lets tests or other hosts supply their own transport.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="GetAdminFollowUpJobAdjustmentResult"/> entities that can be queried using the
        /// current DomainContext.
        /// </summary>
        public EntitySet<GetAdminFollowUpJobAdjustmentResult> GetAdminFollowUpJobAdjustmentResults {
            get {
                // GetEntitySet finds the set by entity type in the container built by
                // CreateEntityContainer. It throws if that container never created a set for this
                // type. The same set instance is returned on every call, so entities from earlier
                // loads stay in it until they are detached or the context is discarded.
                return base.EntityContainer.GetEntitySet<GetAdminFollowUpJobAdjustmentResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EmpJobAdjustment"/> entities that can be queried using the
        /// current DomainContext.
        /// </summary>
        public EntitySet<EmpJobAdjustment> EmpJobAdjustments {
            get {
                // This set is shared by GetEmpJobAdjustmentsQuery and
                // GetJobAdjustmentApprovalListQuery. Both load EmpJobAdjustment, so results from
                // both operations accumulate here. Entities with the same key are merged into one
                // instance instead of appearing twice.
                return base.EntityContainer.GetEntitySet<EmpJobAdjustment>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="GetAdminFollowUpJobAdjustmentResult"/> entities using the
        /// GetAdminFollowUpJobAdjustment operation.
        /// </summary>
        public EntityQuery<GetAdminFollowUpJobAdjustmentResult> GetAdminFollowUpJobAdjustmentQuery(int compId, int approvalStatus, Nullable<int> approverRessId) {
            // A new dictionary is built on every call, so a query object never shares argument
            // state with another. The keys must match the server method's parameter names.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("approvalStatus", approvalStatus);
            // approverRessId is added even when it is null, so the server always receives all
            // three parameters. A null value is passed through as null rather than being left out.
            parameters.Add("approverRessId", approverRessId);
            // ValidateMethod checks the arguments against the validation attributes declared for
            // this operation before anything is sent. A failure throws here, synchronously, not
            // through the returned query. The name passed must be the client method name, which
            // differs from the server operation name used on the next line.
            this.ValidateMethod("GetAdminFollowUpJobAdjustmentQuery", parameters);
            // The two flags mark the query as free of side effects and composable. That matches
            // the WebGet attribute on the contract, so the call goes out as an HTTP GET. Callers
            // may add Where, OrderBy, Skip or Take to the returned query, and those are sent to
            // the server with it. The operation name string must match the server method exactly,
            // or the request fails at run time rather than at compile time.
            return base.CreateQuery<GetAdminFollowUpJobAdjustmentResult>("GetAdminFollowUpJobAdjustment", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="EmpJobAdjustment"/> entities using the
        /// GetEmpJobAdjustments operation.
        /// </summary>
        public EntityQuery<EmpJobAdjustment> GetEmpJobAdjustmentsQuery() {
            this.ValidateMethod("GetEmpJobAdjustmentsQuery", null);
            // This query has no parameters, so null is passed instead of an empty dictionary, both
            // to ValidateMethod and to CreateQuery. It is a GET and composable, with the same
            // flags as the follow-up query.
            return base.CreateQuery<EmpJobAdjustment>("GetEmpJobAdjustments", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="EmpJobAdjustment"/> entities using the
        /// GetJobAdjustmentApprovalList operation.
        /// </summary>
        public EntityQuery<EmpJobAdjustment> GetJobAdjustmentApprovalListQuery() {
            this.ValidateMethod("GetJobAdjustmentApprovalListQuery", null);
            // This query uses the same entity type and the same flags as
            // GetEmpJobAdjustmentsQuery; only the server operation name differs. Any filtering of
            // which adjustments are awaiting approval happens on the server side of
            // GetJobAdjustmentApprovalList.
            return base.CreateQuery<EmpJobAdjustment>("GetJobAdjustmentApprovalList", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The invocation argument corresponding to the data parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object.</param>
        /// <returns>An <see cref="InvokeOperation{System_Byte}" /> instance.
        /// The Value property will return a nullable byte[] instance.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null data array is added as a null value and sent. Whatever happens then is
            // decided on the server.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Even this conversion call is sent with the side-effect flag set to true, so it goes
            // out as a POST rather than a GET. The returned bytes are read from Value once the
            // operation completes; Value is null before then and on error.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The invocation argument corresponding to the data parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{System_Byte}" /> instance.
        /// The Value property will return a nullable byte[] instance.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This is the same invocation as the overload above, without a callback. Check the
            // result only after Completed fires.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The invocation argument corresponding to the data parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object.</param>
        /// <returns>An <see cref="InvokeOperation{System_String}" /> instance.
        /// The Value property will return a string.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This is the string-returning variant of the byte conversion. Value is the converted
            // text and is null until the call completes successfully.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The invocation argument corresponding to the data parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{System_String}" /> instance.
        /// The Value property will return a string.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Same contract as the overload with a callback, without the completion callback.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The invocation argument corresponding to the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The invocation argument corresponding to the throwException parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object.</param>
        /// <returns>An <see cref="InvokeOperation{System_String}" /> instance.
        /// The Value property will return a string.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is forwarded to the server unchanged. What the server returns for a
            // missing setting when it is false is decided there, and it may be null or empty. A
            // server exception arrives as a DomainServiceFault and shows up in the operation's
            // Error. It is not thrown at this call site.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The invocation argument corresponding to the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The invocation argument corresponding to the throwException parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{System_String}" /> instance.
        /// The Value property will return a string.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This no-callback form needs a Completed handler or a later check of HasError before
            // Value is used.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The side-effect flag is true here as well, so this settings read is sent as a POST,
            // like the other invoke operations in this class.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The invocation argument corresponding to the compId parameter of the operation.</param>
        /// <param name="nameOrNumber">The invocation argument corresponding to the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The invocation argument corresponding to the throwException parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object.</param>
        /// <returns>An <see cref="InvokeOperation{System_String}" /> instance.
        /// The Value property will return a string.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId selects whose settings are read. nameOrNumber is passed as a string in both
            // forms, so the server decides whether the text names a setting or gives its number.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The result handling is the same as for GetBasicSetting. With throwException false,
            // the caller should expect a value that may be empty or null.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The invocation argument corresponding to the compId parameter of the operation.</param>
        /// <param name="nameOrNumber">The invocation argument corresponding to the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The invocation argument corresponding to the throwException parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{System_String}" /> instance.
        /// The Value property will return a string.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This is the same argument mapping as the overload above. Keep both in step if the
            // server signature changes.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The invocation argument corresponding to the messageID parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object.</param>
        /// <returns>An <see cref="InvokeOperation{System_String}" /> instance.
        /// The Value property will return a string.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The message is looked up only by its numeric id. Which language the text comes back
            // in is decided on the server. Use GetMessageByIDWithLcid to ask for a specific
            // culture.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The invocation argument corresponding to the messageID parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{System_String}" /> instance.
        /// The Value property will return a string.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This is the no-callback form of GetMessageByID. Value is read after completion.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The invocation argument corresponding to the messageID parameter of the operation.</param>
        /// <param name="lcid">The invocation argument corresponding to the lcid parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object.</param>
        /// <returns>An <see cref="InvokeOperation{System_String}" /> instance.
        /// The Value property will return a string.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is a Windows locale identifier passed as an int. No check is made here that it
            // names a real culture, so an unknown id reaches the server unchanged.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The invocation argument corresponding to the messageID parameter of the operation.</param>
        /// <param name="lcid">The invocation argument corresponding to the lcid parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{System_String}" /> instance.
        /// The Value property will return a string.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // This is the no-callback form. lcid is sent unchanged.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The invocation argument corresponding to the resourceId parameter of the operation.</param>
        /// <param name="settingId">The invocation argument corresponding to the settingId parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object.</param>
        /// <returns>An <see cref="InvokeOperation{System_String}" /> instance.
        /// The Value property will return a string.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both ids are plain ints and are passed without checks. Zero or negative values are
            // sent as they are, and the server decides the result.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The invocation argument corresponding to the resourceId parameter of the operation.</param>
        /// <param name="settingId">The invocation argument corresponding to the settingId parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{System_String}" /> instance.
        /// The Value property will return a string.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This is the no-callback form of GetResourceSetting.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobAdjustmentRejectEntry operation.
        /// </summary>
        /// <param name="recId">The invocation argument corresponding to the recId parameter of the operation.</param>
        /// <param name="rejectComment">The invocation argument corresponding to the rejectComment parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance.</returns>
        public InvokeOperation JobAdjustmentRejectEntry(int recId, string rejectComment, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary keys must match the server parameter names exactly, including case,
            // because the arguments are bound by name.
            parameters.Add("recId", recId);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobAdjustmentRejectEntry", parameters);
            // The value true marks the call as having side effects, which is right for a rejection
            // because it changes server state. typeof(void) means the operation returns nothing.
            // Success or failure is reported only through the InvokeOperation's HasError and Error
            // and through the callback. If an error is not marked as handled in the callback, the
            // framework rethrows it.
            return this.InvokeOperation("JobAdjustmentRejectEntry", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobAdjustmentRejectEntry operation.
        /// </summary>
        /// <param name="recId">The invocation argument corresponding to the recId parameter of the operation.</param>
        /// <param name="rejectComment">The invocation argument corresponding to the rejectComment parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance.</returns>
        public InvokeOperation JobAdjustmentRejectEntry(int recId, string rejectComment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            // rejectComment may be null or empty here. No length or content check happens on the
            // client apart from any validation rules ValidateMethod applies.
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobAdjustmentRejectEntry", parameters);
            return this.InvokeOperation("JobAdjustmentRejectEntry", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the MultiApprove operation.
        /// </summary>
        /// <param name="UserId">The invocation argument corresponding to the UserId parameter of the operation.</param>
        /// <param name="Approvertype">The invocation argument corresponding to the Approvertype parameter of the operation.</param>
        /// <param name="approveList">The invocation argument corresponding to the approveList parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance.</returns>
        public InvokeOperation MultiApprove(int UserId, int Approvertype, IEnumerable<int> approveList, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key casing of UserId and Approvertype follows the server's parameter names.
            // Renaming them to match local conventions would break binding on the server.
            parameters.Add("UserId", UserId);
            parameters.Add("Approvertype", Approvertype);
            // approveList is passed as an IEnumerable and is read when the request is serialized.
            // An empty list is still sent as a call. Whether duplicates or an empty list are
            // accepted is up to the server's MultiApprove.
            parameters.Add("approveList", approveList);
            this.ValidateMethod("MultiApprove", parameters);
            // This call has side effects and no return value, like the rejection operation. The
            // callback and userState are handed back on completion, so one handler can tell
            // several concurrent approvals apart by their userState.
            return this.InvokeOperation("MultiApprove", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MultiApprove operation.
        /// </summary>
        /// <param name="UserId">The invocation argument corresponding to the UserId parameter of the operation.</param>
        /// <param name="Approvertype">The invocation argument corresponding to the Approvertype parameter of the operation.</param>
        /// <param name="approveList">The invocation argument corresponding to the approveList parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance.</returns>
        public InvokeOperation MultiApprove(int UserId, int Approvertype, IEnumerable<int> approveList) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This is the same argument mapping as the overload with a callback. The server
            // matches the keys by name.
            parameters.Add("UserId", UserId);
            parameters.Add("Approvertype", Approvertype);
            parameters.Add("approveList", approveList);
            this.ValidateMethod("MultiApprove", parameters);
            // Without a callback, the caller must attach a Completed handler to the returned
            // operation or poll it. Otherwise an error surfaces as an unhandled exception when the
            // operation completes.
            return this.InvokeOperation("MultiApprove", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/>.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            // This override is called by the DomainContext base class when the context is built.
            // It fixes which entity sets exist and with which operations, as defined in
            // JobAdjustApprovalDomainContextEntityContainer.
            return new JobAdjustApprovalDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The service interface for the 'JobAdjustApprovalDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobAdjustApprovalDomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes the ConvertTextBytesToUTF8 operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobAdjustApprovalDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobAdjustApprovalDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobAdjustApprovalDomainService/ConvertTextBytesToUTF8DomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the ConvertTextBytesToUTF8 operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the ConvertTextBytesToUTF8String operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobAdjustApprovalDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobAdjustApprovalDomainService/ConvertTextBytesToUTF8StringRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobAdjustApprovalDomainService/ConvertTextBytesToUTF8StringDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the ConvertTextBytesToUTF8String operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetAdminFollowUpJobAdjustment operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobAdjustApprovalDomainService/GetAdminFollowUpJobAdjustment", ReplyAction="http://tempuri.org/JobAdjustApprovalDomainService/GetAdminFollowUpJobAdjustmentResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobAdjustApprovalDomainService/GetAdminFollowUpJobAdjustmentD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAdminFollowUpJobAdjustment(int compId, int approvalStatus, System.Nullable<int> approverRessId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetAdminFollowUpJobAdjustment operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<GetAdminFollowUpJobAdjustmentResult> EndGetAdminFollowUpJobAdjustment(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetBasicSetting operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobAdjustApprovalDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobAdjustApprovalDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobAdjustApprovalDomainService/GetBasicSettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetBasicSetting operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetCompanySetting operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobAdjustApprovalDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobAdjustApprovalDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobAdjustApprovalDomainService/GetCompanySettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetCompanySetting operation.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetEmpJobAdjustments operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobAdjustApprovalDomainService/GetEmpJobAdjustments", ReplyAction="http://tempuri.org/JobAdjustApprovalDomainService/GetEmpJobAdjustmentsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobAdjustApprovalDomainService/GetEmpJobAdjustmentsDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmpJobAdjustments(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetEmpJobAdjustments operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpJobAdjustment> EndGetEmpJobAdjustments(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetJobAdjustmentApprovalList operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobAdjustApprovalDomainService/GetJobAdjustmentApprovalList", ReplyAction="http://tempuri.org/JobAdjustApprovalDomainService/GetJobAdjustmentApprovalListResp" +
                "onse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobAdjustApprovalDomainService/GetJobAdjustmentApprovalListD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobAdjustmentApprovalList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetJobAdjustmentApprovalList operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpJobAdjustment> EndGetJobAdjustmentApprovalList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetMessageByID operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobAdjustApprovalDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobAdjustApprovalDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobAdjustApprovalDomainService/GetMessageByIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetMessageByID operation.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetMessageByIDWithLcid operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobAdjustApprovalDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobAdjustApprovalDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobAdjustApprovalDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetMessageByIDWithLcid operation.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetResourceSetting operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobAdjustApprovalDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobAdjustApprovalDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobAdjustApprovalDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetResourceSetting operation.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the JobAdjustmentRejectEntry operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobAdjustApprovalDomainService/JobAdjustmentRejectEntry", ReplyAction="http://tempuri.org/JobAdjustApprovalDomainService/JobAdjustmentRejectEntryResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobAdjustApprovalDomainService/JobAdjustmentRejectEntryDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobAdjustmentRejectEntry(int recId, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the JobAdjustmentRejectEntry operation.
            /// </summary>
            void EndJobAdjustmentRejectEntry(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the MultiApprove operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobAdjustApprovalDomainService/MultiApprove", ReplyAction="http://tempuri.org/JobAdjustApprovalDomainService/MultiApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobAdjustApprovalDomainService/MultiApproveDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMultiApprove(int UserId, int Approvertype, System.Collections.Generic.IEnumerable<int> approveList, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the MultiApprove operation.
            /// </summary>
            void EndMultiApprove(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the 'JobAdjustApprovalDomainContext' DomainContext's associated entity container.
        /// </summary>
        internal sealed class JobAdjustApprovalDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="JobAdjustApprovalDomainContextEntityContainer"/> class.
            /// </summary>
            public JobAdjustApprovalDomainContextEntityContainer() {
                // The entity set is created with EntitySetOperations.None, so entities loaded into
                // it are read-only on the client. Adding, removing or editing them throws, and
                // there is nothing for SubmitChanges to send. Approving and rejecting therefore go
                // through the MultiApprove and JobAdjustmentRejectEntry invoke operations, not
                // through entity changes. Every entity type that a query on this context returns
                // must have a set created here, or loading it fails.
                this.CreateEntitySet<EmpJobAdjustment>(EntitySetOperations.None);
                // Same rule as the set above. This set backs GetAdminFollowUpJobAdjustmentResults,
                // and like that one it only holds what GetAdminFollowUpJobAdjustmentQuery loads.
                this.CreateEntitySet<GetAdminFollowUpJobAdjustmentResult>(EntitySetOperations.None);
            }
        }
    }
}
