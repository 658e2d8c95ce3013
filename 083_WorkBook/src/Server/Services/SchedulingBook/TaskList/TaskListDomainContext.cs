/*
 * Gives client code one gateway to a task-list domain service: queries for task views, tags,
 * resources and filter lists, plus invoke operations for settings, messages, text conversion and
 * tag lookups. Each public method first passes its arguments to ValidateMethod, then either builds
 * an EntityQuery that the caller hands to Load, or starts an InvokeOperation that goes to the
 * server at once. Loaded entities land in the sets of the nested entity container, and the set
 * properties read them back from there. Edits to the two editable sets reach the contract's
 * SubmitChanges operation through the base class's SubmitChanges. The nested service contract
 * declares the asynchronous Begin/End pairs that the web domain client calls for each operation
 * named here.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.SchedulingBook.TaskList {
    /// <summary>
    /// Keeps no fields of its own. All state lives in the base DomainContext: the domain client
    /// passed to the constructor and the entity container that CreateEntityContainer supplies.
    /// Queries, invocations and submits made through one instance share that container, so entities
    /// loaded by one query are visible through every set property.
    /// </summary>
    public sealed class TaskListDomainContext : DomainContext {

        /// <summary>
        /// Uses a relative service address, so the endpoint is found relative to the application's
        /// own location rather than at a fixed host. Changing the service file name on the server
        /// means changing this string too, or every call will fail to reach an endpoint.
        /// </summary>
        public TaskListDomainContext()
            : this(new WebDomainClient<ITaskListDomainServiceContract>(new Uri("WorkBook-Server-Services-SchedulingBook-TaskList-TaskListDomainService.svc", UriKind.Relative))) {
        }

        /// <summary>
        /// Lets a caller point the same contract at another service address, for example an
        /// absolute URI when the service sits on another host. The address is not checked here; a
        /// wrong one shows up only as a failed load or invoke.
        /// </summary>
        public TaskListDomainContext(Uri serviceUri)
            : this(new WebDomainClient<ITaskListDomainServiceContract>(serviceUri)) {
        }

        /// <summary>
        /// Every other constructor ends here. Tests or other transports can pass any DomainClient,
        /// and all queries, invocations and submits will go through it.
        /// </summary>
        public TaskListDomainContext(DomainClient domainClient)
            : base(domainClient) {
        }

        /// <summary>
        /// Each set property asks the shared container for its set by entity type, so repeated
        /// reads return the same set and the same loaded entities. A property works only for a type
        /// that the container registered in its constructor.
        /// </summary>
        public EntitySet<ResourcesWithTasksResult> ResourcesWithTasksResults {
            get { return base.EntityContainer.GetEntitySet<ResourcesWithTasksResult>(); }
        }

        public EntitySet<ScheduleTaskListFilterKeyListResult> ScheduleTaskListFilterKeyListResults {
            get { return base.EntityContainer.GetEntitySet<ScheduleTaskListFilterKeyListResult>(); }
        }

        public EntitySet<ScheduleTaskListGroupListResult> ScheduleTaskListGroupListResults {
            get { return base.EntityContainer.GetEntitySet<ScheduleTaskListGroupListResult>(); }
        }

        /// <summary>
        /// Tags come from GetTagsQuery loads. The container registers this set as read-only, so
        /// client code can read the tags but cannot add, edit or remove them.
        /// </summary>
        public EntitySet<Tag> Tags {
            get { return base.EntityContainer.GetEntitySet<Tag>(); }
        }

        /// <summary>
        /// One of two sets the container opens for editing. Entities changed here are tracked by
        /// the base context and sent by SubmitChanges to the server.
        /// </summary>
        public EntitySet<TaskView> TaskViews {
            get { return base.EntityContainer.GetEntitySet<TaskView>(); }
        }

        public EntitySet<TaskViewFilterJobStatus> TaskViewFilterJobStatus {
            get { return base.EntityContainer.GetEntitySet<TaskViewFilterJobStatus>(); }
        }

        public EntitySet<TaskViewFilterPriorityStatus> TaskViewFilterPriorityStatus {
            get { return base.EntityContainer.GetEntitySet<TaskViewFilterPriorityStatus>(); }
        }

        public EntitySet<TaskViewFilterTreeSourceResult> TaskViewFilterTreeSourceResults {
            get { return base.EntityContainer.GetEntitySet<TaskViewFilterTreeSourceResult>(); }
        }

        /// <summary>
        /// The second editable set. It is filled by GetTaskViewWithResourcesQuery and is tracked
        /// for changes in the same way as TaskViews.
        /// </summary>
        public EntitySet<TaskViewWithResource> TaskViewWithResources {
            get { return base.EntityContainer.GetEntitySet<TaskViewWithResource>(); }
        }

        /// <summary>
        /// Returns a query object only; nothing goes over the wire until the caller passes it to
        /// Load. The name given to ValidateMethod is this client method's name, while CreateQuery
        /// gets the server operation name without the Query suffix. With the side-effects flag
        /// false the query may be sent as an HTTP GET, matching the WebGet attribute on the
        /// contract. The composable flag lets callers add LINQ clauses such as Where or Take before
        /// loading.
        /// </summary>
        public EntityQuery<ResourcesWithTasksResult> GetResourcesWithTasksQuery() {
            this.ValidateMethod("GetResourcesWithTasksQuery", null);
            return base.CreateQuery<ResourcesWithTasksResult>("GetResourcesWithTasks", null, false, true);
        }

        /// <summary>
        /// The dictionary key must equal the server operation's parameter name, because parameters
        /// travel by name. For userId 42 the dictionary holds the single entry userId=42, and the
        /// query is sent to the filter-key-list operation with that value.
        /// </summary>
        public EntityQuery<ScheduleTaskListFilterKeyListResult> GetScheduleTaskListFilterKeyListQuery(int userId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("GetScheduleTaskListFilterKeyListQuery", parameters);
            return base.CreateQuery<ScheduleTaskListFilterKeyListResult>("GetScheduleTaskListFilterKeyList", parameters, false, true);
        }

        /// <summary>
        /// Takes no arguments, so both ValidateMethod and CreateQuery get a null parameter
        /// dictionary instead of an empty one.
        /// </summary>
        public EntityQuery<ScheduleTaskListGroupListResult> GetScheduleTaskListGroupListQuery() {
            this.ValidateMethod("GetScheduleTaskListGroupListQuery", null);
            return base.CreateQuery<ScheduleTaskListGroupListResult>("GetScheduleTaskListGroupList", null, false, true);
        }

        public EntityQuery<Tag> GetTagsQuery() {
            this.ValidateMethod("GetTagsQuery", null);
            return base.CreateQuery<Tag>("GetTags", null, false, true);
        }

        /// <summary>
        /// Every argument is nullable and is always added to the dictionary, even when null, so the
        /// server always receives all eight names. For example, periodSpan 7 with everything else
        /// null gives eight entries: periodSpan=7 and seven nulls. The server decides what a null
        /// filter means.
        /// </summary>
        public EntityQuery<TaskView> GetTaskViewQuery(Nullable<int> periodSpan, Nullable<int> taskId, Nullable<DateTime> pB, Nullable<DateTime> pE, Nullable<int> taskType, Nullable<int> jobStatus, Nullable<int> scope, Nullable<int> scopeId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The order of these Add calls does not affect the request, because the server binds
            // parameters by key. A duplicate key, however, would make Add throw before any request
            // is sent.
            parameters.Add("periodSpan", periodSpan);
            parameters.Add("taskId", taskId);
            // The keys pB and pE must match the server's parameter names exactly as written.
            // Renaming only the C# parameters is harmless, but changing these strings breaks the
            // binding.
            parameters.Add("pB", pB);
            parameters.Add("pE", pE);
            parameters.Add("taskType", taskType);
            parameters.Add("jobStatus", jobStatus);
            parameters.Add("scope", scope);
            parameters.Add("scopeId", scopeId);
            // Runs validation declared on this method before the query exists. An argument that
            // fails it throws here, synchronously, instead of coming back as a failed load.
            this.ValidateMethod("GetTaskViewQuery", parameters);
            return base.CreateQuery<TaskView>("GetTaskView", parameters, false, true);
        }

        /// <summary>
        /// Like the other parameterless queries, this only loads into its read-only set. Filtering
        /// or paging is left to LINQ that the caller composes on the returned query.
        /// </summary>
        public EntityQuery<TaskViewFilterJobStatus> GetTaskViewFilterJobStatusQuery() {
            this.ValidateMethod("GetTaskViewFilterJobStatusQuery", null);
            return base.CreateQuery<TaskViewFilterJobStatus>("GetTaskViewFilterJobStatus", null, false, true);
        }

        public EntityQuery<TaskViewFilterPriorityStatus> GetTaskViewFilterPriorityStatusQuery() {
            this.ValidateMethod("GetTaskViewFilterPriorityStatusQuery", null);
            return base.CreateQuery<TaskViewFilterPriorityStatus>("GetTaskViewFilterPriorityStatus", null, false, true);
        }

        /// <summary>
        /// Results go to the TaskViewFilterTreeSourceResult set. Because the container opens that
        /// set with no operations, the client cannot change these rows and SubmitChanges never
        /// sends them.
        /// </summary>
        public EntityQuery<TaskViewFilterTreeSourceResult> GetTaskViewFilterTreeSourceQuery() {
            this.ValidateMethod("GetTaskViewFilterTreeSourceQuery", null);
            return base.CreateQuery<TaskViewFilterTreeSourceResult>("GetTaskViewFilterTreeSource", null, false, true);
        }

        /// <summary>
        /// Takes the same eight filter parameters as GetTaskViewQuery and builds them the same way,
        /// but targets a different server operation and entity type. A change to the filter list
        /// must be made in both methods and in both contract signatures.
        /// </summary>
        public EntityQuery<TaskViewWithResource> GetTaskViewWithResourcesQuery(Nullable<int> periodSpan, Nullable<int> taskId, Nullable<DateTime> pB, Nullable<DateTime> pE, Nullable<int> taskType, Nullable<int> jobStatus, Nullable<int> scope, Nullable<int> scopeId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("periodSpan", periodSpan);
            parameters.Add("taskId", taskId);
            parameters.Add("pB", pB);
            parameters.Add("pE", pE);
            parameters.Add("taskType", taskType);
            parameters.Add("jobStatus", jobStatus);
            parameters.Add("scope", scope);
            parameters.Add("scopeId", scopeId);
            this.ValidateMethod("GetTaskViewWithResourcesQuery", parameters);
            return base.CreateQuery<TaskViewWithResource>("GetTaskViewWithResources", parameters, false, true);
        }

        /// <summary>
        /// Invoke operations start as soon as they are called. The callback runs when the call
        /// completes, with userState passed through unchanged. The byte array is sent as the data
        /// parameter, and the converted bytes come back in the operation's Value.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument marks the call as having side effects, so it is not sent as a
            // cacheable GET. The typeof argument tells the base class how to read the reply and
            // must agree with the generic type.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same call without a callback. Because null is passed for both callback and state, the
        /// caller must watch the returned operation's Completed event or check it later to get the
        /// result or an error.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }

        /// <summary>
        /// Same input as ConvertTextBytesToUTF8, but the server's reply is read as a string rather
        /// than a byte array, as the typeof(string) argument shows.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Sends nameOrNumber and throwException as named parameters. How the server uses
        /// throwException is not visible here, but any server-side exception comes back as the
        /// operation's Error, not as an exception thrown by this method.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback. It builds the same two-entry dictionary and passes null for
        /// callback and state.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Adds compId ahead of the two setting parameters. All three are value or reference types
        /// that always go into the dictionary, so a null nameOrNumber is still sent as an entry
        /// with a null value.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// A single-parameter invoke. The string result arrives asynchronously in Value, and the
        /// callback, if given, gets the finished operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Sends messageID and lcid as two separate named integers. Neither value is range-checked
        /// on the client beyond what ValidateMethod enforces.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Both ids are plain ints, so zero or negative values are sent as they are, and the server
        /// decides what they mean.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Sends two sequences and receives a sequence of ints. The enumerables are placed in the
        /// dictionary as given and are not enumerated here, so they should not change before the
        /// request is serialized.
        /// </summary>
        public InvokeOperation<IEnumerable<int>> GetTaskFromTags(IEnumerable<string> tags, IEnumerable<int> taskIds, Action<InvokeOperation<IEnumerable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("tags", tags);
            parameters.Add("taskIds", taskIds);
            this.ValidateMethod("GetTaskFromTags", parameters);
            return this.InvokeOperation<IEnumerable<int>>("GetTaskFromTags", typeof(IEnumerable<int>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback, with the same parameters and result type. The caller must
        /// read the returned operation once it has completed.
        /// </summary>
        public InvokeOperation<IEnumerable<int>> GetTaskFromTags(IEnumerable<string> tags, IEnumerable<int> taskIds) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("tags", tags);
            parameters.Add("taskIds", taskIds);
            this.ValidateMethod("GetTaskFromTags", parameters);
            return this.InvokeOperation<IEnumerable<int>>("GetTaskFromTags", typeof(IEnumerable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// The base DomainContext calls this to build the container it uses for all entity sets.
        /// Returning another container type would drop the registrations the set properties and
        /// queries depend on.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new TaskListDomainContextEntityContainer();
        }

        /// <summary>
        /// Declares, once per context, which entity types can be held and what clients may do to
        /// each of them. None makes a set read-only, and Edit allows changes to existing entities
        /// but not adding or removing them.
        /// </summary>
        internal sealed class TaskListDomainContextEntityContainer : EntityContainer {
            public TaskListDomainContextEntityContainer() {
                // The result types that the query methods return are registered read-only, so
                // entities loaded into them never appear in a change set.
                this.CreateEntitySet<ResourcesWithTasksResult>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleTaskListFilterKeyListResult>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleTaskListGroupListResult>(EntitySetOperations.None);
                this.CreateEntitySet<Tag>(EntitySetOperations.None);
                // TaskView is opened for editing, so changed TaskView entities are collected into
                // the change set that BeginSubmitChanges receives.
                this.CreateEntitySet<TaskView>(EntitySetOperations.Edit);
                this.CreateEntitySet<TaskViewFilter>(EntitySetOperations.None);
                this.CreateEntitySet<TaskViewFilterJobStatus>(EntitySetOperations.None);
                this.CreateEntitySet<TaskViewFilterPriorityStatus>(EntitySetOperations.None);
                this.CreateEntitySet<TaskViewFilterTreeSourceResult>(EntitySetOperations.None);
                // TaskViewWithResource is the other editable type. Together with TaskView, it is
                // what SubmitChanges can send to the server.
                this.CreateEntitySet<TaskViewWithResource>(EntitySetOperations.Edit);
            }
        }

        /// <summary>
        /// The WCF contract that WebDomainClient uses to reach the service. Each operation is a
        /// Begin/End pair in the asynchronous pattern, and the Action and ReplyAction strings must
        /// match the service's names, or calls will not be routed.
        /// </summary>
        [ServiceContract]
        public interface ITaskListDomainServiceContract {

            /// <summary>
            /// The fault contract lets a server error come back as a DomainServiceFault, which the
            /// client turns into the operation's error instead of a generic communication failure.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/ConvertTextBytesToUTF8", ReplyAction = "http://tempuri.org/TaskListDomainService/ConvertTextBytesToUTF8Response")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the matching Begin call and returns the converted bytes. It must receive
            /// the IAsyncResult that BeginConvertTextBytesToUTF8 returned.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/TaskListDomainService/ConvertTextBytesToUTF8StringResponse")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);

            string EndConvertTextBytesToUTF8String(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetBasicSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/TaskListDomainService/GetBasicSettingResponse")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetCompanySettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetCompanySetting", ReplyAction = "http://tempuri.org/TaskListDomainService/GetCompanySettingResponse")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);

            string EndGetCompanySetting(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetMessageByIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/TaskListDomainService/GetMessageByIDResponse")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);

            string EndGetMessageByID(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetMessageByIDWithLcidDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/TaskListDomainService/GetMessageByIDWithLcidResponse")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetResourceSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/TaskListDomainService/GetResourceSettingResponse")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);

            string EndGetResourceSetting(IAsyncResult result);

            /// <summary>
            /// Query operations carry WebGet, which matches the false side-effects flag in
            /// CreateQuery and allows them to be sent as HTTP GET requests. Invoke operations and
            /// SubmitChanges lack this attribute.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetResourcesWithTasksDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetResourcesWithTasks", ReplyAction = "http://tempuri.org/TaskListDomainService/GetResourcesWithTasksResponse")]
            [System.ServiceModel.Web.WebGet]
            IAsyncResult BeginGetResourcesWithTasks(AsyncCallback callback, object asyncState);

            /// <summary>
            /// Query End methods return a QueryResult rather than a bare list. The client unpacks
            /// it into the entity set for the matching type.
            /// </summary>
            QueryResult<ResourcesWithTasksResult> EndGetResourcesWithTasks(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetScheduleTaskListFilterKeyListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetScheduleTaskListFilterKeyList", ReplyAction = "http://tempuri.org/TaskListDomainService/GetScheduleTaskListFilterKeyListResponse")]
            [System.ServiceModel.Web.WebGet]
            IAsyncResult BeginGetScheduleTaskListFilterKeyList(int userId, AsyncCallback callback, object asyncState);

            QueryResult<ScheduleTaskListFilterKeyListResult> EndGetScheduleTaskListFilterKeyList(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetScheduleTaskListGroupListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetScheduleTaskListGroupList", ReplyAction = "http://tempuri.org/TaskListDomainService/GetScheduleTaskListGroupListResponse")]
            [System.ServiceModel.Web.WebGet]
            IAsyncResult BeginGetScheduleTaskListGroupList(AsyncCallback callback, object asyncState);

            QueryResult<ScheduleTaskListGroupListResult> EndGetScheduleTaskListGroupList(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetTagsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetTags", ReplyAction = "http://tempuri.org/TaskListDomainService/GetTagsResponse")]
            [System.ServiceModel.Web.WebGet]
            IAsyncResult BeginGetTags(AsyncCallback callback, object asyncState);

            QueryResult<Tag> EndGetTags(IAsyncResult result);

            /// <summary>
            /// GetTaskFromTags is an invoke operation, so it has no WebGet attribute and returns a
            /// plain sequence of ints instead of a QueryResult.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetTaskFromTagsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetTaskFromTags", ReplyAction = "http://tempuri.org/TaskListDomainService/GetTaskFromTagsResponse")]
            IAsyncResult BeginGetTaskFromTags(IEnumerable<string> tags, IEnumerable<int> taskIds, AsyncCallback callback, object asyncState);

            IEnumerable<int> EndGetTaskFromTags(IAsyncResult result);

            /// <summary>
            /// Argument order here must match the client method's dictionary keys by name, not by
            /// position. The eight nullable filters are followed by the standard callback and state
            /// arguments.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetTaskViewDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetTaskView", ReplyAction = "http://tempuri.org/TaskListDomainService/GetTaskViewResponse")]
            [System.ServiceModel.Web.WebGet]
            IAsyncResult BeginGetTaskView(Nullable<int> periodSpan, Nullable<int> taskId, Nullable<DateTime> pB, Nullable<DateTime> pE, Nullable<int> taskType, Nullable<int> jobStatus, Nullable<int> scope, Nullable<int> scopeId, AsyncCallback callback, object asyncState);

            QueryResult<TaskView> EndGetTaskView(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetTaskViewFilterJobStatusDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetTaskViewFilterJobStatus", ReplyAction = "http://tempuri.org/TaskListDomainService/GetTaskViewFilterJobStatusResponse")]
            [System.ServiceModel.Web.WebGet]
            IAsyncResult BeginGetTaskViewFilterJobStatus(AsyncCallback callback, object asyncState);

            QueryResult<TaskViewFilterJobStatus> EndGetTaskViewFilterJobStatus(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetTaskViewFilterPriorityStatusDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetTaskViewFilterPriorityStatus", ReplyAction = "http://tempuri.org/TaskListDomainService/GetTaskViewFilterPriorityStatusResponse")]
            [System.ServiceModel.Web.WebGet]
            IAsyncResult BeginGetTaskViewFilterPriorityStatus(AsyncCallback callback, object asyncState);

            QueryResult<TaskViewFilterPriorityStatus> EndGetTaskViewFilterPriorityStatus(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetTaskViewFilterTreeSourceDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetTaskViewFilterTreeSource", ReplyAction = "http://tempuri.org/TaskListDomainService/GetTaskViewFilterTreeSourceResponse")]
            [System.ServiceModel.Web.WebGet]
            IAsyncResult BeginGetTaskViewFilterTreeSource(AsyncCallback callback, object asyncState);

            QueryResult<TaskViewFilterTreeSourceResult> EndGetTaskViewFilterTreeSource(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/GetTaskViewWithResourcesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/GetTaskViewWithResources", ReplyAction = "http://tempuri.org/TaskListDomainService/GetTaskViewWithResourcesResponse")]
            [System.ServiceModel.Web.WebGet]
            IAsyncResult BeginGetTaskViewWithResources(Nullable<int> periodSpan, Nullable<int> taskId, Nullable<DateTime> pB, Nullable<DateTime> pE, Nullable<int> taskType, Nullable<int> jobStatus, Nullable<int> scope, Nullable<int> scopeId, AsyncCallback callback, object asyncState);

            QueryResult<TaskViewWithResource> EndGetTaskViewWithResources(IAsyncResult result);

            /// <summary>
            /// No public method of this class calls SubmitChanges directly. The base
            /// DomainContext's SubmitChanges gathers changes from the editable sets and sends them
            /// here as a sequence of change set entries.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/TaskListDomainService/SubmitChangesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/TaskListDomainService/SubmitChanges", ReplyAction = "http://tempuri.org/TaskListDomainService/SubmitChangesResponse")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns the processed change set entries, which the base context uses to apply
            /// server results and errors back to the submitted entities.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
    }
}
