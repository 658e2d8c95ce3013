namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Windows;
    using System.Windows.Controls;
    using WorkBook.Server.Services.SchedulingBook.WeeklySchedule;
    
    
    /// <summary>
    /// The <see cref="WeeklyScheduleDomainContext"/> class provides client access
    /// to the server-side <c>WeeklyScheduleDomainService</c> services with which you can query and update data.
    /// </summary>
    public sealed class WeeklyScheduleDomainContext : DomainContext 
    {
        
        /// <summary>
        /// Create a new <see cref="WeeklyScheduleDomainContext"/> instance.
        /// </summary>
        public WeeklyScheduleDomainContext() : 
                this(new WebDomainClient<IWeeklyScheduleDomainServiceContract>(new System.Uri("WorkBook-Server-Services-SchedulingBook-WeeklySchedule-WeeklyScheduleDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Create a new <see cref="WeeklyScheduleDomainContext"/> instance and specify the service URI.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public WeeklyScheduleDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IWeeklyScheduleDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Create a new <see cref="WeeklyScheduleDomainContext"/> instance
        /// and specify the <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public WeeklyScheduleDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="AbsenceCode"/> entities that can be queried
        /// using the <c>GetAbsenceCodeQuery</c> query operation.
        /// </summary>
        public EntitySet<AbsenceCode> AbsenceCodes {
            get {
                // Returns the set registered in the container's constructor. Loaded AbsenceCode
                // entities accumulate here across loads, according to the LoadBehavior the caller
                // uses.
                return this.EntityContainer.GetEntitySet<AbsenceCode>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DayTypeColor"/> entities that can be queried
        /// using the <c>GetDayTypeColorQuery</c> query operation.
        /// </summary>
        public EntitySet<DayTypeColor> DayTypeColors {
            get {
                // Read-only set filled by loads of GetDayTypeColorQuery.
                return this.EntityContainer.GetEntitySet<DayTypeColor>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ScheduleWeeklyDetailList"/> entities that can be queried
        /// using the <c>GetDetailsQuery</c> query operation.
        /// </summary>
        public EntitySet<ScheduleWeeklyDetailList> ScheduleWeeklyDetailLists {
            get {
                // Read-only set filled by loads of GetDetailsQuery. The set name differs from the
                // query name, so search by entity type when tracing loads.
                return this.EntityContainer.GetEntitySet<ScheduleWeeklyDetailList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that can be queried
        /// using the <c>GetRessQuery</c> query operation.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                // Read-only set filled by loads of GetRessQuery.
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="ScheduleWeekListFilterTreeView"/> entities that can be queried
        /// using the <c>GetScheduleWeekListFilterTreeQuery</c> query operation.
        /// </summary>
        public EntitySet<ScheduleWeekListFilterTreeView> ScheduleWeekListFilterTreeViews {
            get {
                // Read-only set filled by loads of GetScheduleWeekListFilterTreeQuery.
                return this.EntityContainer.GetEntitySet<ScheduleWeekListFilterTreeView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ScheduleWeekListResourceTaskListResult"/> entities that can be queried
        /// using the <c>GetScheduleWeekListResourceTaskListQuery</c> query operation.
        /// </summary>
        public EntitySet<ScheduleWeekListResourceTaskListResult> ScheduleWeekListResourceTaskListResults {
            get {
                // Read-only set filled by loads of GetScheduleWeekListResourceTaskListQuery.
                // Results for different resources and date ranges share this one set.
                return this.EntityContainer.GetEntitySet<ScheduleWeekListResourceTaskListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ScheduleWeeklyUserList"/> entities that can be queried
        /// using the <c>GetScheduleWeeklyUserListQuery</c> query operation.
        /// </summary>
        public EntitySet<ScheduleWeeklyUserList> ScheduleWeeklyUserLists {
            get {
                // Read-only set filled by loads of GetScheduleWeeklyUserListQuery. Loads with
                // different arguments share this set.
                return this.EntityContainer.GetEntitySet<ScheduleWeeklyUserList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ScheduleWeeklyTaskList"/> entities that can be queried
        /// using the <c>GetTaskListsQuery</c> query operation.
        /// </summary>
        public EntitySet<ScheduleWeeklyTaskList> ScheduleWeeklyTaskLists {
            get {
                // Read-only set filled by loads of GetTaskListsQuery.
                return this.EntityContainer.GetEntitySet<ScheduleWeeklyTaskList>();
            }
        }
        
        /// <summary>
        /// Creates a new query for <see cref="AbsenceCode"/> entities.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{TEntity}"/> that can be executed.</returns>
        public EntityQuery<AbsenceCode> GetAbsenceCodeQuery() {
            // A parameterless query passes null for both the validation and the query parameters.
            this.ValidateMethod("GetAbsenceCodeQuery", null);
            // The operation name drops the client's "Query" suffix. False means no side effects,
            // so the query can go as a GET. True means the query is composable.
            return base.CreateQuery<AbsenceCode>("GetAbsenceCode", null, false, true);
        }
        
        /// <summary>
        /// Creates a new query for <see cref="DayTypeColor"/> entities.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{TEntity}"/> that can be executed.</returns>
        public EntityQuery<DayTypeColor> GetDayTypeColorQuery() {
            this.ValidateMethod("GetDayTypeColorQuery", null);
            // Same as the absence code query: the operation name without the suffix, side-effect
            // free and composable.
            return base.CreateQuery<DayTypeColor>("GetDayTypeColor", null, false, true);
        }
        
        /// <summary>
        /// Creates a new query for <see cref="ScheduleWeeklyDetailList"/> entities.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{TEntity}"/> that can be executed.</returns>
        public EntityQuery<ScheduleWeeklyDetailList> GetDetailsQuery() {
            this.ValidateMethod("GetDetailsQuery", null);
            // "GetDetails" must match the server operation BeginGetDetails/EndGetDetails.
            return base.CreateQuery<ScheduleWeeklyDetailList>("GetDetails", null, false, true);
        }
        
        /// <summary>
        /// Creates a new query for <see cref="Ress"/> entities.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{TEntity}"/> that can be executed.</returns>
        public EntityQuery<Ress> GetRessQuery() {
            this.ValidateMethod("GetRessQuery", null);
            // "GetRess" must match the server operation BeginGetRess/EndGetRess.
            return base.CreateQuery<Ress>("GetRess", null, false, true);
        }
        
        /// <summary>
        /// Creates a new query for <see cref="ScheduleWeekListFilterTreeView"/> entities.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{TEntity}"/> that can be executed.</returns>
        public EntityQuery<ScheduleWeekListFilterTreeView> GetScheduleWeekListFilterTreeQuery() {
            this.ValidateMethod("GetScheduleWeekListFilterTreeQuery", null);
            // "GetScheduleWeekListFilterTree" is the server operation name. The client method adds
            // the "Query" suffix.
            return base.CreateQuery<ScheduleWeekListFilterTreeView>("GetScheduleWeekListFilterTree", null, false, true);
        }
        
        /// <summary>
        /// Creates a new query for <see cref="ScheduleWeekListResourceTaskListResult"/> entities.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{TEntity}"/> that can be executed.</returns>
        public EntityQuery<ScheduleWeekListResourceTaskListResult> GetScheduleWeekListResourceTaskListQuery(System.Nullable<int> resourceId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<int> scope) {
            // Every parameter is added even when it is null, so the server operation always
            // receives all four named values. A null date or id reaches the server as null, not as
            // an omitted argument. The keys must match the server parameter names exactly, and
            // Dictionary.Add throws if a key is repeated.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("scope", scope);
            // ValidateMethod takes this client method's name, with the "Query" suffix, and checks
            // the parameters against the validation metadata for that method before anything is
            // sent. A rule failure throws here, on the calling thread, not in the load callback.
            this.ValidateMethod("GetScheduleWeekListResourceTaskListQuery", parameters);
            // The query name must match the server operation (the contract's
            // BeginGetScheduleWeekListResourceTaskList), not this client method's name. False
            // marks the query as free of side effects, so it can be sent as an HTTP GET, matching
            // the WebGet attribute on the contract. True lets the caller compose further LINQ
            // operators onto the query before loading.
            return base.CreateQuery<ScheduleWeekListResourceTaskListResult>("GetScheduleWeekListResourceTaskList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new query for <see cref="ScheduleWeeklyUserList"/> entities.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{TEntity}"/> that can be executed.</returns>
        public EntityQuery<ScheduleWeeklyUserList> GetScheduleWeeklyUserListQuery(System.Nullable<int> showType, System.Nullable<System.DateTime> fromDate, System.Nullable<int> scope, System.Nullable<int> scopeRefId, System.Nullable<bool> showContacts) {
            // The five keys must match the server operation's parameter names. All five are always
            // sent, and a null from any of the nullable arguments goes through unchanged.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("showType", showType);
            parameters.Add("fromDate", fromDate);
            parameters.Add("scope", scope);
            parameters.Add("scopeRefId", scopeRefId);
            parameters.Add("showContacts", showContacts);
            this.ValidateMethod("GetScheduleWeeklyUserListQuery", parameters);
            // Same pattern as the resource task list query: "GetScheduleWeeklyUserList" is the
            // operation name, and the query is side-effect free and composable.
            return base.CreateQuery<ScheduleWeeklyUserList>("GetScheduleWeeklyUserList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new query for <see cref="ScheduleWeeklyTaskList"/> entities.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{TEntity}"/> that can be executed.</returns>
        public EntityQuery<ScheduleWeeklyTaskList> GetTaskListsQuery() {
            this.ValidateMethod("GetTaskListsQuery", null);
            // "GetTaskLists" must match the server operation BeginGetTaskLists/EndGetTaskLists.
            return base.CreateQuery<ScheduleWeeklyTaskList>("GetTaskLists", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the <c>ConvertTextBytesToUTF8</c> operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The byte array is sent as is. Its length is bounded only by the service's message
            // size limits.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Invoke operations are marked with side effects (true), so they are not sent as
            // cacheable GETs; the contract has no WebGet on them. The callback runs once, on
            // success or failure, and must check HasError itself.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <c>ConvertTextBytesToUTF8</c> operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Without a callback this is still asynchronous. The returned operation has no value
            // until its Completed event fires. The cast is needed because the non-generic
            // InvokeOperation returns the base type.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the <c>ConvertTextBytesToUTF8String</c> operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same as ConvertTextBytesToUTF8, but the result comes back as a string instead of
            // bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <c>ConvertTextBytesToUTF8String</c> operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Asynchronous despite having no callback. Read Value only after Completed fires.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the <c>GetBasicSetting</c> operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed to the server. Which of a fault or an empty result comes
            // back when the setting is missing depends on the server.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <c>GetBasicSetting</c> operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The result is available only after Completed fires. A server fault shows up as
            // HasError on the operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the <c>GetCompanySetting</c> operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId is a non-nullable int, so a company id is always sent, even when it is 0.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <c>GetCompanySetting</c> operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The result is available only after Completed fires. Check HasError before reading
            // Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the <c>GetMessageByID</c> operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The message id is always sent, and 0 is passed through unchanged.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <c>GetMessageByID</c> operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The result is available only after Completed fires. Check HasError before reading
            // Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the <c>GetMessageByIDWithLcid</c> operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid is sent as given. Values are not checked on the client.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <c>GetMessageByIDWithLcid</c> operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The result is available only after Completed fires. Check HasError before reading
            // Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the <c>GetResourceSetting</c> operation.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="settingId">The setting id.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both ids are non-nullable ints and are always sent.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <c>GetResourceSetting</c> operation.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="settingId">The setting id.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The result is available only after Completed fires. Check HasError before reading
            // Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates an <see cref="EntityContainer"/>.
        /// </summary>
        /// <returns>An <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // RIA calls this once, lazily, when EntityContainer is first used. A new container
            // instance holds its own sets, separate from any other context's sets.
            return new WeeklyScheduleDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contract that defines the service entry points.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IWeeklyScheduleDomainServiceContract {
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The 'data' value for the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The value of the ConvertTextBytesToUTF8 operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The 'data' value for the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/ConvertTextBytesToUTF8StringDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The value of the ConvertTextBytesToUTF8String operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'GetAbsenceCode' operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/GetAbsenceCode", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/GetAbsenceCodeResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/GetAbsenceCodeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAbsenceCode(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked GetAbsenceCode operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The query result returned from the GetAbsenceCode operation.</returns>
            QueryResult<AbsenceCode> EndGetAbsenceCode(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation.</param>
            /// <param name="throwException">The 'throwException' value for the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The value of the GetBasicSetting operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value for the operation.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation.</param>
            /// <param name="throwException">The 'throwException' value for the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/GetCompanySettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The value of the GetCompanySetting operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'GetDayTypeColor' operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/GetDayTypeColor", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/GetDayTypeColorResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/GetDayTypeColorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDayTypeColor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked GetDayTypeColor operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The query result returned from the GetDayTypeColor operation.</returns>
            QueryResult<DayTypeColor> EndGetDayTypeColor(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'GetDetails' operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/GetDetails", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/GetDetailsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/GetDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDetails(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked GetDetails operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The query result returned from the GetDetails operation.</returns>
            QueryResult<ScheduleWeeklyDetailList> EndGetDetails(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value for the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/GetMessageByID", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked GetMessageByID operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The value of the GetMessageByID operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value for the operation.</param>
            /// <param name="lcid">The 'lcid' value for the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/GetMessageByIDWithLcidDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The value of the GetMessageByIDWithLcid operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' value for the operation.</param>
            /// <param name="settingId">The 'settingId' value for the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/GetResourceSettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The value of the GetResourceSetting operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'GetRess' operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/GetRess", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/GetRessResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/GetRessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRess(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked GetRess operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The query result returned from the GetRess operation.</returns>
            QueryResult<Ress> EndGetRess(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'GetScheduleWeekListFilterTree' operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/GetScheduleWeekListFilterTree", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/GetScheduleWeekListFilterTreeResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/GetScheduleWeekListFilterTreeDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetScheduleWeekListFilterTree(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked GetScheduleWeekListFilterTree operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The query result returned from the GetScheduleWeekListFilterTree operation.</returns>
            QueryResult<ScheduleWeekListFilterTreeView> EndGetScheduleWeekListFilterTree(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'GetScheduleWeekListResourceTaskList' operation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' value for the operation.</param>
            /// <param name="fromDate">The 'fromDate' value for the operation.</param>
            /// <param name="toDate">The 'toDate' value for the operation.</param>
            /// <param name="scope">The 'scope' value for the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/GetScheduleWeekListResourceTaskList", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/GetScheduleWeekListResourceTaskListRes" +
                "ponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/GetScheduleWeekListResourceTaskLis" +
                "tDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetScheduleWeekListResourceTaskList(System.Nullable<int> resourceId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<int> scope, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked GetScheduleWeekListResourceTaskList operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The query result returned from the GetScheduleWeekListResourceTaskList operation.</returns>
            QueryResult<ScheduleWeekListResourceTaskListResult> EndGetScheduleWeekListResourceTaskList(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'GetScheduleWeeklyUserList' operation.
            /// </summary>
            /// <param name="showType">The 'showType' value for the operation.</param>
            /// <param name="fromDate">The 'fromDate' value for the operation.</param>
            /// <param name="scope">The 'scope' value for the operation.</param>
            /// <param name="scopeRefId">The 'scopeRefId' value for the operation.</param>
            /// <param name="showContacts">The 'showContacts' value for the operation.</param>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/GetScheduleWeeklyUserList", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/GetScheduleWeeklyUserListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/GetScheduleWeeklyUserListDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetScheduleWeeklyUserList(System.Nullable<int> showType, System.Nullable<System.DateTime> fromDate, System.Nullable<int> scope, System.Nullable<int> scopeRefId, System.Nullable<bool> showContacts, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked GetScheduleWeeklyUserList operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The query result returned from the GetScheduleWeeklyUserList operation.</returns>
            QueryResult<ScheduleWeeklyUserList> EndGetScheduleWeeklyUserList(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method for asynchronously invoking the 'GetTaskLists' operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback to invoke on completion.</param>
            /// <param name="asyncState">Custom State to pass to the callback.</param>
            /// <returns>The result of the asynchronous request.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeeklyScheduleDomainService/GetTaskLists", ReplyAction="http://tempuri.org/WeeklyScheduleDomainService/GetTaskListsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeeklyScheduleDomainService/GetTaskListsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskLists(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method for the asynchronously invoked GetTaskLists operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance.</param>
            /// <returns>The query result returned from the GetTaskLists operation.</returns>
            QueryResult<ScheduleWeeklyTaskList> EndGetTaskLists(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implements the <see cref="EntityContainer"/> for the <c>WeeklyScheduleDomainService</c> service.
        /// </summary>
        internal sealed class WeeklyScheduleDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Construct the <see cref="EntityContainer"/>.
            /// </summary>
            public WeeklyScheduleDomainContextEntityContainer() {
                // EntitySetOperations.None makes every set read-only on the client. Adding,
                // removing or editing an entity in these sets throws, so SubmitChanges has nothing
                // to send for them. Each type must be registered here, or GetEntitySet on the
                // context throws for that type.
                this.CreateEntitySet<AbsenceCode>(EntitySetOperations.None);
                this.CreateEntitySet<DayTypeColor>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleWeekListFilterTreeView>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleWeekListResourceTaskListResult>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleWeeklyDetailList>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleWeeklyTaskList>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleWeeklyUserList>(EntitySetOperations.None);
            }
        }
    }
}
