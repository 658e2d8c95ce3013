#pragma warning disable
namespace WorkBook.Server.Services.TaskHelper {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'TaskHelperDomainContext' DomainContext.
    /// </summary>
    public sealed partial class TaskHelperDomainContext : DomainContext {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();  
        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskHelperDomainContext"/> class.
        /// </summary>
        public TaskHelperDomainContext() : 
                this(new WebDomainClient<ITaskHelperDomainServiceContract>(new System.Uri("WorkBook-Server-Services-TaskHelper-TaskHelperDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskHelperDomainContext"/> class.
        /// </summary>
        public TaskHelperDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITaskHelperDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskHelperDomainContext"/> class.
        /// </summary>
        public TaskHelperDomainContext(DomainClient domainClient) : 
                base(domainClient) {
            // Runs last in every constructor chain, after the domain client is attached. If no
            // partial implementation exists, the compiler drops the call.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{Task}"/>.
        /// </summary>
        public EntitySet<Task> Tasks {
            get {
                // GetEntitySet returns the same set instance on every call. It throws if Task is
                // not registered in the container built by CreateEntityContainer, so removing a
                // CreateEntitySet line breaks this property.
                return base.EntityContainer.GetEntitySet<Task>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{Reminder}"/>.
        /// </summary>
        public EntitySet<Reminder> Reminders {
            get {
                // Backed by the Add-only Reminder set, so only newly added reminders can be
                // submitted from here.
                return base.EntityContainer.GetEntitySet<Reminder>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TaskTimerStopResult}"/>.
        /// </summary>
        public EntitySet<TaskTimerStopResult> TaskTimerStopResults {
            get {
                // Backed by the Edit-only set; entities arrive here only through
                // TaskTimerStopQuery loads.
                return base.EntityContainer.GetEntitySet<TaskTimerStopResult>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{Task}"/> that can be executed to invoke 'GetActiveTaskByJobId'
        /// as defined by the service domain operation of the same name.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{Task}"/> that can be executed to invoke 'GetActiveTaskByJobId'
        /// as defined by the service domain operation of the same name.
        /// </returns>
        public EntityQuery<Task> GetActiveTaskByJobIdQuery(int jobId) {
            // Each key must match the server operation's parameter name exactly, case included.
            // Dictionary.Add throws on a repeated key, so a parameter can be added only once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            // ValidateMethod runs before anything is sent, so a parameter failing its validation
            // attributes throws here on the client and no request is made.
            this.ValidateMethod("GetActiveTaskByJobIdQuery", parameters);
            // The false argument marks the query as having no side effects, which matches the
            // WebGet marking on BeginGetActiveTaskByJobId. The true argument makes it composable,
            // so callers may add Where, OrderBy, Skip or Take clauses that are sent along to the
            // server.
            return base.CreateQuery<Task>("GetActiveTaskByJobId", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{Reminder}"/> that can be executed to invoke 'GetReminder'
        /// as defined by the service domain operation of the same name.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{Reminder}"/> that can be executed to invoke 'GetReminder'
        /// as defined by the service domain operation of the same name.
        /// </returns>
        public EntityQuery<Reminder> GetReminderQuery() {
            // With no parameters there is nothing to check but the method's own validation rules.
            this.ValidateMethod("GetReminderQuery", null);
            // This query takes no parameters, so null is passed in place of an empty dictionary;
            // the reminders returned go into the Reminders set, where new ones may also be added.
            return base.CreateQuery<Reminder>("GetReminder", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{Task}"/> that can be executed to invoke 'GetTaskInfoById'
        /// as defined by the service domain operation of the same name.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{Task}"/> that can be executed to invoke 'GetTaskInfoById'
        /// as defined by the service domain operation of the same name.
        /// </returns>
        public EntityQuery<Task> GetTaskInfoByIdQuery(int taskId) {
            // taskId is a non-nullable int, so a task id of zero is sent as zero and never as
            // null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetTaskInfoByIdQuery", parameters);
            // This query is composable like GetActiveTaskByJobIdQuery. A Task whose key is already
            // cached is merged according to the Load call's LoadBehavior rather than duplicated.
            return base.CreateQuery<Task>("GetTaskInfoById", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TaskTimerStopResult}"/> that can be executed to invoke 'TaskTimerStop'
        /// as defined by the service domain operation of the same name.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{TaskTimerStopResult}"/> that can be executed to invoke 'TaskTimerStop'
        /// as defined by the service domain operation of the same name.
        /// </returns>
        public EntityQuery<TaskTimerStopResult> TaskTimerStopQuery(System.Nullable<int> resourceId, System.Nullable<int> taskId, System.Nullable<int> jobId, System.DateTime stopTime) {
            // A null resourceId, taskId or jobId is still added as a key, so the server receives
            // an explicit null rather than a missing parameter; the key set must stay identical to
            // the server operation's parameter list.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("taskId", taskId);
            parameters.Add("jobId", jobId);
            // stopTime is a plain DateTime, not nullable, so callers must always supply a value;
            // DateTime.Kind is not adjusted here, and whatever Kind the caller passes goes to the
            // server as is.
            parameters.Add("stopTime", stopTime);
            this.ValidateMethod("TaskTimerStopQuery", parameters);
            // Unlike the other timer calls, stopping a timer is built as a composable query. The
            // false argument declares no side effects, which matches the WebGet marking on
            // BeginTaskTimerStop in the contract below. Its results land in TaskTimerStopResults
            // and are tracked like any loaded entity, so they must be loaded through the context's
            // Load rather than invoked.
            return base.CreateQuery<TaskTimerStopResult>("TaskTimerStop", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the <see cref="AllowTimerRegTask"/> operation.
        /// </summary>
        /// <param name="empId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="AllowTimerRegTask"/> operation.</param>
        /// <param name="taskId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="AllowTimerRegTask"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<System.Nullable<bool>> AllowTimerRegTask(System.Nullable<int> empId, System.Nullable<int> taskId, System.Action<InvokeOperation<System.Nullable<bool>>> callback, object userState) {
            // empId and taskId are nullable, so either may be sent as null and it is up to the
            // server how a null is handled; the result is a nullable bool as well, so callers must
            // handle null in addition to true and false.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("AllowTimerRegTask", parameters);
            // Invoke operations are not cached in any entity set. The typed result is available on
            // the returned operation once it completes, and the callback runs when that happens.
            // The true argument marks the call as having side effects, so it is sent as a POST
            // even though it only asks a yes/no question.
            return base.InvokeOperation<System.Nullable<bool>>("AllowTimerRegTask", typeof(System.Nullable<bool>), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="AllowTimerRegTask"/> operation.
        // </summary>
        // <param name="empId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="AllowTimerRegTask"/> operation.</param>
        // <param name="taskId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="AllowTimerRegTask"/> operation.</param>
        public InvokeOperation<System.Nullable<bool>> AllowTimerRegTask(System.Nullable<int> empId, System.Nullable<int> taskId) {
            // This overload passes no callback or user state, so callers must watch the returned
            // operation's Completed event or its properties for the result and any error.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("AllowTimerRegTask", parameters);
            // The base non-generic InvokeOperation is cast to the typed form. This works because
            // the return type passed in is typeof(bool?), so the operation created underneath is
            // InvokeOperation<bool?>; changing that Type argument without changing the cast makes
            // the cast throw.
            return ((InvokeOperation<System.Nullable<bool>>)(this.InvokeOperation("AllowTimerRegTask", typeof(System.Nullable<bool>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="ConversationConvert2Task"/> operation.
        /// </summary>
        /// <param name="conversationId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="ConversationConvert2Task"/> operation.</param>
        /// <param name="jobId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="ConversationConvert2Task"/> operation.</param>
        /// <param name="taskEndDate">The <see cref="System.Nullable{DateTime}"/> value representing the value to pass to the <see cref="ConversationConvert2Task"/> operation.</param>
        /// <param name="priorityId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="ConversationConvert2Task"/> operation.</param>
        /// <param name="taskName">The <see cref="string"/> value representing the value to pass to the <see cref="ConversationConvert2Task"/> operation.</param>
        /// <param name="addConversationsEmployeesToTask">The <see cref="System.Nullable{Boolean}"/> value representing the value to pass to the <see cref="ConversationConvert2Task"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<int> ConversationConvert2Task(System.Nullable<int> conversationId, System.Nullable<int> jobId, System.Nullable<System.DateTime> taskEndDate, System.Nullable<int> priorityId, string taskName, System.Nullable<bool> addConversationsEmployeesToTask, System.Action<InvokeOperation<int>> callback, object userState) {
            // All six keys are always added, null or not; taskName may be null and is passed
            // unchanged.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationId", conversationId);
            parameters.Add("jobId", jobId);
            parameters.Add("taskEndDate", taskEndDate);
            parameters.Add("priorityId", priorityId);
            parameters.Add("taskName", taskName);
            parameters.Add("addConversationsEmployeesToTask", addConversationsEmployeesToTask);
            this.ValidateMethod("ConversationConvert2Task", parameters);
            // The int result comes back on the returned operation after completion; the shown code
            // does not tie it to any entity, so the client cache is not updated by the conversion.
            return base.InvokeOperation<int>("ConversationConvert2Task", typeof(int), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="ConversationConvert2Task"/> operation.
        // </summary>
        // <param name="conversationId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="ConversationConvert2Task"/> operation.</param>
        // <param name="jobId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="ConversationConvert2Task"/> operation.</param>
        // <param name="taskEndDate">The <see cref="System.Nullable{DateTime}"/> value representing the value to pass to the <see cref="ConversationConvert2Task"/> operation.</param>
        // <param name="priorityId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="ConversationConvert2Task"/> operation.</param>
        // <param name="taskName">The <see cref="string"/> value representing the value to pass to the <see cref="ConversationConvert2Task"/> operation.</param>
        // <param name="addConversationsEmployeesToTask">The <see cref="System.Nullable{Boolean}"/> value representing the value to pass to the <see cref="ConversationConvert2Task"/> operation.</param>
        public InvokeOperation<int> ConversationConvert2Task(System.Nullable<int> conversationId, System.Nullable<int> jobId, System.Nullable<System.DateTime> taskEndDate, System.Nullable<int> priorityId, string taskName, System.Nullable<bool> addConversationsEmployeesToTask) {
            // Same parameter set as the callback overload; the key names and their order must stay
            // the same in both.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationId", conversationId);
            parameters.Add("jobId", jobId);
            parameters.Add("taskEndDate", taskEndDate);
            parameters.Add("priorityId", priorityId);
            parameters.Add("taskName", taskName);
            parameters.Add("addConversationsEmployeesToTask", addConversationsEmployeesToTask);
            this.ValidateMethod("ConversationConvert2Task", parameters);
            // The cast relies on typeof(int) producing an InvokeOperation<int> underneath; keep
            // the two types in step.
            return ((InvokeOperation<int>)(this.InvokeOperation("ConversationConvert2Task", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8"/> operation.
        /// </summary>
        /// <param name="data">The <see cref="byte[]"/> value representing the value to pass to the <see cref="ConvertTextBytesToUTF8"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState) {
            // data is passed by reference into the dictionary and serialized when the request is
            // sent, so changing the array afterwards may change what is sent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte array is serialized whole into the request body, so large arrays make large
            // requests. A null array is added as a null parameter value.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="ConvertTextBytesToUTF8"/> operation.
        // </summary>
        // <param name="data">The <see cref="byte[]"/> value representing the value to pass to the <see cref="ConvertTextBytesToUTF8"/> operation.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // No callback: completion is observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The cast relies on typeof(byte[]) matching the generic argument.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8String"/> operation.
        /// </summary>
        /// <param name="data">The <see cref="byte[]"/> value representing the value to pass to the <see cref="ConvertTextBytesToUTF8String"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState) {
            // Only one key, data; the server parameter name must stay "data".
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same input as ConvertTextBytesToUTF8, but the server returns a string rather than
            // bytes, so the client does no decoding of its own.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="ConvertTextBytesToUTF8String"/> operation.
        // </summary>
        // <param name="data">The <see cref="byte[]"/> value representing the value to pass to the <see cref="ConvertTextBytesToUTF8String"/> operation.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // No callback: completion is observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast relies on typeof(string) matching the generic argument.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetActiveTimer"/> operation.
        /// </summary>
        /// <param name="resourceId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="GetActiveTimer"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<ActiveTimer> GetActiveTimer(System.Nullable<int> resourceId, System.Action<InvokeOperation<ActiveTimer>> callback, object userState) {
            // resourceId is nullable and a null is sent as an explicit null parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetActiveTimer", parameters);
            // ActiveTimer is returned as a value object from an invoke operation, not an entity,
            // so it is not tracked in any EntitySet and changes to it cannot be submitted.
            return base.InvokeOperation<ActiveTimer>("GetActiveTimer", typeof(ActiveTimer), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="GetActiveTimer"/> operation.
        // </summary>
        // <param name="resourceId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="GetActiveTimer"/> operation.</param>
        public InvokeOperation<ActiveTimer> GetActiveTimer(System.Nullable<int> resourceId) {
            // No callback: completion is observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetActiveTimer", parameters);
            // The cast relies on typeof(ActiveTimer) matching the generic argument.
            return ((InvokeOperation<ActiveTimer>)(this.InvokeOperation("GetActiveTimer", typeof(ActiveTimer), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetBasicSetting"/> operation.
        /// </summary>
        /// <param name="nameOrNumber">The <see cref="string"/> value representing the value to pass to the <see cref="GetBasicSetting"/> operation.</param>
        /// <param name="throwException">The <see cref="bool"/> value representing the value to pass to the <see cref="GetBasicSetting"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            // nameOrNumber is a string, so a setting may be looked up either by name or by numeric
            // text, per the parameter name; null is passed through unchanged.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is sent to the server as a plain flag; how a missing setting is
            // reported depends on that flag and on the server, and any server exception reaches
            // the client as the operation's Error.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="GetBasicSetting"/> operation.
        // </summary>
        // <param name="nameOrNumber">The <see cref="string"/> value representing the value to pass to the <see cref="GetBasicSetting"/> operation.</param>
        // <param name="throwException">The <see cref="bool"/> value representing the value to pass to the <see cref="GetBasicSetting"/> operation.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // No callback: completion is observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The cast relies on typeof(string) matching the generic argument.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetCompanySetting"/> operation.
        /// </summary>
        /// <param name="compId">The <see cref="int"/> value representing the value to pass to the <see cref="GetCompanySetting"/> operation.</param>
        /// <param name="nameOrNumber">The <see cref="string"/> value representing the value to pass to the <see cref="GetCompanySetting"/> operation.</param>
        /// <param name="throwException">The <see cref="bool"/> value representing the value to pass to the <see cref="GetCompanySetting"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            // Parameters are added in the same order as the server signature; names, not order,
            // are what the server binds on.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Like GetBasicSetting, but scoped by compId, which is a non-nullable int and always
            // sent.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="GetCompanySetting"/> operation.
        // </summary>
        // <param name="compId">The <see cref="int"/> value representing the value to pass to the <see cref="GetCompanySetting"/> operation.</param>
        // <param name="nameOrNumber">The <see cref="string"/> value representing the value to pass to the <see cref="GetCompanySetting"/> operation.</param>
        // <param name="throwException">The <see cref="bool"/> value representing the value to pass to the <see cref="GetCompanySetting"/> operation.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // No callback: completion is observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The cast relies on typeof(string) matching the generic argument.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByID"/> operation.
        /// </summary>
        /// <param name="messageID">The <see cref="int"/> value representing the value to pass to the <see cref="GetMessageByID"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState) {
            // The key "messageID" has an upper-case ID and must match the server name exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Only messageID is sent; the language of the text is left to the server. Use
            // GetMessageByIDWithLcid to ask for a specific locale.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="GetMessageByID"/> operation.
        // </summary>
        // <param name="messageID">The <see cref="int"/> value representing the value to pass to the <see cref="GetMessageByID"/> operation.</param>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // No callback: completion is observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The cast relies on typeof(string) matching the generic argument.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByIDWithLcid"/> operation.
        /// </summary>
        /// <param name="messageID">The <see cref="int"/> value representing the value to pass to the <see cref="GetMessageByIDWithLcid"/> operation.</param>
        /// <param name="lcid">The <see cref="int"/> value representing the value to pass to the <see cref="GetMessageByIDWithLcid"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState) {
            // Both keys are always sent; neither can be null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is a Windows locale identifier passed as a plain int; no check of its range is
            // made on the client.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="GetMessageByIDWithLcid"/> operation.
        // </summary>
        // <param name="messageID">The <see cref="int"/> value representing the value to pass to the <see cref="GetMessageByIDWithLcid"/> operation.</param>
        // <param name="lcid">The <see cref="int"/> value representing the value to pass to the <see cref="GetMessageByIDWithLcid"/> operation.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // No callback: completion is observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The cast relies on typeof(string) matching the generic argument.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetReminderTitle"/> operation.
        /// </summary>
        /// <param name="refType">The <see cref="int"/> value representing the value to pass to the <see cref="GetReminderTitle"/> operation.</param>
        /// <param name="refId">The <see cref="int"/> value representing the value to pass to the <see cref="GetReminderTitle"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<string> GetReminderTitle(int refType, int refId, System.Action<InvokeOperation<string>> callback, object userState) {
            // Key names are case-sensitive and must match the server's refType and refId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            this.ValidateMethod("GetReminderTitle", parameters);
            // refType and refId together identify the object a reminder refers to; both are
            // non-nullable ints and no validation beyond ValidateMethod is made here.
            return base.InvokeOperation<string>("GetReminderTitle", typeof(string), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="GetReminderTitle"/> operation.
        // </summary>
        // <param name="refType">The <see cref="int"/> value representing the value to pass to the <see cref="GetReminderTitle"/> operation.</param>
        // <param name="refId">The <see cref="int"/> value representing the value to pass to the <see cref="GetReminderTitle"/> operation.</param>
        public InvokeOperation<string> GetReminderTitle(int refType, int refId) {
            // No callback: completion is observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            this.ValidateMethod("GetReminderTitle", parameters);
            // The cast relies on typeof(string) matching the generic argument.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetReminderTitle", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetResourceSetting"/> operation.
        /// </summary>
        /// <param name="resourceId">The <see cref="int"/> value representing the value to pass to the <see cref="GetResourceSetting"/> operation.</param>
        /// <param name="settingId">The <see cref="int"/> value representing the value to pass to the <see cref="GetResourceSetting"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState) {
            // resourceId here is a non-nullable int, unlike the nullable resourceId of the timer
            // operations.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Unlike the basic and company lookups, this one takes a numeric settingId only and
            // has no throwException flag.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="GetResourceSetting"/> operation.
        // </summary>
        // <param name="resourceId">The <see cref="int"/> value representing the value to pass to the <see cref="GetResourceSetting"/> operation.</param>
        // <param name="settingId">The <see cref="int"/> value representing the value to pass to the <see cref="GetResourceSetting"/> operation.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // No callback: completion is observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The cast relies on typeof(string) matching the generic argument.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="SetTaskOnHold"/> operation.
        /// </summary>
        /// <param name="taskId">The <see cref="int"/> value representing the value to pass to the <see cref="SetTaskOnHold"/> operation.</param>
        /// <param name="reactivateDate">The <see cref="DateTime"/> value representing the value to pass to the <see cref="SetTaskOnHold"/> operation.</param>
        /// <param name="comment">The <see cref="string"/> value representing the value to pass to the <see cref="SetTaskOnHold"/> operation.</param>
        /// <param name="setNewStartDate">The <see cref="bool"/> value representing the value to pass to the <see cref="SetTaskOnHold"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation SetTaskOnHold(int taskId, System.DateTime reactivateDate, string comment, bool setNewStartDate, System.Action<InvokeOperation> callback, object userState) {
            // reactivateDate is a non-nullable DateTime and must always be supplied. comment may
            // be null. setNewStartDate is sent as a plain flag.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("reactivateDate", reactivateDate);
            parameters.Add("comment", comment);
            parameters.Add("setNewStartDate", setNewStartDate);
            this.ValidateMethod("SetTaskOnHold", parameters);
            // This is a void operation: typeof(void) is passed and no cast is needed, since the
            // base InvokeOperation type already fits. Task entities already loaded in the Tasks
            // set are not refreshed, so reload a task to see its on-hold state.
            return this.InvokeOperation("SetTaskOnHold", typeof(void), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="SetTaskOnHold"/> operation.
        // </summary>
        // <param name="taskId">The <see cref="int"/> value representing the value to pass to the <see cref="SetTaskOnHold"/> operation.</param>
        // <param name="reactivateDate">The <see cref="DateTime"/> value representing the value to pass to the <see cref="SetTaskOnHold"/> operation.</param>
        // <param name="comment">The <see cref="string"/> value representing the value to pass to the <see cref="SetTaskOnHold"/> operation.</param>
        // <param name="setNewStartDate">The <see cref="bool"/> value representing the value to pass to the <see cref="SetTaskOnHold"/> operation.</param>
        public InvokeOperation SetTaskOnHold(int taskId, System.DateTime reactivateDate, string comment, bool setNewStartDate) {
            // Same keys as the callback overload; both must be kept in step with the server
            // signature.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("reactivateDate", reactivateDate);
            parameters.Add("comment", comment);
            parameters.Add("setNewStartDate", setNewStartDate);
            this.ValidateMethod("SetTaskOnHold", parameters);
            // No callback: completion or failure is observed on the returned operation's Completed
            // event or its Error.
            return this.InvokeOperation("SetTaskOnHold", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="TaskConvert2Ticket"/> operation.
        /// </summary>
        /// <param name="taskId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        /// <param name="ticketTypeId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        /// <param name="ticketCategoryId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        /// <param name="assignedResourceId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        /// <param name="responsible">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        /// <param name="ticketPriorityID">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        /// <param name="ticketStatusId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        /// <param name="serviceLineId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<int> TaskConvert2Ticket(System.Nullable<int> taskId, System.Nullable<int> ticketTypeId, System.Nullable<int> ticketCategoryId, System.Nullable<int> assignedResourceId, System.Nullable<int> responsible, System.Nullable<int> ticketPriorityID, System.Nullable<int> ticketStatusId, System.Nullable<int> serviceLineId, System.Action<InvokeOperation<int>> callback, object userState) {
            // The key "ticketPriorityID" is spelled with an upper-case ID, while the other keys
            // end in "Id"; each must match the server parameter exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("ticketTypeId", ticketTypeId);
            parameters.Add("ticketCategoryId", ticketCategoryId);
            parameters.Add("assignedResourceId", assignedResourceId);
            parameters.Add("responsible", responsible);
            parameters.Add("ticketPriorityID", ticketPriorityID);
            parameters.Add("ticketStatusId", ticketStatusId);
            parameters.Add("serviceLineId", serviceLineId);
            this.ValidateMethod("TaskConvert2Ticket", parameters);
            // Eight nullable ids are sent, and any of them may be an explicit null. The int result
            // is returned on completion, and the Task entity in the cache is not removed or
            // updated by this call.
            return base.InvokeOperation<int>("TaskConvert2Ticket", typeof(int), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="TaskConvert2Ticket"/> operation.
        // </summary>
        // <param name="taskId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        // <param name="ticketTypeId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        // <param name="ticketCategoryId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        // <param name="assignedResourceId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        // <param name="responsible">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        // <param name="ticketPriorityID">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        // <param name="ticketStatusId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        // <param name="serviceLineId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskConvert2Ticket"/> operation.</param>
        public InvokeOperation<int> TaskConvert2Ticket(System.Nullable<int> taskId, System.Nullable<int> ticketTypeId, System.Nullable<int> ticketCategoryId, System.Nullable<int> assignedResourceId, System.Nullable<int> responsible, System.Nullable<int> ticketPriorityID, System.Nullable<int> ticketStatusId, System.Nullable<int> serviceLineId) {
            // No callback: completion is observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("ticketTypeId", ticketTypeId);
            parameters.Add("ticketCategoryId", ticketCategoryId);
            parameters.Add("assignedResourceId", assignedResourceId);
            parameters.Add("responsible", responsible);
            parameters.Add("ticketPriorityID", ticketPriorityID);
            parameters.Add("ticketStatusId", ticketStatusId);
            parameters.Add("serviceLineId", serviceLineId);
            this.ValidateMethod("TaskConvert2Ticket", parameters);
            // The cast relies on typeof(int) matching the generic argument.
            return ((InvokeOperation<int>)(this.InvokeOperation("TaskConvert2Ticket", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="TaskIdExist"/> operation.
        /// </summary>
        /// <param name="taskId">The <see cref="int"/> value representing the value to pass to the <see cref="TaskIdExist"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<bool> TaskIdExist(int taskId, System.Action<InvokeOperation<bool>> callback, object userState) {
            // taskId is a non-nullable int.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("TaskIdExist", parameters);
            // The result is available only after completion; reading Value before then gives the
            // default for bool, which is false, so a check must wait for completion rather than
            // treat false as "missing".
            return base.InvokeOperation<bool>("TaskIdExist", typeof(bool), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="TaskIdExist"/> operation.
        // </summary>
        // <param name="taskId">The <see cref="int"/> value representing the value to pass to the <see cref="TaskIdExist"/> operation.</param>
        public InvokeOperation<bool> TaskIdExist(int taskId) {
            // No callback: completion is observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("TaskIdExist", parameters);
            // The cast relies on typeof(bool) matching the generic argument.
            return ((InvokeOperation<bool>)(this.InvokeOperation("TaskIdExist", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="TaskTimerStart"/> operation.
        /// </summary>
        /// <param name="resourceId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskTimerStart"/> operation.</param>
        /// <param name="taskId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskTimerStart"/> operation.</param>
        /// <param name="jobId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskTimerStart"/> operation.</param>
        /// <param name="startTime">The <see cref="System.Nullable{DateTime}"/> value representing the value to pass to the <see cref="TaskTimerStart"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<int> TaskTimerStart(System.Nullable<int> resourceId, System.Nullable<int> taskId, System.Nullable<int> jobId, System.Nullable<System.DateTime> startTime, System.Action<InvokeOperation<int>> callback, object userState) {
            // All four keys are always added; null ids are sent as explicit nulls.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("taskId", taskId);
            parameters.Add("jobId", jobId);
            parameters.Add("startTime", startTime);
            this.ValidateMethod("TaskTimerStart", parameters);
            // startTime is nullable here, while stopTime in TaskTimerStopQuery is required; a null
            // start is sent as an explicit null and left to the server. The int result arrives on
            // completion.
            return base.InvokeOperation<int>("TaskTimerStart", typeof(int), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="TaskTimerStart"/> operation.
        // </summary>
        // <param name="resourceId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskTimerStart"/> operation.</param>
        // <param name="taskId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskTimerStart"/> operation.</param>
        // <param name="jobId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TaskTimerStart"/> operation.</param>
        // <param name="startTime">The <see cref="System.Nullable{DateTime}"/> value representing the value to pass to the <see cref="TaskTimerStart"/> operation.</param>
        public InvokeOperation<int> TaskTimerStart(System.Nullable<int> resourceId, System.Nullable<int> taskId, System.Nullable<int> jobId, System.Nullable<System.DateTime> startTime) {
            // No callback: completion is observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("taskId", taskId);
            parameters.Add("jobId", jobId);
            parameters.Add("startTime", startTime);
            this.ValidateMethod("TaskTimerStart", parameters);
            // The cast relies on typeof(int) matching the generic argument.
            return ((InvokeOperation<int>)(this.InvokeOperation("TaskTimerStart", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="TicketConvert2Task"/> operation.
        /// </summary>
        /// <param name="ticketId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TicketConvert2Task"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation<int> TicketConvert2Task(System.Nullable<int> ticketId, System.Action<InvokeOperation<int>> callback, object userState) {
            // ticketId is nullable and is sent as an explicit null when unset.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("TicketConvert2Task", parameters);
            // The counterpart of TaskConvert2Ticket. Only the ticket id is sent; the int result
            // arrives on completion, and no entity set is updated.
            return base.InvokeOperation<int>("TicketConvert2Task", typeof(int), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="TicketConvert2Task"/> operation.
        // </summary>
        // <param name="ticketId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TicketConvert2Task"/> operation.</param>
        public InvokeOperation<int> TicketConvert2Task(System.Nullable<int> ticketId) {
            // No callback: completion is observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("TicketConvert2Task", parameters);
            // The cast relies on typeof(int) matching the generic argument.
            return ((InvokeOperation<int>)(this.InvokeOperation("TicketConvert2Task", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="TimeRegUpdateDesc"/> operation.
        /// </summary>
        /// <param name="recId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TimeRegUpdateDesc"/> operation.</param>
        /// <param name="regDescr">The <see cref="string"/> value representing the value to pass to the <see cref="TimeRegUpdateDesc"/> operation.</param>
        /// <param name="isUpdated">The <see cref="System.Nullable{Boolean}"/> value representing the value to pass to the <see cref="TimeRegUpdateDesc"/> operation.</param>
        /// <param name="internalDescription">The <see cref="string"/> value representing the value to pass to the <see cref="TimeRegUpdateDesc"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation TimeRegUpdateDesc(System.Nullable<int> recId, string regDescr, System.Nullable<bool> isUpdated, string internalDescription, System.Action<InvokeOperation> callback, object userState) {
            // regDescr and internalDescription are separate strings, and either may be null;
            // isUpdated is a nullable flag passed through unchanged.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            parameters.Add("regDescr", regDescr);
            parameters.Add("isUpdated", isUpdated);
            parameters.Add("internalDescription", internalDescription);
            this.ValidateMethod("TimeRegUpdateDesc", parameters);
            // This is a void operation with side effects. The description change is made on the
            // server only, so loaded entities are not changed.
            return this.InvokeOperation("TimeRegUpdateDesc", typeof(void), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="TimeRegUpdateDesc"/> operation.
        // </summary>
        // <param name="recId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TimeRegUpdateDesc"/> operation.</param>
        // <param name="regDescr">The <see cref="string"/> value representing the value to pass to the <see cref="TimeRegUpdateDesc"/> operation.</param>
        // <param name="isUpdated">The <see cref="System.Nullable{Boolean}"/> value representing the value to pass to the <see cref="TimeRegUpdateDesc"/> operation.</param>
        // <param name="internalDescription">The <see cref="string"/> value representing the value to pass to the <see cref="TimeRegUpdateDesc"/> operation.</param>
        public InvokeOperation TimeRegUpdateDesc(System.Nullable<int> recId, string regDescr, System.Nullable<bool> isUpdated, string internalDescription) {
            // Keys must stay identical to the callback overload and to the server signature.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            parameters.Add("regDescr", regDescr);
            parameters.Add("isUpdated", isUpdated);
            parameters.Add("internalDescription", internalDescription);
            this.ValidateMethod("TimeRegUpdateDesc", parameters);
            // No callback: completion or failure is observed on the returned operation.
            return this.InvokeOperation("TimeRegUpdateDesc", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="TimeRegUpdateHrs"/> operation.
        /// </summary>
        /// <param name="recId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TimeRegUpdateHrs"/> operation.</param>
        /// <param name="ovrdHrsRem">The <see cref="System.Nullable{Decimal}"/> value representing the value to pass to the <see cref="TimeRegUpdateHrs"/> operation.</param>
        /// <param name="traffic">The <see cref="System.Nullable{Boolean}"/> value representing the value to pass to the <see cref="TimeRegUpdateHrs"/> operation.</param>
        /// <param name="doRoundHours">The <see cref="System.Nullable{Boolean}"/> value representing the value to pass to the <see cref="TimeRegUpdateHrs"/> operation.</param>
        /// <param name="regHrs">The <see cref="System.Nullable{Decimal}"/> value representing the value to pass to the <see cref="TimeRegUpdateHrs"/> operation.</param>
        /// <param name="isUpdated">The <see cref="System.Nullable{Boolean}"/> value representing the value to pass to the <see cref="TimeRegUpdateHrs"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation TimeRegUpdateHrs(System.Nullable<int> recId, System.Nullable<decimal> ovrdHrsRem, System.Nullable<bool> traffic, System.Nullable<bool> doRoundHours, System.Nullable<decimal> regHrs, System.Nullable<bool> isUpdated, System.Action<InvokeOperation> callback, object userState) {
            // All six keys are always added; any nullable value left unset is sent as an explicit
            // null rather than omitted.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            parameters.Add("ovrdHrsRem", ovrdHrsRem);
            parameters.Add("traffic", traffic);
            parameters.Add("doRoundHours", doRoundHours);
            parameters.Add("regHrs", regHrs);
            parameters.Add("isUpdated", isUpdated);
            this.ValidateMethod("TimeRegUpdateHrs", parameters);
            // Hours are passed as nullable decimals, so fractional hours such as 1.25 survive
            // without binary rounding. Any rounding asked for by doRoundHours is left to the
            // server; the client sends the raw value.
            return this.InvokeOperation("TimeRegUpdateHrs", typeof(void), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="TimeRegUpdateHrs"/> operation.
        // </summary>
        // <param name="recId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="TimeRegUpdateHrs"/> operation.</param>
        // <param name="ovrdHrsRem">The <see cref="System.Nullable{Decimal}"/> value representing the value to pass to the <see cref="TimeRegUpdateHrs"/> operation.</param>
        // <param name="traffic">The <see cref="System.Nullable{Boolean}"/> value representing the value to pass to the <see cref="TimeRegUpdateHrs"/> operation.</param>
        // <param name="doRoundHours">The <see cref="System.Nullable{Boolean}"/> value representing the value to pass to the <see cref="TimeRegUpdateHrs"/> operation.</param>
        // <param name="regHrs">The <see cref="System.Nullable{Decimal}"/> value representing the value to pass to the <see cref="TimeRegUpdateHrs"/> operation.</param>
        // <param name="isUpdated">The <see cref="System.Nullable{Boolean}"/> value representing the value to pass to the <see cref="TimeRegUpdateHrs"/> operation.</param>
        public InvokeOperation TimeRegUpdateHrs(System.Nullable<int> recId, System.Nullable<decimal> ovrdHrsRem, System.Nullable<bool> traffic, System.Nullable<bool> doRoundHours, System.Nullable<decimal> regHrs, System.Nullable<bool> isUpdated) {
            // Keys must stay identical to the callback overload and to the server signature.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            parameters.Add("ovrdHrsRem", ovrdHrsRem);
            parameters.Add("traffic", traffic);
            parameters.Add("doRoundHours", doRoundHours);
            parameters.Add("regHrs", regHrs);
            parameters.Add("isUpdated", isUpdated);
            this.ValidateMethod("TimeRegUpdateHrs", parameters);
            // No callback: completion or failure is observed on the returned operation.
            return this.InvokeOperation("TimeRegUpdateHrs", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="UpdateCurrentTimer"/> operation.
        /// </summary>
        /// <param name="resourceId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="UpdateCurrentTimer"/> operation.</param>
        /// <param name="taskId">The <see cref="int"/> value representing the value to pass to the <see cref="UpdateCurrentTimer"/> operation.</param>
        /// <param name="jobId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="UpdateCurrentTimer"/> operation.</param>
        /// <param name="callback">The callback to invoke when the invocation completes.  If null, the
        /// invocation will be performed synchronously and will block until complete.</param>
        /// <param name="userState">An optional user-defined state object that will be passed to the
        /// callback delegate when the invocation completes.</param>
        public InvokeOperation UpdateCurrentTimer(System.Nullable<int> resourceId, int taskId, System.Nullable<int> jobId, System.Action<InvokeOperation> callback, object userState) {
            // A null resourceId or jobId is sent as an explicit null parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("taskId", taskId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("UpdateCurrentTimer", parameters);
            // taskId is a required int here, while resourceId and jobId are nullable; this differs
            // from TaskTimerStart, where taskId is nullable too.
            return this.InvokeOperation("UpdateCurrentTimer", typeof(void), parameters, true, callback, userState);
        }
        
        // <summary>
        // Invokes the <see cref="UpdateCurrentTimer"/> operation.
        // </summary>
        // <param name="resourceId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="UpdateCurrentTimer"/> operation.</param>
        // <param name="taskId">The <see cref="int"/> value representing the value to pass to the <see cref="UpdateCurrentTimer"/> operation.</param>
        // <param name="jobId">The <see cref="System.Nullable{Int32}"/> value representing the value to pass to the <see cref="UpdateCurrentTimer"/> operation.</param>
        public InvokeOperation UpdateCurrentTimer(System.Nullable<int> resourceId, int taskId, System.Nullable<int> jobId) {
            // Keys must stay identical to the callback overload and to the server signature.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("taskId", taskId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("UpdateCurrentTimer", parameters);
            // No callback: completion or failure is observed on the returned operation.
            return this.InvokeOperation("UpdateCurrentTimer", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> to be used by this context.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // A fresh container is built per context, so entities loaded through one
            // TaskHelperDomainContext are never visible through another instance; share the
            // context if two views must see the same cached Task or Reminder objects.
            return new TaskHelperDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Represents the client metadata container for the <see cref="TaskHelperDomainContext"/> domain context.
        /// </summary>
        internal sealed class TaskHelperDomainContextEntityContainer : EntityContainer {
            /// <summary>
            /// Initializes a new instance of the <see cref="TaskHelperDomainContextEntityContainer"/> class.
            /// </summary>
            public TaskHelperDomainContextEntityContainer() {
                // Only Reminder accepts client adds and only TaskTimerStopResult accepts client
                // edits. Every other set here is read-only, so SubmitChanges rejects any add, edit
                // or delete on Cust, Job, JobPlan, RessProjekter, Task or TaskTimer. Those types
                // are registered so that entities reached through query results have a set to live
                // in, even though most get no public property on the context.
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                this.CreateEntitySet<Job>(EntitySetOperations.None);
                this.CreateEntitySet<JobPlan>(EntitySetOperations.None);
                // Add only: a Reminder can be created on the client and submitted, but an existing
                // Reminder cannot be edited or removed through this context.
                this.CreateEntitySet<Reminder>(EntitySetOperations.Add);
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.None);
                this.CreateEntitySet<Task>(EntitySetOperations.None);
                this.CreateEntitySet<TaskTimer>(EntitySetOperations.None);
                // Edit only: TaskTimerStopResult rows returned by TaskTimerStop may be changed and
                // submitted back, but not created or deleted on the client.
                this.CreateEntitySet<TaskTimerStopResult>(EntitySetOperations.Edit);
            }
        }
        
        /// <summary>
        /// The 'TaskHelperDomainService' service contract.
        /// </summary>
        [ServiceContract()]
        public interface ITaskHelperDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'AllowTimerRegTask' operation.
            /// </summary>
            /// <param name="empId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="taskId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndAllowTimerRegTask'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/AllowTimerRegTask", ReplyAction="http://tempuri.org/TaskHelperDomainService/AllowTimerRegTaskResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/AllowTimerRegTaskDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginAllowTimerRegTask(System.Nullable<int> empId, System.Nullable<int> taskId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'AllowTimerRegTask' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            System.Nullable<bool> EndAllowTimerRegTask(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConversationConvert2Task' operation.
            /// </summary>
            /// <param name="conversationId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="jobId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="taskEndDate">The <see cref="System.Nullable{DateTime}"/> value.</param>
            /// <param name="priorityId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="taskName">The <see cref="string"/> value.</param>
            /// <param name="addConversationsEmployeesToTask">The <see cref="System.Nullable{Boolean}"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndConversationConvert2Task'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/ConversationConvert2Task", ReplyAction="http://tempuri.org/TaskHelperDomainService/ConversationConvert2TaskResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/ConversationConvert2TaskDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConversationConvert2Task(System.Nullable<int> conversationId, System.Nullable<int> jobId, System.Nullable<System.DateTime> taskEndDate, System.Nullable<int> priorityId, string taskName, System.Nullable<bool> addConversationsEmployeesToTask, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'ConversationConvert2Task' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            int EndConversationConvert2Task(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The <see cref="byte[]"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndConvertTextBytesToUTF8'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TaskHelperDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/ConvertTextBytesToUTF8DomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The <see cref="byte[]"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndConvertTextBytesToUTF8String'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TaskHelperDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/ConvertTextBytesToUTF8StringDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            string EndConvertTextBytesToUTF8String(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetActiveTaskByJobId' operation.
            /// </summary>
            /// <param name="jobId">The <see cref="int"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndGetActiveTaskByJobId'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/GetActiveTaskByJobId", ReplyAction="http://tempuri.org/TaskHelperDomainService/GetActiveTaskByJobIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/GetActiveTaskByJobIdDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetActiveTaskByJobId(int jobId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetActiveTaskByJobId' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Task> EndGetActiveTaskByJobId(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetActiveTimer' operation.
            /// </summary>
            /// <param name="resourceId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndGetActiveTimer'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/GetActiveTimer", ReplyAction="http://tempuri.org/TaskHelperDomainService/GetActiveTimerResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/GetActiveTimerDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetActiveTimer(System.Nullable<int> resourceId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetActiveTimer' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            ActiveTimer EndGetActiveTimer(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The <see cref="string"/> value.</param>
            /// <param name="throwException">The <see cref="bool"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndGetBasicSetting'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TaskHelperDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            string EndGetBasicSetting(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The <see cref="int"/> value.</param>
            /// <param name="nameOrNumber">The <see cref="string"/> value.</param>
            /// <param name="throwException">The <see cref="bool"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndGetCompanySetting'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TaskHelperDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            string EndGetCompanySetting(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The <see cref="int"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndGetMessageByID'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TaskHelperDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            string EndGetMessageByID(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The <see cref="int"/> value.</param>
            /// <param name="lcid">The <see cref="int"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndGetMessageByIDWithLcid'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TaskHelperDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/GetMessageByIDWithLcidDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            string EndGetMessageByIDWithLcid(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetReminder' operation.
            /// </summary>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndGetReminder'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/GetReminder", ReplyAction="http://tempuri.org/TaskHelperDomainService/GetReminderResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/GetReminderDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetReminder(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetReminder' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Reminder> EndGetReminder(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetReminderTitle' operation.
            /// </summary>
            /// <param name="refType">The <see cref="int"/> value.</param>
            /// <param name="refId">The <see cref="int"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndGetReminderTitle'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/GetReminderTitle", ReplyAction="http://tempuri.org/TaskHelperDomainService/GetReminderTitleResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/GetReminderTitleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetReminderTitle(int refType, int refId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetReminderTitle' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            string EndGetReminderTitle(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The <see cref="int"/> value.</param>
            /// <param name="settingId">The <see cref="int"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndGetResourceSetting'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TaskHelperDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/GetResourceSettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            string EndGetResourceSetting(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTaskInfoById' operation.
            /// </summary>
            /// <param name="taskId">The <see cref="int"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndGetTaskInfoById'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/GetTaskInfoById", ReplyAction="http://tempuri.org/TaskHelperDomainService/GetTaskInfoByIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/GetTaskInfoByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetTaskInfoById(int taskId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetTaskInfoById' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Task> EndGetTaskInfoById(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SetTaskOnHold' operation.
            /// </summary>
            /// <param name="taskId">The <see cref="int"/> value.</param>
            /// <param name="reactivateDate">The <see cref="DateTime"/> value.</param>
            /// <param name="comment">The <see cref="string"/> value.</param>
            /// <param name="setNewStartDate">The <see cref="bool"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndSetTaskOnHold'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/SetTaskOnHold", ReplyAction="http://tempuri.org/TaskHelperDomainService/SetTaskOnHoldResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/SetTaskOnHoldDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSetTaskOnHold(int taskId, System.DateTime reactivateDate, string comment, bool setNewStartDate, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'SetTaskOnHold' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            void EndSetTaskOnHold(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'TaskConvert2Ticket' operation.
            /// </summary>
            /// <param name="taskId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="ticketTypeId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="ticketCategoryId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="assignedResourceId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="responsible">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="ticketPriorityID">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="ticketStatusId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="serviceLineId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndTaskConvert2Ticket'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/TaskConvert2Ticket", ReplyAction="http://tempuri.org/TaskHelperDomainService/TaskConvert2TicketResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/TaskConvert2TicketDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginTaskConvert2Ticket(System.Nullable<int> taskId, System.Nullable<int> ticketTypeId, System.Nullable<int> ticketCategoryId, System.Nullable<int> assignedResourceId, System.Nullable<int> responsible, System.Nullable<int> ticketPriorityID, System.Nullable<int> ticketStatusId, System.Nullable<int> serviceLineId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'TaskConvert2Ticket' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            int EndTaskConvert2Ticket(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'TaskIdExist' operation.
            /// </summary>
            /// <param name="taskId">The <see cref="int"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndTaskIdExist'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/TaskIdExist", ReplyAction="http://tempuri.org/TaskHelperDomainService/TaskIdExistResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/TaskIdExistDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginTaskIdExist(int taskId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'TaskIdExist' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            bool EndTaskIdExist(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'TaskTimerStart' operation.
            /// </summary>
            /// <param name="resourceId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="taskId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="jobId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="startTime">The <see cref="System.Nullable{DateTime}"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndTaskTimerStart'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/TaskTimerStart", ReplyAction="http://tempuri.org/TaskHelperDomainService/TaskTimerStartResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/TaskTimerStartDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginTaskTimerStart(System.Nullable<int> resourceId, System.Nullable<int> taskId, System.Nullable<int> jobId, System.Nullable<System.DateTime> startTime, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'TaskTimerStart' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            int EndTaskTimerStart(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'TaskTimerStop' operation.
            /// </summary>
            /// <param name="resourceId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="taskId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="jobId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="stopTime">The <see cref="DateTime"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndTaskTimerStop'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/TaskTimerStop", ReplyAction="http://tempuri.org/TaskHelperDomainService/TaskTimerStopResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/TaskTimerStopDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            IAsyncResult BeginTaskTimerStop(System.Nullable<int> resourceId, System.Nullable<int> taskId, System.Nullable<int> jobId, System.DateTime stopTime, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'TaskTimerStop' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<TaskTimerStopResult> EndTaskTimerStop(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'TicketConvert2Task' operation.
            /// </summary>
            /// <param name="ticketId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndTicketConvert2Task'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/TicketConvert2Task", ReplyAction="http://tempuri.org/TaskHelperDomainService/TicketConvert2TaskResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/TicketConvert2TaskDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginTicketConvert2Task(System.Nullable<int> ticketId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'TicketConvert2Task' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>The value resulting from the operation invocation.</returns>
            int EndTicketConvert2Task(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'TimeRegUpdateDesc' operation.
            /// </summary>
            /// <param name="recId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="regDescr">The <see cref="string"/> value.</param>
            /// <param name="isUpdated">The <see cref="System.Nullable{Boolean}"/> value.</param>
            /// <param name="internalDescription">The <see cref="string"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndTimeRegUpdateDesc'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/TimeRegUpdateDesc", ReplyAction="http://tempuri.org/TaskHelperDomainService/TimeRegUpdateDescResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/TimeRegUpdateDescDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginTimeRegUpdateDesc(System.Nullable<int> recId, string regDescr, System.Nullable<bool> isUpdated, string internalDescription, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'TimeRegUpdateDesc' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            void EndTimeRegUpdateDesc(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'TimeRegUpdateHrs' operation.
            /// </summary>
            /// <param name="recId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="ovrdHrsRem">The <see cref="System.Nullable{Decimal}"/> value.</param>
            /// <param name="traffic">The <see cref="System.Nullable{Boolean}"/> value.</param>
            /// <param name="doRoundHours">The <see cref="System.Nullable{Boolean}"/> value.</param>
            /// <param name="regHrs">The <see cref="System.Nullable{Decimal}"/> value.</param>
            /// <param name="isUpdated">The <see cref="System.Nullable{Boolean}"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndTimeRegUpdateHrs'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/TimeRegUpdateHrs", ReplyAction="http://tempuri.org/TaskHelperDomainService/TimeRegUpdateHrsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/TimeRegUpdateHrsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginTimeRegUpdateHrs(System.Nullable<int> recId, System.Nullable<decimal> ovrdHrsRem, System.Nullable<bool> traffic, System.Nullable<bool> doRoundHours, System.Nullable<decimal> regHrs, System.Nullable<bool> isUpdated, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'TimeRegUpdateHrs' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            void EndTimeRegUpdateHrs(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'UpdateCurrentTimer' operation.
            /// </summary>
            /// <param name="resourceId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="taskId">The <see cref="int"/> value.</param>
            /// <param name="jobId">The <see cref="System.Nullable{Int32}"/> value.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndUpdateCurrentTimer'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/UpdateCurrentTimer", ReplyAction="http://tempuri.org/TaskHelperDomainService/UpdateCurrentTimerResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/UpdateCurrentTimerDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginUpdateCurrentTimer(System.Nullable<int> resourceId, int taskId, System.Nullable<int> jobId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'UpdateCurrentTimer' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            void EndUpdateCurrentTimer(IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The <see cref="IEnumerable{ChangeSetEntry}"/> with operation information.</param>
            /// <param name="callback">A callback that will be invoked when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be passed into 'EndSubmitChanges'.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskHelperDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TaskHelperDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskHelperDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result object that was returned when the corresponding 'Begin' method was called.</param>
            /// <returns>A collection of change set entries that contains any server-generated or -modified values.</returns>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
    }
}
#pragma warning restore
