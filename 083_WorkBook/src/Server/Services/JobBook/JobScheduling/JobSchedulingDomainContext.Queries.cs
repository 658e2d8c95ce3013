/*
 * Client-side proxy for a RIA Services domain service. Each method packs its arguments into a
 * name-to-value dictionary, checks them with ValidateMethod, and hands them to the DomainContext
 * base class. Query methods return an EntityQuery built by CreateQuery, which does nothing until
 * the caller loads it. Operation methods start a request at once through InvokeOperation and
 * return a handle that completes asynchronously. Most operations come in pairs: one takes a
 * completion callback and user state, and the other passes null for both, so the two bodies of a
 * pair must keep the same keys and types. The two Gantt methods only call a method on the TaskList
 * passed in.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    
    
    /// <summary>
    /// The 'JobSchedulingDomainContext' class.
    /// </summary>
    public sealed partial class JobSchedulingDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Gets the 'JobPhases' query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TaskPh> JobPhasesQuery(int planId) {
            // Each call builds a fresh dictionary, so a query built earlier keeps its own
            // parameter values. Keys must match the server query's parameter names exactly.
            // Dictionary.Add throws ArgumentException if the same key is added twice.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            // ValidateMethod looks up the method named JobPhasesQuery on this class and checks the
            // dictionary against it. A value that fails validation throws here, before any query
            // object exists, so the method name string must follow any rename of the method.
            this.ValidateMethod("JobPhasesQuery", parameters);
            // Nothing is sent yet; the returned EntityQuery runs only when it is passed to Load.
            // False marks the query as free of side effects. True keeps it composable, so callers
            // can append Where, OrderBy, Skip or Take before loading, and those operators travel
            // with the request.
            return base.CreateQuery<TaskPh>("JobPhases", parameters, false, true);
        }
        
        /// <summary>
        /// Gets the 'JobPlanBooking' query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobPlanResourceBookingView> JobPlanBookingQuery(int jobId, System.Nullable<System.DateTime> fromDate, System.Nullable<int> scope, System.Nullable<int> scopeId, bool allJobs) {
            // The three nullable arguments are boxed into the dictionary as they are. A null
            // fromDate, scope or scopeId is stored as a null value under its key rather than being
            // left out.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("scope", scope);
            parameters.Add("scopeId", scopeId);
            // allJobs is a plain bool, so it always carries true or false. Unlike the three
            // nullable filters above, it can never be sent as null.
            parameters.Add("allJobs", allJobs);
            // The client method name JobPlanBookingQuery is checked here, while the next line uses
            // JobPlanBooking, the server query name. Both strings must be kept in step when
            // renaming either side.
            this.ValidateMethod("JobPlanBookingQuery", parameters);
            // For example, JobPlanBookingQuery(7, null, null, null, true) still sends all five
            // keys: jobId 7, three null values and allJobs true.
            return base.CreateQuery<JobPlanResourceBookingView>("JobPlanBooking", parameters, false, true);
        }
        
        /// <summary>
        /// Gets the 'JobPlans' query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobPlan> JobPlansQuery(int jobId) {
            // jobId is a plain int, so 0 or a negative value goes through unchanged. This side
            // does no range check beyond what ValidateMethod applies.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobPlansQuery", parameters);
            // The elements are typed as JobPlan by the generic argument, and the string JobPlans
            // picks the server query. The two are bound separately, so changing one does not
            // change the other.
            return base.CreateQuery<JobPlan>("JobPlans", parameters, false, true);
        }
        
        /// <summary>
        /// Gets the 'JobTaskResources' query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TaskResEx> JobTaskResourcesQuery(int taskId) {
            // Only taskId is sent; any further narrowing of the TaskResEx rows is done by
            // composing on the returned query before Load.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("JobTaskResourcesQuery", parameters);
            // Because the query is composable, a caller can write
            // JobTaskResourcesQuery(id).Take(10), and the Take is applied with the request rather
            // than after the rows arrive.
            return base.CreateQuery<TaskResEx>("JobTaskResources", parameters, false, true);
        }
        
        /// <summary>
        /// Gets the 'JobTasks' query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Task> JobTasksQuery(int planId, bool hideLow, bool hideCompleted) {
            // The three keys are added in the order the signature declares them. Binding to server
            // parameters is by name, not by position.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("hideLow", hideLow);
            parameters.Add("hideCompleted", hideCompleted);
            // ValidateMethod checks all three entries together. One failing value stops the call
            // before a query object is built.
            this.ValidateMethod("JobTasksQuery", parameters);
            // hideLow and hideCompleted always carry a value. A query such as JobTasksQuery(3,
            // false, false) still sends both flags, as false.
            return base.CreateQuery<Task>("JobTasks", parameters, false, true);
        }
        
        /// <summary>
        /// Gets the 'ScopeList' query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.BusinessLogic.PickList> ScopeListQuery(int id) {
            // The single key is named id, so the server query must take a parameter with exactly
            // that name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("ScopeListQuery", parameters);
            // The element type comes from WorkBook.Server.BusinessLogic rather than this
            // namespace. Loaded rows are therefore of that PickList class.
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("ScopeList", parameters, false, true);
        }
        
        /// <summary>
        /// Gets the 'TableChangeLogTaskResView' query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TableChangeLogTaskResView> TableChangeLogTaskResViewQuery(int taskResId) {
            // taskResId is the only filter the server receives by name. Paging or sorting can
            // still be composed on the result before Load.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            this.ValidateMethod("TableChangeLogTaskResViewQuery", parameters);
            // The server query name, the element type and the client method name here share the
            // same stem. Only the first string argument selects the server query.
            return base.CreateQuery<TableChangeLogTaskResView>("TableChangeLogTaskResView", parameters, false, true);
        }
        
        /// <summary>
        /// Gets the 'TaskJournal' query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TaskJournalNoteView> TaskJournalQuery(int taskId) {
            // Only taskId is sent. It is a plain int, so 0 is passed on as 0.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("TaskJournalQuery", parameters);
            // The server query is named TaskJournal while the loaded elements are
            // TaskJournalNoteView. The string picks the query, and the generic argument fixes the
            // entity type.
            return base.CreateQuery<TaskJournalNoteView>("TaskJournal", parameters, false, true);
        }
        
        /// <summary>
        /// Gets the 'TaskResBookingApprovalView' query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TaskResBookingApprovalView> TaskResBookingApprovalViewQuery(bool showAllEmployees) {
            // The one flag, showAllEmployees, is always sent as true or false. No other filter is
            // passed, so any narrowing beyond it is done by composing on the returned query.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("showAllEmployees", showAllEmployees);
            this.ValidateMethod("TaskResBookingApprovalViewQuery", parameters);
            // Like every query in this class, it is built with no side effects and is composable,
            // and nothing is sent until it is loaded.
            return base.CreateQuery<TaskResBookingApprovalView>("TaskResBookingApprovalView", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GanttInsertTask' method of the specified <see cref="TaskList"/> entity.
        /// </summary>
        public void GanttInsertTask(TaskList taskList) {
            // Passes straight through to the entity's own method of the same name. No dictionary,
            // ValidateMethod or InvokeOperation step is used here, and a null taskList throws
            // NullReferenceException.
            taskList.GanttInsertTask();
        }
        
        /// <summary>
        /// Invokes the 'GanttDeleteTask' method of the specified <see cref="TaskList"/> entity.
        /// </summary>
        public void GanttDeleteTask(TaskList taskList) {
            // Same pass-through shape as GanttInsertTask, with the same NullReferenceException on
            // a null taskList.
            taskList.GanttDeleteTask();
        }
        
        /// <summary>
        /// Gets the 'AddTaskJournal' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> AddTaskJournal(TaskJournalNoteView journal, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // This overload takes a callback and userState. The callback runs when the request
            // completes, and userState comes back on the operation's UserState, so one handler can
            // tell several calls apart.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journal", journal);
            this.ValidateMethod("AddTaskJournal", parameters);
            // InvokeOperation sends the request now, and true marks it as having side effects. The
            // base method returns a non-generic InvokeOperation, so typeof(int) and the cast
            // target must change together or the cast fails at run time.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("AddTaskJournal", typeof(int), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'AddTaskJournal' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> AddTaskJournal(TaskJournalNoteView journal) {
            // This overload is identical to the one above apart from the callback and userState.
            // Both must build the same keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("journal", journal);
            this.ValidateMethod("AddTaskJournal", parameters);
            // With a null callback and userState, the caller watches the returned operation's
            // Completed event or IsComplete, then reads Value or checks HasError.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("AddTaskJournal", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            // data goes into the dictionary as the array reference passed in. A null array is
            // stored as a null value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The result type is byte[], so the completed operation's Value holds bytes.
            // ConvertTextBytesToUTF8String takes the same input and returns a string instead.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload is identical to the callback form above, with null callback and user
            // state.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The typeof(byte[]) argument and the cast must name the same type, as in the other
            // overload.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // This overload takes the same single data key as ConvertTextBytesToUTF8 but asks a
            // different server operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // typeof(string) makes Value a string once the operation completes. Before completion
            // Value holds no result, so read it only after IsComplete.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // This overload has no callback, so the caller watches the returned operation for
            // completion.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Null callback and userState are the only difference from the overload above.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'GetBasicSetting' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // nameOrNumber is a string and may be null; it is stored as given.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only passed through to the server as a plain flag. Nothing here
            // acts on it, and any server error shows up on the operation's HasError and Error once
            // it completes.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Result type string. The cast and typeof must stay the same type.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'GetBasicSetting' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // This overload matches the callback form above key for key, with no callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Null callback and userState. Completion is watched on the returned operation.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'GetCompanySetting' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // compId is added ahead of the same nameOrNumber and throwException pair used by
            // GetBasicSetting. The keys bind by name, so their order here does not matter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // For example, GetCompanySetting(2, "X", false, cb, null) sends three keys and later
            // invokes cb with the completed operation.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'GetCompanySetting' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // This overload has the same three keys as the callback form above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Null callback and userState are the only difference from the overload above.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'GetMessageByID' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // messageID is a plain int, so any value, including 0, is sent unchanged.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The string result arrives in Value after completion.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'GetMessageByID' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            // This overload matches the callback form key for key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // No callback is passed, so the caller waits on the returned operation.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // lcid is passed through as a plain int with no check on this side.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This is a separate server operation from GetMessageByID, named
            // GetMessageByIDWithLcid. The name string, not the overload, selects it.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Same two keys as the callback form above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Null callback and userState.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'GetNewTaskUserStartAndEndDate' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<System.Nullable<System.DateTime>>> GetNewTaskUserStartAndEndDate(System.Nullable<int> resId, System.Nullable<int> bookingLevel, System.Nullable<decimal> hours, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<System.Nullable<System.DateTime>>>> callback, object userState) {
            // All five arguments are nullable, so any mix of nulls is accepted here. Each one is
            // still sent under its key with a null value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("bookingLevel", bookingLevel);
            parameters.Add("hours", hours);
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            // ValidateMethod checks all five entries against this method's declaration before the
            // request starts.
            this.ValidateMethod("GetNewTaskUserStartAndEndDate", parameters);
            // The result type is a sequence of nullable dates. The full generic type appears both
            // in typeof and in the cast, and the two must stay identical.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<System.Nullable<System.DateTime>>>)(this.InvokeOperation("GetNewTaskUserStartAndEndDate", typeof(System.Collections.Generic.IEnumerable<System.Nullable<System.DateTime>>), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'GetNewTaskUserStartAndEndDate' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<System.Nullable<System.DateTime>>> GetNewTaskUserStartAndEndDate(System.Nullable<int> resId, System.Nullable<int> bookingLevel, System.Nullable<decimal> hours, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate) {
            // Same five keys as the callback overload. hours is a nullable decimal, so fractional
            // values such as 7.5 pass through unchanged.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("bookingLevel", bookingLevel);
            parameters.Add("hours", hours);
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            this.ValidateMethod("GetNewTaskUserStartAndEndDate", parameters);
            // Null callback and userState. Completion is watched on the returned operation.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<System.Nullable<System.DateTime>>>)(this.InvokeOperation("GetNewTaskUserStartAndEndDate", typeof(System.Collections.Generic.IEnumerable<System.Nullable<System.DateTime>>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'GetResCapProfile' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<System.DateTime>> GetResCapProfile(int resId, System.Nullable<System.DateTime> date, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<System.DateTime>>> callback, object userState) {
            // resId is required as a plain int, while date may be null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("date", date);
            this.ValidateMethod("GetResCapProfile", parameters);
            // The result is a single nullable DateTime, so a completed operation's Value can be
            // null and readers must check HasValue.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<System.DateTime>>)(this.InvokeOperation("GetResCapProfile", typeof(System.Nullable<System.DateTime>), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'GetResCapProfile' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<System.DateTime>> GetResCapProfile(int resId, System.Nullable<System.DateTime> date) {
            // Same two keys as the callback form.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("date", date);
            this.ValidateMethod("GetResCapProfile", parameters);
            // Null callback and userState.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<System.DateTime>>)(this.InvokeOperation("GetResCapProfile", typeof(System.Nullable<System.DateTime>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'GetResourceCapacity' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<GetPlanResourceCapacityDataResult> GetResourceCapacity(int planId, int resId, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to, System.Nullable<int> bookingLevel, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<GetPlanResourceCapacityDataResult>> callback, object userState) {
            // planId and resId are plain ints, while from, to and bookingLevel are nullable.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("resId", resId);
            parameters.Add("from", from);
            parameters.Add("to", to);
            // For example, GetResourceCapacity(5, 12, null, null, 1) still sends five keys: two of
            // them null and bookingLevel 1.
            parameters.Add("bookingLevel", bookingLevel);
            this.ValidateMethod("GetResourceCapacity", parameters);
            // The result is a single GetPlanResourceCapacityDataResult object, read from Value
            // after completion. typeof and the cast must name that same type.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<GetPlanResourceCapacityDataResult>)(this.InvokeOperation("GetResourceCapacity", typeof(GetPlanResourceCapacityDataResult), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'GetResourceCapacity' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<GetPlanResourceCapacityDataResult> GetResourceCapacity(int planId, int resId, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to, System.Nullable<int> bookingLevel) {
            // This overload has the same five keys as the callback form above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("resId", resId);
            parameters.Add("from", from);
            parameters.Add("to", to);
            parameters.Add("bookingLevel", bookingLevel);
            this.ValidateMethod("GetResourceCapacity", parameters);
            // Null callback and userState.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<GetPlanResourceCapacityDataResult>)(this.InvokeOperation("GetResourceCapacity", typeof(GetPlanResourceCapacityDataResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'GetResourceSetting' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Both identifiers are plain ints and are passed through without a range check on this
            // side.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The string result is read from Value once the operation completes.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'GetResourceSetting' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Same two keys as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Null callback and userState.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'GetTask' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<Task> GetTask(int taskId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<Task>> callback, object userState) {
            // The Task comes back as the operation's Value, not through an EntityQuery. Unlike
            // JobTasksQuery, there is no Load step and no composing.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetTask", parameters);
            // typeof(Task) and the InvokeOperation<Task> cast must stay in step.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<Task>)(this.InvokeOperation("GetTask", typeof(Task), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'GetTask' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<Task> GetTask(int taskId) {
            // Same single taskId key as the callback form.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetTask", parameters);
            // Null callback and userState.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<Task>)(this.InvokeOperation("GetTask", typeof(Task), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'JobTemplateListUpdate' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobTemplateListUpdate(int planId, string title, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // title is a string and is stored as given, null included.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("title", title);
            this.ValidateMethod("JobTemplateListUpdate", parameters);
            // The int result is read from Value once the operation completes.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("JobTemplateListUpdate", typeof(int), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'JobTemplateListUpdate' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobTemplateListUpdate(int planId, string title) {
            // Same planId and title keys as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("title", title);
            this.ValidateMethod("JobTemplateListUpdate", parameters);
            // Null callback and userState.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("JobTemplateListUpdate", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'MultiTaskMove' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> MultiTaskMove(System.Nullable<int> planId, System.Nullable<int> moveMethod, System.Nullable<int> moveDays, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // All three arguments are nullable ints. MultiTaskMove(null, null, null) is accepted
            // here and sends three null values.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("moveMethod", moveMethod);
            parameters.Add("moveDays", moveDays);
            this.ValidateMethod("MultiTaskMove", parameters);
            // The int result is read from Value after completion, and true marks the call as
            // having side effects.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("MultiTaskMove", typeof(int), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'MultiTaskMove' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> MultiTaskMove(System.Nullable<int> planId, System.Nullable<int> moveMethod, System.Nullable<int> moveDays) {
            // Same three keys as the callback form.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("moveMethod", moveMethod);
            parameters.Add("moveDays", moveDays);
            this.ValidateMethod("MultiTaskMove", parameters);
            // Null callback and userState.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("MultiTaskMove", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'PhaseCreateNew' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> PhaseCreateNew(TaskPh entry, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // A whole TaskPh object is sent as the single parameter named entry, rather than as
            // separate fields.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entry", entry);
            this.ValidateMethod("PhaseCreateNew", parameters);
            // The int result is read from Value after completion.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("PhaseCreateNew", typeof(int), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Gets the 'PhaseCreateNew' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> PhaseCreateNew(TaskPh entry) {
            // Same entry key as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entry", entry);
            this.ValidateMethod("PhaseCreateNew", parameters);
            // Null callback and userState.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("PhaseCreateNew", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'PhaseDelete' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation PhaseDelete(int phsNo, int planId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // phsNo and planId are both plain ints and go through unchanged.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("phsNo", phsNo);
            parameters.Add("planId", planId);
            this.ValidateMethod("PhaseDelete", parameters);
            // typeof(void) gives an operation with no value, so there is no cast and callers check
            // only HasError and Error on completion.
            return this.InvokeOperation("PhaseDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Gets the 'PhaseDelete' operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation PhaseDelete(int phsNo, int planId) {
            // Same two keys as the callback form.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("phsNo", phsNo);
            parameters.Add("planId", planId);
            this.ValidateMethod("PhaseDelete", parameters);
            // Null callback and userState. The returned non-generic operation carries no result
            // value.
            return this.InvokeOperation("PhaseDelete", typeof(void), parameters, true, null, null);
        }
    }
}
