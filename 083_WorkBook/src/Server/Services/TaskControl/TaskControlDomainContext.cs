/*
 * Gives client code a typed proxy to the task-control domain service. Query methods build
 * EntityQuery objects for the base class's Load, and invoke methods start remote calls that return
 * a value or nothing and finish asynchronously. Each query and invoke method works in the same
 * order: it puts any arguments in a dictionary keyed by name, checks them with ValidateMethod,
 * then passes the server operation name to CreateQuery or InvokeOperation. WebDomainClient maps
 * that name to a Begin/End pair on the nested service contract, so operation names, parameter keys
 * and contract signatures must stay in step. Loaded entities go into the nested entity container,
 * whose registrations decide which types can be materialized and which may be edited.
 */
namespace WorkBook.Server.Services.TaskControl {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using WorkBook.Server.Services.TaskControl;
    
    
    /// <summary>
    /// The 'TaskControlDomainContext' DomainContext wrapper class for the 'TaskControlDomainService' DomainService.
    /// </summary>
    public sealed class TaskControlDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskControlDomainContext"/> class.
        /// </summary>
        public TaskControlDomainContext() : 
                this(new WebDomainClient<ITaskControlDomainServiceContract>(new System.Uri("WorkBook-Server-Services-TaskControl-TaskControlDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskControlDomainContext"/> class with the specified service URI.
        /// </summary>
        public TaskControlDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITaskControlDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskControlDomainContext"/> class with the
        /// specified <see cref="DomainClient"/>.
        /// </summary>
        public TaskControlDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskResSimple"/> entities that can be
        /// updated through this <see cref="DomainContext"/> instance.
        /// </summary>
        public EntitySet<TaskResSimple> TaskResSimples {
            get {
                // Looks the set up by entity type in the container built by CreateEntityContainer.
                // TaskResSimple is registered there with EntitySetOperations.Edit, so loaded
                // entities can be changed and sent through SubmitChanges, but the set refuses adds
                // and removes.
                return this.EntityContainer.GetEntitySet<TaskResSimple>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TableChangeLogTaskViewDaySummary"/> entities that can be
        /// updated through this <see cref="DomainContext"/> instance.
        /// </summary>
        public EntitySet<TableChangeLogTaskViewDaySummary> TableChangeLogTaskViewDaySummaries {
            get {
                // The container registers this type with EntitySetOperations.None, so entities
                // here can be loaded and read, but the set rejects any local add, edit or remove.
                // GetChangeLogTaskDaySummaryViewsQuery fills it.
                return this.EntityContainer.GetEntitySet<TableChangeLogTaskViewDaySummary>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TableChangeLogTaskView"/> entities that can be
        /// updated through this <see cref="DomainContext"/> instance.
        /// </summary>
        public EntitySet<TableChangeLogTaskView> TableChangeLogTaskViews {
            get {
                // Read-only in the same way as the day summaries. Entities from loads for
                // different task ids collect in this one set, so code showing one task should use
                // the LoadOperation's Entities or filter by task itself.
                return this.EntityContainer.GetEntitySet<TableChangeLogTaskView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpListBasic"/> entities that can be
        /// updated through this <see cref="DomainContext"/> instance.
        /// </summary>
        public EntitySet<EmpListBasic> EmpListBasics {
            get {
                // Filled by GetEmpListBasicsQuery and registered with None. Treat these entities
                // as a lookup list; editing a property on one fails because the set does not allow
                // edits.
                return this.EntityContainer.GetEntitySet<EmpListBasic>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobContactList"/> entities that can be
        /// updated through this <see cref="DomainContext"/> instance.
        /// </summary>
        public EntitySet<JobContactList> JobContactLists {
            get {
                // Registered with None and filled per job by GetJobContactListQuery. The set is
                // shared across loads, so contacts for several jobs can sit in it together.
                return this.EntityContainer.GetEntitySet<JobContactList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Pricelist"/> entities that can be
        /// updated through this <see cref="DomainContext"/> instance.
        /// </summary>
        public EntitySet<Pricelist> Pricelists {
            get {
                // Read-only set loaded by GetPriceListQuery, which takes no arguments. Ids from it
                // can be passed as ConvertTask2JobSP's pricelistId.
                return this.EntityContainer.GetEntitySet<Pricelist>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysTaskColor"/> entities that can be
        /// updated through this <see cref="DomainContext"/> instance.
        /// </summary>
        public EntitySet<SysTaskColor> SysTaskColors {
            get {
                // Read-only set loaded by GetSysTaskColorQuery. It holds whatever rows the server
                // returns, because the query sends no filter unless the caller composes one.
                return this.EntityContainer.GetEntitySet<SysTaskColor>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Task"/> entities that can be
        /// updated through this <see cref="DomainContext"/> instance.
        /// </summary>
        public EntitySet<Task> Tasks {
            get {
                // The element type is WorkBook.Server.Services.TaskControl.Task and not
                // System.Threading.Tasks.Task, because this file imports no threading namespace.
                // It is registered with Edit, so loaded tasks can be changed and submitted but not
                // added or removed through this set.
                return this.EntityContainer.GetEntitySet<Task>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskResourceApprovalView"/> entities that can be
        /// updated through this <see cref="DomainContext"/> instance.
        /// </summary>
        public EntitySet<TaskResourceApprovalView> TaskResourceApprovalViews {
            get {
                // Read-only set filled per task by GetTaskResourceApprovalViewQuery. Rows loaded
                // for several task ids collect here together.
                return this.EntityContainer.GetEntitySet<TaskResourceApprovalView>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TaskResSimple}"/> query to retrieve 'GetAllocatedResources'.
        /// </summary>
        public EntityQuery<TaskResSimple> GetAllocatedResourcesQuery(int taskId) {
            // The key must match the parameter name in the contract's
            // BeginGetAllocatedResources(int taskId), because arguments are matched to the server
            // operation by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            // ValidateMethod gets this context method's own name, Query suffix included, so it can
            // find the validation metadata on GetAllocatedResourcesQuery. A failed check throws
            // here, before any request is built.
            this.ValidateMethod("GetAllocatedResourcesQuery", parameters);
            // The operation name drops the Query suffix, so WebDomainClient can resolve it to
            // BeginGetAllocatedResources. false marks no side effects, which fits the contract's
            // WebGet attribute. true lets callers add Where, OrderBy, Skip or Take before Load.
            return base.CreateQuery<TaskResSimple>("GetAllocatedResources", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TableChangeLogTaskViewDaySummary}"/> query to retrieve 'GetChangeLogTaskDaySummaryViews'.
        /// </summary>
        public EntityQuery<TableChangeLogTaskViewDaySummary> GetChangeLogTaskDaySummaryViewsQuery(int taskid) {
            // The key is spelled 'taskid' in lower case, as in
            // BeginGetChangeLogTaskDaySummaryViews(int taskid), and not 'taskId' as in the other
            // task queries. Rename the key and the contract parameter together.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskid", taskid);
            // Validation uses the context method name, and the next line uses the server operation
            // name. For example, 'GetChangeLogTaskDaySummaryViewsQuery' here becomes
            // 'GetChangeLogTaskDaySummaryViews' below.
            this.ValidateMethod("GetChangeLogTaskDaySummaryViewsQuery", parameters);
            // Composable and free of side effects. Loaded rows merge into the read-only
            // TableChangeLogTaskViewDaySummaries set.
            return base.CreateQuery<TableChangeLogTaskViewDaySummary>("GetChangeLogTaskDaySummaryViews", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TableChangeLogTaskView}"/> query to retrieve 'GetChangeLogTaskViews'.
        /// </summary>
        public EntityQuery<TableChangeLogTaskView> GetChangeLogTaskViewsQuery(int taskid) {
            // Also uses the lower-case 'taskid' key, matching BeginGetChangeLogTaskViews.
            // Dictionary keys are compared case-sensitively, so 'taskId' would be a different key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskid", taskid);
            this.ValidateMethod("GetChangeLogTaskViewsQuery", parameters);
            // Returns a composable query over TableChangeLogTaskView. Load results are merged into
            // the shared set, not swapped in, so earlier rows remain.
            return base.CreateQuery<TableChangeLogTaskView>("GetChangeLogTaskViews", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EmpListBasic}"/> query to retrieve 'GetEmpListBasics'.
        /// </summary>
        public EntityQuery<EmpListBasic> GetEmpListBasicsQuery() {
            // With no arguments, null takes the place of a dictionary both in validation and in
            // the query.
            this.ValidateMethod("GetEmpListBasicsQuery", null);
            // Sends no filter of its own. Because the query is composable, a Where or Take added
            // before Load is sent with the request, so the server can narrow the rows there.
            return base.CreateQuery<EmpListBasic>("GetEmpListBasics", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobContactList}"/> query to retrieve 'GetJobContactList'.
        /// </summary>
        public EntityQuery<JobContactList> GetJobContactListQuery(int jobId) {
            // The job id is keyed as 'jobId', matching BeginGetJobContactList(int jobId).
            // GetDefaultPriceListId and GetJobStatusId use the same key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobContactListQuery", parameters);
            // Composable and free of side effects, like the other list queries. The rows fill
            // JobContactLists.
            return base.CreateQuery<JobContactList>("GetJobContactList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Pricelist}"/> query to retrieve 'GetPriceList'.
        /// </summary>
        public EntityQuery<Pricelist> GetPriceListQuery() {
            // Validation runs under the name 'GetPriceListQuery', while the server operation below
            // is 'GetPriceList'. Both names must keep this pairing if either method is renamed.
            this.ValidateMethod("GetPriceListQuery", null);
            // Returns every price list the server exposes, unless the caller composes a filter.
            // The entities are read-only on the client.
            return base.CreateQuery<Pricelist>("GetPriceList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysTaskColor}"/> query to retrieve 'GetSysTaskColor'.
        /// </summary>
        public EntityQuery<SysTaskColor> GetSysTaskColorQuery() {
            // Parameterless like GetPriceListQuery, so null goes in place of a dictionary.
            this.ValidateMethod("GetSysTaskColorQuery", null);
            // Composable query over SysTaskColor. The results are cached in the read-only
            // SysTaskColors set for the life of this context.
            return base.CreateQuery<SysTaskColor>("GetSysTaskColor", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Task}"/> query to retrieve 'GetTask'.
        /// </summary>
        public EntityQuery<Task> GetTaskQuery(Nullable<int> taskId) {
            // taskId is Nullable<int>, so null is stored under the key and sent as is. This client
            // does no defaulting; the server decides what a null task id selects.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetTaskQuery", parameters);
            // The last argument is false, so GetTask cannot be composed, unlike every other query
            // here. Calling Where or OrderBy on the returned query throws, so pass it to Load
            // unchanged.
            return base.CreateQuery<Task>("GetTask", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TaskResourceApprovalView}"/> query to retrieve 'GetTaskResourceApprovalView'.
        /// </summary>
        public EntityQuery<TaskResourceApprovalView> GetTaskResourceApprovalViewQuery(int taskId) {
            // Keyed 'taskId', matching BeginGetTaskResourceApprovalView(int taskId).
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetTaskResourceApprovalViewQuery", parameters);
            // Composable query. Its results fill the read-only TaskResourceApprovalViews set.
            return base.CreateQuery<TaskResourceApprovalView>("GetTaskResourceApprovalView", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'AllowTimeRegOnTask' operation.
        /// </summary>
        public InvokeOperation<bool> AllowTimeRegOnTask(Nullable<int> taskId, Action<InvokeOperation<bool>> callback, object userState) {
            // The overload with a callback: callback and userState travel with the operation, and
            // the callback runs once the call completes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            // Invoke methods pass the same name to ValidateMethod and to the server, because they
            // carry no Query suffix.
            this.ValidateMethod("AllowTimeRegOnTask", parameters);
            // true marks the call as having side effects. Once it completes, read the bool from
            // Value. If it fails and the callback does not call MarkErrorAsHandled, the error is
            // rethrown.
            return ((InvokeOperation<bool>)(this.InvokeOperation<bool>("AllowTimeRegOnTask", typeof(bool), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'AllowTimeRegOnTask' operation.
        /// </summary>
        public InvokeOperation<bool> AllowTimeRegOnTask(Nullable<int> taskId) {
            // The overload without a callback builds the same dictionary and runs the same
            // validation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("AllowTimeRegOnTask", parameters);
            // Passes null for callback and userState. The caller watches the returned operation's
            // Completed event or IsComplete to learn when Value is ready.
            return ((InvokeOperation<bool>)(base.InvokeOperation("AllowTimeRegOnTask", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'CloseReopenTicket' operation.
        /// </summary>
        public InvokeOperation CloseReopenTicket(Nullable<int> ticketId, Nullable<bool> close, bool autoAddComment, Nullable<int> ticketStatusId, Action<InvokeOperation> callback, object userState) {
            // Arguments go in by name, so each key must match the parameters of
            // BeginCloseReopenTicket. The missing-value cases differ: close and ticketStatusId may
            // be null, but autoAddComment is always a bool.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            parameters.Add("close", close);
            parameters.Add("autoAddComment", autoAddComment);
            parameters.Add("ticketStatusId", ticketStatusId);
            this.ValidateMethod("CloseReopenTicket", parameters);
            // typeof(void) with the non-generic InvokeOperation, because EndCloseReopenTicket
            // returns nothing. Only completion and Error tell the caller the outcome.
            return base.InvokeOperation("CloseReopenTicket", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CloseReopenTicket' operation.
        /// </summary>
        public InvokeOperation CloseReopenTicket(Nullable<int> ticketId, Nullable<bool> close, bool autoAddComment, Nullable<int> ticketStatusId) {
            // Same four arguments as the callback overload. A null ticketId is sent as null, not
            // replaced on the client.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            parameters.Add("close", close);
            parameters.Add("autoAddComment", autoAddComment);
            parameters.Add("ticketStatusId", ticketStatusId);
            this.ValidateMethod("CloseReopenTicket", parameters);
            // No callback or state. The returned InvokeOperation is the only way to see whether
            // the call finished or failed.
            return base.InvokeOperation("CloseReopenTicket", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTask2JobSP' operation.
        /// </summary>
        public InvokeOperation<Nullable<int>> ConvertTask2JobSP(int taskId, string jobName, int jobStatusId, int jobPmResourceId, int contactResId, System.DateTime closeDate, int pricelistId, bool isChargable, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            // Eight named arguments, each keyed exactly as in BeginConvertTask2JobSP. jobName is a
            // reference type and may go in as null, while closeDate is a non-nullable DateTime and
            // always carries a value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("jobName", jobName);
            parameters.Add("jobStatusId", jobStatusId);
            parameters.Add("jobPmResourceId", jobPmResourceId);
            parameters.Add("contactResId", contactResId);
            parameters.Add("closeDate", closeDate);
            parameters.Add("pricelistId", pricelistId);
            parameters.Add("isChargable", isChargable);
            // ValidateMethod checks all eight entries against this method's parameter metadata
            // before anything is sent.
            this.ValidateMethod("ConvertTask2JobSP", parameters);
            // The result type is Nullable<int>, matching EndConvertTask2JobSP, so Value can be
            // null even when the call succeeds. Check for null before using it as an id.
            return ((InvokeOperation<Nullable<int>>)(this.InvokeOperation<Nullable<int>>("ConvertTask2JobSP", typeof(Nullable<int>), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTask2JobSP' operation.
        /// </summary>
        public InvokeOperation<Nullable<int>> ConvertTask2JobSP(int taskId, string jobName, int jobStatusId, int jobPmResourceId, int contactResId, System.DateTime closeDate, int pricelistId, bool isChargable) {
            // Overload without a callback. It builds the same eight-entry dictionary in the same
            // way.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("jobName", jobName);
            parameters.Add("jobStatusId", jobStatusId);
            parameters.Add("jobPmResourceId", jobPmResourceId);
            parameters.Add("contactResId", contactResId);
            parameters.Add("closeDate", closeDate);
            parameters.Add("pricelistId", pricelistId);
            parameters.Add("isChargable", isChargable);
            this.ValidateMethod("ConvertTask2JobSP", parameters);
            // The result is typed as Nullable<int> and read from Value after completion, as in the
            // callback overload.
            return ((InvokeOperation<Nullable<int>>)(base.InvokeOperation("ConvertTask2JobSP", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The byte array reference goes into the dictionary as is. It is not copied here, so
            // changing the array before the request is sent would change what is sent.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Returns InvokeOperation<byte[]>, whose Value holds the bytes that
            // EndConvertTextBytesToUTF8 produces.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Same operation without a callback. Read the converted bytes from Value once
            // IsComplete is true.
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Differs from ConvertTextBytesToUTF8 only in result type:
            // EndConvertTextBytesToUTF8String returns a string, so Value is a string.
            return ((InvokeOperation<string>)(this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Callback-free form. Value is null until the operation completes.
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Both arguments go to the server by name. What throwException changes happens on the
            // server side, and this client passes the flag through untouched.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The setting comes back as a string whatever its underlying kind, so callers parse it
            // themselves.
            return ((InvokeOperation<string>)(this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Callback-free form. If the server throws, the failure appears as the operation's
            // Error, not as an exception on this line.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Three named arguments. compId adds a company scope to the same nameOrNumber and
            // throwException pair that GetBasicSetting sends.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // String result read from Value. The callback gets the operation, with userState on
            // it.
            return ((InvokeOperation<string>)(this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Callback-free form of the company-scoped lookup.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCustomerNameBasedOnTaskId' operation.
        /// </summary>
        public InvokeOperation<string> GetCustomerNameBasedOnTaskId(Nullable<int> taskId, Action<InvokeOperation<string>> callback, object userState) {
            // taskId is nullable, and null is sent without a check on the client.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetCustomerNameBasedOnTaskId", parameters);
            // The customer name arrives as Value on InvokeOperation<string>.
            return ((InvokeOperation<string>)(this.InvokeOperation<string>("GetCustomerNameBasedOnTaskId", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetCustomerNameBasedOnTaskId' operation.
        /// </summary>
        public InvokeOperation<string> GetCustomerNameBasedOnTaskId(Nullable<int> taskId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetCustomerNameBasedOnTaskId", parameters);
            // Same lookup without a callback. Value stays null until completion.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCustomerNameBasedOnTaskId", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetDefaultPriceListId' operation.
        /// </summary>
        public InvokeOperation<Nullable<int>> GetDefaultPriceListId(int jobId, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            // Keyed 'jobId' to match BeginGetDefaultPriceListId.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetDefaultPriceListId", parameters);
            // EndGetDefaultPriceListId returns Nullable<int>, so a job without a default can come
            // back as null. Test Value.HasValue before using it.
            return ((InvokeOperation<Nullable<int>>)(this.InvokeOperation<Nullable<int>>("GetDefaultPriceListId", typeof(Nullable<int>), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetDefaultPriceListId' operation.
        /// </summary>
        public InvokeOperation<Nullable<int>> GetDefaultPriceListId(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetDefaultPriceListId", parameters);
            // Callback-free form. The nullable result is read as in the callback overload.
            return ((InvokeOperation<Nullable<int>>)(base.InvokeOperation("GetDefaultPriceListId", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetJobIdFromTaskId' operation.
        /// </summary>
        public InvokeOperation<Nullable<int>> GetJobIdFromTaskId(Nullable<int> taskId, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            // Takes a nullable task id and returns a nullable job id. Both ends of the call can
            // carry null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetJobIdFromTaskId", parameters);
            // Value is Nullable<int>. A null Value on a successful call is a normal result, not an
            // error.
            return ((InvokeOperation<Nullable<int>>)(this.InvokeOperation<Nullable<int>>("GetJobIdFromTaskId", typeof(Nullable<int>), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetJobIdFromTaskId' operation.
        /// </summary>
        public InvokeOperation<Nullable<int>> GetJobIdFromTaskId(Nullable<int> taskId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetJobIdFromTaskId", parameters);
            // Callback-free form of the task-to-job id lookup.
            return ((InvokeOperation<Nullable<int>>)(base.InvokeOperation("GetJobIdFromTaskId", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetJobStatusId' operation.
        /// </summary>
        public InvokeOperation<int> GetJobStatusId(int jobId, Action<InvokeOperation<int>> callback, object userState) {
            // Uses the same 'jobId' key as GetJobContactListQuery and GetDefaultPriceListId.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobStatusId", parameters);
            // EndGetJobStatusId returns a plain int, so Value is never null. It is 0 until the
            // call completes.
            return ((InvokeOperation<int>)(this.InvokeOperation<int>("GetJobStatusId", typeof(int), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetJobStatusId' operation.
        /// </summary>
        public InvokeOperation<int> GetJobStatusId(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobStatusId", parameters);
            // Callback-free form. Read Value only after IsComplete, because before then it is the
            // int default.
            return ((InvokeOperation<int>)(base.InvokeOperation("GetJobStatusId", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // The key is 'messageID' with a capital D, matching BeginGetMessageByID(int
            // messageID).
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message text comes back as a string in Value.
            return ((InvokeOperation<string>)(this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Callback-free form of the message lookup.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // Sends 'messageID' and 'lcid' together. The lcid is forwarded as a plain int with no
            // check that it names a culture.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The string result is read from Value, as in GetMessageByID.
            return ((InvokeOperation<string>)(this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Callback-free form. The same two named arguments go to the server.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Two ints, each keyed as in BeginGetResourceSetting. Swapping the values passes
            // validation because both are int.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The setting is returned as a string, like the basic and company settings.
            return ((InvokeOperation<string>)(this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Callback-free form of the per-resource setting lookup.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResponsibleName' operation.
        /// </summary>
        public InvokeOperation<string> GetResponsibleName(int ResourceId, Action<InvokeOperation<string>> callback, object userState) {
            // The key 'ResourceId' starts with a capital letter, unlike the camel-case keys
            // elsewhere. It matches BeginGetResponsibleName(int ResourceId), so keep both
            // spellings the same.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ResourceId", ResourceId);
            this.ValidateMethod("GetResponsibleName", parameters);
            // The name arrives as a string in Value after completion.
            return ((InvokeOperation<string>)(this.InvokeOperation<string>("GetResponsibleName", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetResponsibleName' operation.
        /// </summary>
        public InvokeOperation<string> GetResponsibleName(int ResourceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ResourceId", ResourceId);
            this.ValidateMethod("GetResponsibleName", parameters);
            // Callback-free form. It uses the same capitalized key.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResponsibleName", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'PlanRecalc' operation.
        /// </summary>
        public InvokeOperation PlanRecalc(Nullable<int> planId, Nullable<int> taskId, Action<InvokeOperation> callback, object userState) {
            // Both ids are nullable and are sent as given, so any mix of null and non-null reaches
            // the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("PlanRecalc", parameters);
            // Returns nothing (typeof(void)). Success is known only from completion without Error,
            // and the callback receives the non-generic InvokeOperation.
            return base.InvokeOperation("PlanRecalc", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanRecalc' operation.
        /// </summary>
        public InvokeOperation PlanRecalc(Nullable<int> planId, Nullable<int> taskId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("PlanRecalc", parameters);
            // Callback-free form of the recalculation call.
            return base.InvokeOperation("PlanRecalc", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'SetTaskToDoneStatus' operation.
        /// </summary>
        public InvokeOperation<int> SetTaskToDoneStatus(int taskId, Action<InvokeOperation<int>> callback, object userState) {
            // taskId is a plain int here, while several other task-id operations accept null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("SetTaskToDoneStatus", parameters);
            // EndSetTaskToDoneStatus returns an int, which appears as Value. Task entities already
            // in Tasks are not refreshed by this call; reload them to see server-side changes.
            return ((InvokeOperation<int>)(this.InvokeOperation<int>("SetTaskToDoneStatus", typeof(int), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'SetTaskToDoneStatus' operation.
        /// </summary>
        public InvokeOperation<int> SetTaskToDoneStatus(int taskId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("SetTaskToDoneStatus", parameters);
            // Callback-free form. Value is 0 until the call finishes.
            return ((InvokeOperation<int>)(base.InvokeOperation("SetTaskToDoneStatus", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this once per context, the first time it needs a container, and
            // keeps the result. Each context owns a separate container, and two contexts never
            // share loaded entities.
            return new TaskControlDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operation contracts for entity operations and invoke operations.
        /// </summary>
        [ServiceContract()]
        public interface ITaskControlDomainServiceContract {
            
            /// <summary>
            /// AsyncPattern pairs this Begin method with EndAllowTimeRegOnTask below.
            /// WebDomainClient reaches the pair by prefixing the operation name from
            /// AllowTimeRegOnTask with Begin and End. Action is the operation name appended to the
            /// contract's namespace path, and ReplyAction adds Response.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/AllowTimeRegOnTask", ReplyAction="http://tempuri.org/TaskControlDomainService/AllowTimeRegOnTaskResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/AllowTimeRegOnTaskDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAllowTimeRegOnTask(Nullable<int> taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method's return type decides the client result. This bool becomes
            /// InvokeOperation&lt;bool&gt;.Value.
            /// </summary>
            bool EndAllowTimeRegOnTask(System.IAsyncResult result);
            
            /// <summary>
            /// Server errors come back as the DomainServiceFault declared here, and the client
            /// reports them as the operation's Error. The fault Action adds DomainServiceFault to
            /// the operation's action.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/CloseReopenTicket", ReplyAction="http://tempuri.org/TaskControlDomainService/CloseReopenTicketResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/CloseReopenTicketDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCloseReopenTicket(Nullable<int> ticketId, Nullable<bool> close, bool autoAddComment, Nullable<int> ticketStatusId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns void, matching the typeof(void) that CloseReopenTicket passes to
            /// InvokeOperation.
            /// </summary>
            void EndCloseReopenTicket(System.IAsyncResult result);
            
            /// <summary>
            /// Parameter names and order must match the dictionary keys in ConvertTask2JobSP,
            /// because arguments are bound by those names.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/ConvertTask2JobSP", ReplyAction="http://tempuri.org/TaskControlDomainService/ConvertTask2JobSPResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/ConvertTask2JobSPDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTask2JobSP(int taskId, string jobName, int jobStatusId, int jobPmResourceId, int contactResId, System.DateTime closeDate, int pricelistId, bool isChargable, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Nullable&lt;int&gt; here is why the client methods declare
            /// InvokeOperation&lt;Nullable&lt;int&gt;&gt;.
            /// </summary>
            Nullable<int> EndConvertTask2JobSP(System.IAsyncResult result);
            
            /// <summary>
            /// The fault Action string is split into two literals. They join into one constant, so
            /// where the split falls has no effect on the action text.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TaskControlDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/ConvertTextBytesToUTF8DomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a byte array, which the client exposes as
            /// InvokeOperation&lt;byte[]&gt;.Value.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Takes the same byte[] argument as BeginConvertTextBytesToUTF8 under the same name
            /// 'data'.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TaskControlDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/ConvertTextBytesToUTF8StringDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a string, where the sibling operation returns bytes.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// WebGet sends this query as an HTTP GET, with the arguments in the URL. This fits the
            /// false side-effect flag that GetAllocatedResourcesQuery passes.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetAllocatedResources", ReplyAction="http://tempuri.org/TaskControlDomainService/GetAllocatedResourcesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetAllocatedResourcesDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAllocatedResources(int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Queries end in a QueryResult, not a bare list. It carries root and included
            /// entities, and included entities must be of types registered in the entity container.
            /// </summary>
            QueryResult<TaskResSimple> EndGetAllocatedResources(System.IAsyncResult result);
            
            /// <summary>
            /// No WebGet here, as for every invoke operation. The client marks these calls as
            /// having side effects.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TaskControlDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetBasicSettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A string result, exposed as GetBasicSetting's Value.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// The parameter is 'taskid' in lower case, which is the spelling
            /// GetChangeLogTaskDaySummaryViewsQuery uses as its key.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetChangeLogTaskDaySummaryViews", ReplyAction="http://tempuri.org/TaskControlDomainService/GetChangeLogTaskDaySummaryViewsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetChangeLogTaskDaySummaryViewsDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetChangeLogTaskDaySummaryViews(int taskid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult of day-summary rows, merged into the read-only set on load.
            /// </summary>
            QueryResult<TableChangeLogTaskViewDaySummary> EndGetChangeLogTaskDaySummaryViews(System.IAsyncResult result);
            
            /// <summary>
            /// Lower-case 'taskid' here as well. A rename must change this signature and the
            /// query's dictionary key together.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetChangeLogTaskViews", ReplyAction="http://tempuri.org/TaskControlDomainService/GetChangeLogTaskViewsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetChangeLogTaskViewsDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetChangeLogTaskViews(int taskid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The QueryResult entities land in TableChangeLogTaskViews.
            /// </summary>
            QueryResult<TableChangeLogTaskView> EndGetChangeLogTaskViews(System.IAsyncResult result);
            
            /// <summary>
            /// Parameter order compId, nameOrNumber, throwException matches GetCompanySetting's
            /// dictionary.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TaskControlDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetCompanySettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// String result for the company-scoped setting.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Accepts a null task id, matching the Nullable&lt;int&gt; parameter on the client
            /// method.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetCustomerNameBasedOnTaskId", ReplyAction="http://tempuri.org/TaskControlDomainService/GetCustomerNameBasedOnTaskIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetCustomerNameBasedOnTaskIdDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerNameBasedOnTaskId(Nullable<int> taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The customer name comes back as a plain string.
            /// </summary>
            string EndGetCustomerNameBasedOnTaskId(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a non-nullable job id.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetDefaultPriceListId", ReplyAction="http://tempuri.org/TaskControlDomainService/GetDefaultPriceListIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetDefaultPriceListIdDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDefaultPriceListId(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Nullable&lt;int&gt; result, so the client's Value can be null.
            /// </summary>
            Nullable<int> EndGetDefaultPriceListId(System.IAsyncResult result);
            
            /// <summary>
            /// No arguments apart from callback and state, which matches the null dictionary that
            /// GetEmpListBasicsQuery passes.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetEmpListBasics", ReplyAction="http://tempuri.org/TaskControlDomainService/GetEmpListBasicsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetEmpListBasicsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetEmpListBasics(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned employees fill the read-only EmpListBasics set.
            /// </summary>
            QueryResult<EmpListBasic> EndGetEmpListBasics(System.IAsyncResult result);

            /// <summary>
            /// GET query keyed by 'jobId'.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetJobContactList", ReplyAction="http://tempuri.org/TaskControlDomainService/GetJobContactListResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetJobContactListDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJobContactList(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contact rows come back in a QueryResult and collect across loads for different jobs.
            /// </summary>
            QueryResult<JobContactList> EndGetJobContactList(System.IAsyncResult result);
            
            /// <summary>
            /// Nullable task id in, nullable job id out, as the End method below shows.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetJobIdFromTaskId", ReplyAction="http://tempuri.org/TaskControlDomainService/GetJobIdFromTaskIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetJobIdFromTaskIdDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobIdFromTaskId(Nullable<int> taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Null is a valid return value and is passed through to the client unchanged.
            /// </summary>
            Nullable<int> EndGetJobIdFromTaskId(System.IAsyncResult result);
            
            /// <summary>
            /// Non-nullable job id in, for the status lookup.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetJobStatusId", ReplyAction="http://tempuri.org/TaskControlDomainService/GetJobStatusIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetJobStatusIdDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobStatusId(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A plain int result, so the client never sees null for this operation.
            /// </summary>
            int EndGetJobStatusId(System.IAsyncResult result);
            
            /// <summary>
            /// Parameter named 'messageID', matching the client dictionary key exactly.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TaskControlDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetMessageByIDDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The message text comes back as a string.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Two ints, messageID and lcid, in that order and under those names.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TaskControlDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetMessageByIDWithLcidDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// String result, like GetMessageByID.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless GET query.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetPriceList", ReplyAction="http://tempuri.org/TaskControlDomainService/GetPriceListResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetPriceListDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetPriceList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The price lists come back as a QueryResult and fill the read-only Pricelists set.
            /// </summary>
            QueryResult<Pricelist> EndGetPriceList(System.IAsyncResult result);
            
            /// <summary>
            /// Two int parameters, bound by the names resourceId and settingId.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TaskControlDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetResourceSettingDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting as a string.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The parameter is capitalized 'ResourceId', the only capitalized parameter name in
            /// this contract.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetResponsibleName", ReplyAction="http://tempuri.org/TaskControlDomainService/GetResponsibleNameResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetResponsibleNameDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResponsibleName(int ResourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the name as a string.
            /// </summary>
            string EndGetResponsibleName(System.IAsyncResult result);

            /// <summary>
            /// Parameterless GET query for task colours.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetSysTaskColor", ReplyAction="http://tempuri.org/TaskControlDomainService/GetSysTaskColorResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetSysTaskColorDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetSysTaskColor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The results fill SysTaskColors.
            /// </summary>
            QueryResult<SysTaskColor> EndGetSysTaskColor(System.IAsyncResult result);

            /// <summary>
            /// GET query with a nullable task id. The client method marks it non-composable.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetTask", ReplyAction="http://tempuri.org/TaskControlDomainService/GetTaskResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetTaskDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTask(Nullable<int> taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of Task entities. They merge into the editable Tasks set, and
            /// later changes to them can be submitted.
            /// </summary>
            QueryResult<Task> EndGetTask(System.IAsyncResult result);
            
            /// <summary>
            /// GET query keyed by 'taskId'.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetTaskResourceApprovalView", ReplyAction="http://tempuri.org/TaskControlDomainService/GetTaskResourceApprovalViewResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetTaskResourceApprovalViewDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTaskResourceApprovalView(int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The approval rows fill the read-only TaskResourceApprovalViews set.
            /// </summary>
            QueryResult<TaskResourceApprovalView> EndGetTaskResourceApprovalView(System.IAsyncResult result);
            
            /// <summary>
            /// Both parameters are nullable ints, matching PlanRecalc's dictionary.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/PlanRecalc", ReplyAction="http://tempuri.org/TaskControlDomainService/PlanRecalcResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/PlanRecalcDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanRecalc(Nullable<int> planId, Nullable<int> taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns void, so the client operation carries no Value.
            /// </summary>
            void EndPlanRecalc(System.IAsyncResult result);
            
            /// <summary>
            /// Non-nullable task id, as in the client method.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/SetTaskToDoneStatus", ReplyAction="http://tempuri.org/TaskControlDomainService/SetTaskToDoneStatusResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/SetTaskToDoneStatusDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetTaskToDoneStatus(int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int returned here is what SetTaskToDoneStatus exposes as Value.
            /// </summary>
            int EndSetTaskToDoneStatus(System.IAsyncResult result);
            
            /// <summary>
            /// No wrapper method in this class calls SubmitChanges directly. The base
            /// DomainContext.SubmitChanges gathers pending changes from the container's editable
            /// sets and sends them through this operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TaskControlDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/SubmitChangesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the processed change set entries, which the base class uses to merge
            /// server-side values back into the submitted entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implements the client sub-class of the DomainContext.EntityContainer that represents the container of entity sets returned by the TaskControlDomainService DomainService.
        /// </summary>
        internal sealed class TaskControlDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registers 19 entity types: 7 with Edit and 12 with None. Only 9 of them have a typed
            /// property on the context, and the rest are reached through
            /// EntityContainer.GetEntitySet. Load can only materialize types listed here, so a new
            /// entity type returned by the server needs its own CreateEntitySet line.
            /// </summary>
            public TaskControlDomainContextEntityContainer() {
                // Cust gets Edit but has no typed property on the context. Loaded customers can be
                // modified and submitted, but new ones cannot be added through the set.
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.Cust>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                // Registered with None, so the EmpListBasics property on the context returns a
                // read-only set.
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.EmpListBasic>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Job is editable and has no typed property. The flag allows changes to existing
                // entities only, not additions or removals.
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.Job>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.JobContactList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // JobPlan is editable like Job. Only Edit is granted, so adds and removes are
                // refused.
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.JobPlan>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.Pricelist>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Ress is registered read-only, with no typed property.
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.Ress>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // RessProjekter gets Edit, so its loaded entities can take part in SubmitChanges.
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.RessProjekter>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.SysTaskColor>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.TableChangeLogTaskView>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.TableChangeLogTaskViewDaySummary>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Tag and the following TagRef are read-only registrations with no typed property
                // on the context.
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.Tag>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.TagRef>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // The Task set is editable, which is why the Tasks property's entities can be
                // changed and submitted.
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.Task>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                // Task1 is a separate type from Task, with its own read-only set. Loading one
                // never fills the other.
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.Task1>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.TaskLink>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // TaskRe gets Edit and has no typed property. Its entities can be modified and
                // submitted.
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.TaskRe>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.TaskResourceApprovalView>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // TaskResSimple is the one editable type that GetAllocatedResourcesQuery fills
                // directly, so changes to allocated resources can go back through SubmitChanges.
                this.CreateEntitySet<WorkBook.Server.Services.TaskControl.TaskResSimple>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
            }
        }
    }
}
