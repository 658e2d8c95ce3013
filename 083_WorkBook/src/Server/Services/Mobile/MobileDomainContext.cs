namespace WorkBook.Server.Services.Mobile {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using WorkBook.Server;
    
    
    /// <summary>
    /// Represents the DomainContext corresponding to 'MobileDomainService'.
    /// </summary>
    public sealed partial class MobileDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MobileDomainContext"/> class.
        /// </summary>
        public MobileDomainContext() : 
                this(new WebDomainClient<MobileDomainContext.IMobileDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Mobile-MobileDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MobileDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public MobileDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<MobileDomainContext.IMobileDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MobileDomainContext"/> class with the
        /// specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance used to communicate
        /// with the DomainService.</param>
        public MobileDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobListForTimeEntryMobileResult"/> entities that can
        /// be queried using this <see cref="DomainContext"/>.
        /// </summary>
        /// <remarks>
        /// Because this set contains no keys, entities in it cannot be updated.  Data loaded
        /// into it is automatically converted into unmodifiable objects.
        /// </remarks>
        public EntitySet<GetJobListForTimeEntryMobileResult> GetJobListForTimeEntryMobileResults {
            // Data loaded here is read-only; see the container constructor. Each load merges into
            // this same set instance.
            get {
                return this.EntityContainer.GetEntitySet<GetJobListForTimeEntryMobileResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobTaskListForTimeEntryMobileResult"/> entities that
        /// can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        /// <remarks>
        /// Because this set contains no keys, entities in it cannot be updated.  Data loaded
        /// into it is automatically converted into unmodifiable objects.
        /// </remarks>
        public EntitySet<GetJobTaskListForTimeEntryMobileResult> GetJobTaskListForTimeEntryMobileResults {
            get {
                return this.EntityContainer.GetEntitySet<GetJobTaskListForTimeEntryMobileResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeRegHeader"/> entities that can be queried using this
        /// <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<TimeRegHeader> TimeRegHeaders {
            // TimeRegHeader entities loaded by week accumulate in this one set across loads. They
            // are not replaced per week unless the load uses a merge option or the caller clears
            // the set.
            get {
                return this.EntityContainer.GetEntitySet<TimeRegHeader>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> based on the 'GetJobListForTimeEntry' query.
        /// </summary>
        /// <returns>A new query instance that can be loaded and composed.</returns>
        public EntityQuery<GetJobListForTimeEntryMobileResult> GetJobListForTimeEntryQuery() {
            this.ValidateMethod("GetJobListForTimeEntryQuery", null);
            // The last two arguments are hasSideEffects=false and isComposable=true. Because of
            // them, callers may append Where, OrderBy, Skip or Take clauses before loading, and
            // the service evaluates those clauses. The call also matches the WebGet attribute on
            // the contract method.
            return base.CreateQuery<GetJobListForTimeEntryMobileResult>("GetJobListForTimeEntry", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> based on the 'GetJobTaskListForTimeEntry'
        /// query.
        /// </summary>
        /// <param name="jobId">Parameter used by the 'GetJobTaskListForTimeEntry' operation.</param>
        /// <returns>A new query instance that can be loaded and composed.</returns>
        public EntityQuery<GetJobTaskListForTimeEntryMobileResult> GetJobTaskListForTimeEntryQuery(int jobId) {
            // Each dictionary key must equal the parameter name of the server operation. Values
            // are matched by name, so a renamed key does not reach the intended parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            // ValidateMethod runs before any request is created. A parameter that fails the
            // validation rules declared for the operation throws on the client and never reaches
            // the server.
            this.ValidateMethod("GetJobTaskListForTimeEntryQuery", parameters);
            return base.CreateQuery<GetJobTaskListForTimeEntryMobileResult>("GetJobTaskListForTimeEntry", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> based on the 'GetTimeRegHeadersForWeek'
        /// query.
        /// </summary>
        /// <param name="mondayDate">Parameter used by the 'GetTimeRegHeadersForWeek' operation.</param>
        /// <returns>A new query instance that can be loaded and composed.</returns>
        public EntityQuery<TimeRegHeader> GetTimeRegHeadersForWeekQuery(System.DateTime mondayDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The DateTime is sent as given, with no truncation to midnight and no adjustment to
            // Monday. Any normalisation of the week start has to happen in the caller.
            parameters.Add("mondayDate", mondayDate);
            this.ValidateMethod("GetTimeRegHeadersForWeekQuery", parameters);
            return base.CreateQuery<TimeRegHeader>("GetTimeRegHeadersForWeek", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">Parameter used by the 'GetBasicSetting' operation.</param>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">Value passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The fourth argument is hasSideEffects, and it is true for every invoke operation in
            // this class, including this read-only lookup. RIA Services treats such calls as
            // changing server state, so it does not issue them as cacheable GET requests.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">Parameter used by the 'GetBasicSetting' operation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The non-generic InvokeOperation returns its base type. The cast to
            // InvokeOperation<string> holds because typeof(string) is passed as the return type.
            // If the return type and the cast stop matching, this line throws
            // InvalidCastException.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSettingAcceptNullValue' operation.
        /// </summary>
        /// <param name="nameOrNumber">Parameter used by the 'GetBasicSettingAcceptNullValue' operation.</param>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">Value passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // This operation takes the same parameter as GetBasicSetting and is a separate server
            // operation. Its callback may receive a null string result.
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSettingAcceptNullValue' operation.
        /// </summary>
        /// <param name="nameOrNumber">Parameter used by the 'GetBasicSettingAcceptNullValue' operation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">Parameter used by the 'GetMessageByID' operation.</param>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">Value passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The messageID overload sends no locale. GetMessageByIDWithLcid is the variant that
            // lets the caller pick the language through lcid.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">Parameter used by the 'GetMessageByID' operation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">Parameter used by the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="lcid">Parameter used by the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">Value passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState) {
            // messageID and lcid are both int, so the compiler cannot catch them being swapped.
            // Keep the argument order messageID, lcid.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">Parameter used by the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="lcid">Parameter used by the 'GetMessageByIDWithLcid' operation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'TimeRegAddTask' operation.
        /// </summary>
        /// <param name="jobId">Parameter used by the 'TimeRegAddTask' operation.</param>
        /// <param name="taskId">Parameter used by the 'TimeRegAddTask' operation.</param>
        /// <param name="mondayDate">Parameter used by the 'TimeRegAddTask' operation.</param>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">Value passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<int> TimeRegAddTask(int jobId, Nullable<int> taskId, System.DateTime mondayDate, System.Action<InvokeOperation<int>> callback, object userState) {
            // A null taskId is added to the dictionary as a null value rather than left out, so
            // the server still receives the key. The int result's meaning is defined by the server
            // operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            // taskId is Nullable<int>, so this call can add a job with no task. This differs from
            // TimeRegUpdateRecord, whose taskId is a plain int.
            parameters.Add("taskId", taskId);
            parameters.Add("mondayDate", mondayDate);
            this.ValidateMethod("TimeRegAddTask", parameters);
            return this.InvokeOperation<int>("TimeRegAddTask", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegAddTask' operation.
        /// </summary>
        /// <param name="jobId">Parameter used by the 'TimeRegAddTask' operation.</param>
        /// <param name="taskId">Parameter used by the 'TimeRegAddTask' operation.</param>
        /// <param name="mondayDate">Parameter used by the 'TimeRegAddTask' operation.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<int> TimeRegAddTask(int jobId, Nullable<int> taskId, System.DateTime mondayDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("taskId", taskId);
            parameters.Add("mondayDate", mondayDate);
            this.ValidateMethod("TimeRegAddTask", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("TimeRegAddTask", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'TimeRegCopyWeek' operation.
        /// </summary>
        /// <param name="fromMonday">Parameter used by the 'TimeRegCopyWeek' operation.</param>
        /// <param name="toMonday">Parameter used by the 'TimeRegCopyWeek' operation.</param>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">Value passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<int> TimeRegCopyWeek(System.DateTime fromMonday, System.DateTime toMonday, System.Action<InvokeOperation<int>> callback, object userState) {
            // The order of fromMonday and toMonday matters: both are DateTime, so swapping them
            // compiles and silently reverses the copy direction.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("fromMonday", fromMonday);
            parameters.Add("toMonday", toMonday);
            this.ValidateMethod("TimeRegCopyWeek", parameters);
            return this.InvokeOperation<int>("TimeRegCopyWeek", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegCopyWeek' operation.
        /// </summary>
        /// <param name="fromMonday">Parameter used by the 'TimeRegCopyWeek' operation.</param>
        /// <param name="toMonday">Parameter used by the 'TimeRegCopyWeek' operation.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<int> TimeRegCopyWeek(System.DateTime fromMonday, System.DateTime toMonday) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("fromMonday", fromMonday);
            parameters.Add("toMonday", toMonday);
            this.ValidateMethod("TimeRegCopyWeek", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("TimeRegCopyWeek", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'TimeRegDelete' operation.
        /// </summary>
        /// <param name="seqNo">Parameter used by the 'TimeRegDelete' operation.</param>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">Value passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<int> TimeRegDelete(int seqNo, System.Action<InvokeOperation<int>> callback, object userState) {
            // Only seqNo identifies the entry to delete. The returned int is produced by the
            // server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("seqNo", seqNo);
            this.ValidateMethod("TimeRegDelete", parameters);
            return this.InvokeOperation<int>("TimeRegDelete", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegDelete' operation.
        /// </summary>
        /// <param name="seqNo">Parameter used by the 'TimeRegDelete' operation.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<int> TimeRegDelete(int seqNo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("seqNo", seqNo);
            this.ValidateMethod("TimeRegDelete", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("TimeRegDelete", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'TimeRegUpdateRecord' operation.
        /// </summary>
        /// <param name="recId">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="seqNo">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="aId">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="taskId">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="numberOfHours">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="description">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="internalDescription">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="isBillable">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">Value passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<int> TimeRegUpdateRecord(int recId, int seqNo, int aId, int taskId, decimal numberOfHours, string description, string internalDescription, bool isBillable, System.Action<InvokeOperation<int>> callback, object userState) {
            // All eight values are sent together on every call. The server receives a full record,
            // not a partial patch, so every field must be filled from the current entry.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recId", recId);
            parameters.Add("seqNo", seqNo);
            parameters.Add("aId", aId);
            parameters.Add("taskId", taskId);
            // numberOfHours is decimal. A value such as 7.5 travels exactly, without the rounding
            // error a double would add.
            parameters.Add("numberOfHours", numberOfHours);
            // description and internalDescription are strings and may be null. ValidateMethod and
            // the server decide whether null or empty text is accepted.
            parameters.Add("description", description);
            parameters.Add("internalDescription", internalDescription);
            parameters.Add("isBillable", isBillable);
            this.ValidateMethod("TimeRegUpdateRecord", parameters);
            return this.InvokeOperation<int>("TimeRegUpdateRecord", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegUpdateRecord' operation.
        /// </summary>
        /// <param name="recId">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="seqNo">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="aId">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="taskId">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="numberOfHours">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="description">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="internalDescription">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <param name="isBillable">Parameter used by the 'TimeRegUpdateRecord' operation.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<int> TimeRegUpdateRecord(int recId, int seqNo, int aId, int taskId, decimal numberOfHours, string description, string internalDescription, bool isBillable) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recId", recId);
            parameters.Add("seqNo", seqNo);
            parameters.Add("aId", aId);
            parameters.Add("taskId", taskId);
            parameters.Add("numberOfHours", numberOfHours);
            parameters.Add("description", description);
            parameters.Add("internalDescription", internalDescription);
            parameters.Add("isBillable", isBillable);
            this.ValidateMethod("TimeRegUpdateRecord", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("TimeRegUpdateRecord", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="MobileDomainContextEntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Called by the DomainContext base class to build its container. The sets it registers
            // are the only entity types this context can hold.
            return new MobileDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operations for the DomainService.
        /// </summary>
        [ServiceContract()]
        public interface IMobileDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction strings must match the server contract exactly. WCF uses
            /// them to route the message, so a mismatch makes the call fail rather than bind to
            /// another operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MobileDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MobileDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MobileDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The fault action is split into a literal plus an empty string. The concatenation
            /// yields the same action text as a single literal would.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MobileDomainService/GetBasicSettingAcceptNullValue", ReplyAction="http://tempuri.org/MobileDomainService/GetBasicSettingAcceptNullValueResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MobileDomainService/GetBasicSettingAcceptNullValueDomainServiceFault" +
                        "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSettingAcceptNullValue(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MobileDomainService/GetJobListForTimeEntry", ReplyAction="http://tempuri.org/MobileDomainService/GetJobListForTimeEntryResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MobileDomainService/GetJobListForTimeEntryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobListForTimeEntry(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// EndX methods pair with BeginX by name under the AsyncPattern. Queries return a
            /// QueryResult wrapper, while invoke operations return the bare value.
            /// </summary>
            QueryResult<GetJobListForTimeEntryMobileResult> EndGetJobListForTimeEntry(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MobileDomainService/GetJobTaskListForTimeEntry", ReplyAction="http://tempuri.org/MobileDomainService/GetJobTaskListForTimeEntryResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MobileDomainService/GetJobTaskListForTimeEntryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobTaskListForTimeEntry(int jobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<GetJobTaskListForTimeEntryMobileResult> EndGetJobTaskListForTimeEntry(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MobileDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MobileDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MobileDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MobileDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MobileDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MobileDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MobileDomainService/GetTimeRegHeadersForWeek", ReplyAction="http://tempuri.org/MobileDomainService/GetTimeRegHeadersForWeekResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MobileDomainService/GetTimeRegHeadersForWeekDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegHeadersForWeek(System.DateTime mondayDate, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TimeRegHeader> EndGetTimeRegHeadersForWeek(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MobileDomainService/TimeRegAddTask", ReplyAction="http://tempuri.org/MobileDomainService/TimeRegAddTaskResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MobileDomainService/TimeRegAddTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegAddTask(int jobId, Nullable<int> taskId, System.DateTime mondayDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int returned by the write operations is passed through unchanged into
            /// InvokeOperation&lt;int&gt;.Value.
            /// </summary>
            int EndTimeRegAddTask(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MobileDomainService/TimeRegCopyWeek", ReplyAction="http://tempuri.org/MobileDomainService/TimeRegCopyWeekResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MobileDomainService/TimeRegCopyWeekDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegCopyWeek(System.DateTime fromMonday, System.DateTime toMonday, System.AsyncCallback callback, object asyncState);
            
            int EndTimeRegCopyWeek(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MobileDomainService/TimeRegDelete", ReplyAction="http://tempuri.org/MobileDomainService/TimeRegDeleteResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MobileDomainService/TimeRegDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegDelete(int seqNo, System.AsyncCallback callback, object asyncState);
            
            int EndTimeRegDelete(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MobileDomainService/TimeRegUpdateRecord", ReplyAction="http://tempuri.org/MobileDomainService/TimeRegUpdateRecordResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MobileDomainService/TimeRegUpdateRecordDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegUpdateRecord(int recId, int seqNo, int aId, int taskId, decimal numberOfHours, string description, string internalDescription, bool isBillable, System.AsyncCallback callback, object asyncState);
            
            int EndTimeRegUpdateRecord(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the EntityContainer for 'MobileDomainContext'.
        /// </summary>
        internal sealed partial class MobileDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="MobileDomainContextEntityContainer"/> class.
            /// </summary>
            public MobileDomainContextEntityContainer() {
                // Every set is registered with EntitySetOperations.None, so the container rejects
                // any add, edit or delete. Changes to time entries must go through the
                // TimeRegAddTask, TimeRegCopyWeek, TimeRegUpdateRecord and TimeRegDelete invoke
                // operations, never through SubmitChanges. Adding a set here is also what makes it
                // reachable through EntityContainer.GetEntitySet.
                this.CreateEntitySet<GetJobListForTimeEntryMobileResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobTaskListForTimeEntryMobileResult>(EntitySetOperations.None);
                this.CreateEntitySet<TimeRegHeader>(EntitySetOperations.None);
            }
        }
    }
}
