/*
 * Client-side proxy for a remote domain service that serves week-view to-do data and some helper
 * operations over WCF RIA Services. The context holds three entity sets inside a container built
 * by CreateEntityContainer. The query factory methods return EntityQuery objects; once the caller
 * runs one through the context's Load, it fills one of those sets. The invoke methods send a
 * single call and return its value without touching any set. Every call first packs its arguments
 * into a name-keyed dictionary and validates it, then the DomainClient matches the operation name
 * to a Begin/End pair of IWeekViewDomainServiceContract.
 */
namespace WorkBook.Server.Services.Todo.WeekView {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'WeekViewDomainContext' class.
    /// </summary>
    public sealed class WeekViewDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WeekViewDomainContext"/> class.
        /// </summary>
        public WeekViewDomainContext() : 
                this(new WebDomainClient<WeekViewDomainContext.IWeekViewDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Todo-WeekView-WeekViewDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WeekViewDomainContext"/> class. 
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public WeekViewDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<WeekViewDomainContext.IWeekViewDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WeekViewDomainContext"/> class. 
        /// </summary>
        /// <param name="domainClient">DomainClient instance to use for this context.</param>
        public WeekViewDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Read-only cache of the JobTaskSubView entities loaded through GetJobTaskSubViewsQuery.
        /// GetEntitySet looks up the set registered for the type in the container, so this getter
        /// works only because the container constructor creates a set for JobTaskSubView.
        /// </summary>
        public EntitySet<JobTaskSubView> JobTaskSubViews {
            get {
                return base.EntityContainer.GetEntitySet<JobTaskSubView>();
            }
        }
        
        /// <summary>
        /// Holds the TaskRe entities loaded through GetTaskResQuery. Of the three sets, it is the
        /// only one whose entities may be changed on the client, as set by EntitySetOperations.Edit
        /// in the container.
        /// </summary>
        public EntitySet<TaskRe> TaskRes {
            get {
                return base.EntityContainer.GetEntitySet<TaskRe>();
            }
        }
        
        public EntitySet<TodoListWeek> TodoListWeeks {
            get {
                return base.EntityContainer.GetEntitySet<TodoListWeek>();
            }
        }
        
        /// <summary>
        /// Builds, but does not run, a query for the GetJobTaskSubViews server operation with
        /// taskID as its argument. Nothing is sent until the returned EntityQuery is passed to
        /// Load, and the entities that arrive are merged into JobTaskSubViews.
        /// </summary>
        public EntityQuery<JobTaskSubView> GetJobTaskSubViewsQuery(int taskID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key is the name under which the server operation receives the argument, and it
            // matches the taskID parameter of BeginGetJobTaskSubViews in the contract.
            parameters.Add("taskID", taskID);
            // Checks the parameters against the validation rules of this context's own
            // GetJobTaskSubViewsQuery method, which is why this name differs from the operation
            // name on the next line. A failing rule throws here, before any request is built.
            base.ValidateMethod("GetJobTaskSubViewsQuery", parameters);
            // The false flag marks the query as free of side effects, and the true flag makes it
            // composable. The caller may therefore add Where, OrderBy, Skip or Take clauses that
            // travel to the server together with taskID, and the request can go as the HTTP GET
            // allowed by the WebGet attribute on the contract.
            return base.CreateQuery<JobTaskSubView>("GetJobTaskSubViews", parameters, false, true);
        }
        
        /// <summary>
        /// Follows the same steps as GetJobTaskSubViewsQuery, but for the GetTaskRes operation. The
        /// single taskResId argument is the only parameter the server receives, besides any clauses
        /// composed onto the returned query.
        /// </summary>
        public EntityQuery<TaskRe> GetTaskResQuery(int taskResId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            base.ValidateMethod("GetTaskResQuery", parameters);
            return base.CreateQuery<TaskRe>("GetTaskRes", parameters, false, true);
        }
        
        /// <summary>
        /// Three-parameter query for GetTodoListWeek. Because empId is nullable, a null is stored
        /// in the dictionary and sent as a null argument. The monday value travels as a string, so
        /// its format must be one the server operation accepts.
        /// </summary>
        public EntityQuery<TodoListWeek> GetTodoListWeekQuery(System.Nullable<int> empId, string monday, bool isWeekView) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("monday", monday);
            parameters.Add("isWeekView", isWeekView);
            // Validation runs over all three entries together, so a rule that fails on any one of
            // them aborts the whole call.
            base.ValidateMethod("GetTodoListWeekQuery", parameters);
            return base.CreateQuery<TodoListWeek>("GetTodoListWeek", parameters, false, true);
        }

        /// <summary>
        /// Unlike the queries, invoke operations are sent at once. The call returns an
        /// InvokeOperation that completes later, runs callback with that operation when it
        /// finishes, and carries userState unchanged so a caller can tell concurrent calls apart.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The return type is passed separately so the client can read the reply as a byte
            // array. The true flag marks the operation as having side effects, and its contract
            // entry has no WebGet attribute.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // With a null callback and null state, the caller must watch the Completed event or
            // IsComplete of the returned operation before reading Value or Error.
            return this.ConvertTextBytesToUTF8(data, null, null);
        }
        
        /// <summary>
        /// Takes the same path as ConvertTextBytesToUTF8, but the reply is read as a string, as
        /// typeof(string) states, instead of as a byte array.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Convenience overload; the result is read from the returned operation once it
            // completes.
            return this.ConvertTextBytesToUTF8String(data, null, null);
        }

        /// <summary>
        /// Requests a setting by nameOrNumber. The throwException flag is forwarded unchanged, so
        /// the server alone decides how a missing setting is reported; this method only validates
        /// and dispatches the call.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Convenience overload with no callback or state; the string arrives later in Value of
            // the returned operation.
            return this.GetBasicSetting(nameOrNumber, throwException, null, null);
        }
        
        /// <summary>
        /// Works like GetBasicSetting, with compId added to choose the company whose setting is
        /// read. The three dictionary keys must stay distinct, because Dictionary.Add throws on a
        /// repeated key.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The 'compId' value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            return this.GetCompanySetting(compId, nameOrNumber, throwException, null, null);
        }

        /// <summary>
        /// Requests the text for messageID and returns it as a single string in the operation's
        /// Value.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            return this.GetMessageByID(messageID, null, null);
        }
        
        /// <summary>
        /// Variant of GetMessageByID that sends lcid together with messageID. Both keys must match
        /// the parameter names of BeginGetMessageByIDWithLcid.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="lcid">The 'lcid' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            return this.GetMessageByIDWithLcid(messageID, lcid, null, null);
        }

        /// <summary>
        /// Reads a setting addressed by two ints, resourceId and settingId. Both entries must be
        /// present in the dictionary, because validation and dispatch work on the whole parameter
        /// set.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value.</param>
        /// <param name="settingId">The 'settingId' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            return this.GetResourceSetting(resourceId, settingId, null, null);
        }
        
        /// <summary>
        /// Invokes the GetStartTime operation: when the user's timer started on the task resource, null when it does not run
        /// on it.
        /// </summary>
        public InvokeOperation<System.Nullable<DateTime>> GetStartTime(int taskResId, Action<InvokeOperation<System.Nullable<DateTime>>> callback, object userState) {
            // Validation and dispatch follow the same steps as the other invoke operations. The
            // reply type is Nullable<DateTime>, so Value on the completed operation can be null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            base.ValidateMethod("GetStartTime", parameters);
            return base.InvokeOperation<System.Nullable<DateTime>>("GetStartTime", typeof(System.Nullable<DateTime>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetStartTime operation.
        /// </summary>
        /// <param name="taskResId">The 'taskResId' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<System.Nullable<DateTime>> GetStartTime(int taskResId) {
            // Convenience overload that passes no callback and no state.
            return this.GetStartTime(taskResId, null, null);
        }
        
        /// <summary>
        /// DomainContext calls this override to create the container behind base.EntityContainer.
        /// Returning a new WeekViewDomainContextEntityContainer gives each context instance its own
        /// three entity sets, so entities loaded in one context are not seen by another.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new WeekViewDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operation contract mapped to methods on this context.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IWeekViewDomainServiceContract {
            
            /// <summary>
            /// Each operation is an asynchronous Begin/End pair. The Action and ReplyAction strings
            /// identify the request and reply messages, and the FaultContract lets a server error
            /// come back as a DomainServiceFault, which the client turns into the operation's
            /// error.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeekViewDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/WeekViewDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeekViewDomainService/ConvertTextBytesToUTF8DomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The domain client calls this once the reply arrives, passing the IAsyncResult from
            /// BeginConvertTextBytesToUTF8 to obtain the converted bytes.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeekViewDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/WeekViewDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeekViewDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeekViewDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/WeekViewDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeekViewDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeekViewDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/WeekViewDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeekViewDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// The query operations carry WebGet, so they are requested with HTTP GET. The invoke
            /// operations in this contract do not carry it.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeekViewDomainService/GetJobTaskSubViews", ReplyAction="http://tempuri.org/WeekViewDomainService/GetJobTaskSubViewsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeekViewDomainService/GetJobTaskSubViewsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobTaskSubViews(int taskID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query replies come back as a QueryResult, which carries the entities the context
            /// merges into JobTaskSubViews, not a bare list.
            /// </summary>
            QueryResult<JobTaskSubView> EndGetJobTaskSubViews(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeekViewDomainService/GetMessageByID", ReplyAction="http://tempuri.org/WeekViewDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeekViewDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeekViewDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/WeekViewDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeekViewDomainService/GetMessageByIDWithLcidDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeekViewDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/WeekViewDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeekViewDomainService/GetResourceSettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeekViewDomainService/GetStartTime", ReplyAction="http://tempuri.org/WeekViewDomainService/GetStartTimeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeekViewDomainService/GetStartTimeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetStartTime(int taskResId, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<DateTime> EndGetStartTime(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeekViewDomainService/GetTaskRes", ReplyAction="http://tempuri.org/WeekViewDomainService/GetTaskResResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeekViewDomainService/GetTaskResDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskRes(int taskResId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TaskRe> EndGetTaskRes(System.IAsyncResult result);
            
            /// <summary>
            /// The parameter names here, empId, monday and isWeekView, match the keys added in
            /// GetTodoListWeekQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeekViewDomainService/GetTodoListWeek", ReplyAction="http://tempuri.org/WeekViewDomainService/GetTodoListWeekResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeekViewDomainService/GetTodoListWeekDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTodoListWeek(System.Nullable<int> empId, string monday, bool isWeekView, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TodoListWeek> EndGetTodoListWeek(System.IAsyncResult result);
            
            /// <summary>
            /// This class has no method that wraps SubmitChanges. DomainContext.SubmitChanges
            /// collects pending changes from the entity sets and sends them through this pair as
            /// ChangeSetEntry items. Here those changes can only be edits to TaskRe entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WeekViewDomainService/SubmitChanges", ReplyAction="http://tempuri.org/WeekViewDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WeekViewDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's outcome for each submitted change, which the
            /// context applies back to the entities it sent.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Entity container holding the entity sets of this context.
        /// </summary>
        internal sealed class WeekViewDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registers the three entity sets that this context exposes. A type not registered
            /// here cannot be loaded, and GetEntitySet for it would fail.
            /// </summary>
            public WeekViewDomainContextEntityContainer() {
                // None makes JobTaskSubView read-only on the client: adding, editing and removing
                // are all refused.
                this.CreateEntitySet<JobTaskSubView>(EntitySetOperations.None);
                // Edit lets loaded TaskRe entities be modified and later submitted. Add and Remove
                // are not part of the flag, so new entities cannot be added and existing ones
                // cannot be removed.
                this.CreateEntitySet<TaskRe>(EntitySetOperations.Edit);
                this.CreateEntitySet<TodoListWeek>(EntitySetOperations.None);
            }
        }
    }
}
