/*
 * Gives client code typed access to the scheduling domain service: read queries, which are loaded
 * into local entity sets, and invoke operations, which return a single value or nothing. Every
 * public method packs its arguments into a name-to-value dictionary, checks them with
 * ValidateMethod against the method's own name, and passes them to the base DomainContext, which
 * sends them through the channel described by the nested contract interface. Queries only describe
 * a request; nothing is sent until the returned EntityQuery is passed to Load. Loaded entities
 * land in the entity sets that the nested container registers. All of those sets are created with
 * no client-side add, edit or delete, so changes reach the server only through the invoke
 * operations.
 */
namespace WorkBook.Server.Services.SchedulingBook {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;

    /// <summary>
    /// DomainContext used to access the SchedulingBookDomainService (not in the first commit: written in the form of the
    /// client's other domain contexts from the service's queries and operations, SchedulingBookDomainService.cs).
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    public sealed class SchedulingBookDomainContext : DomainContext {

        /// <summary>
        /// Points the context at the service by a relative address, so the client finds the
        /// endpoint wherever the application is hosted. The generic argument is the contract
        /// interface declared below, which WebDomainClient uses to build the channel. Renaming the
        /// service's endpoint file would require changing this string as well.
        /// </summary>
        public SchedulingBookDomainContext() 
            : this(new WebDomainClient<ISchedulingBookDomainServiceContract>(new System.Uri("WorkBook-Server-Services-SchedulingBook-SchedulingBookDomainService.svc", System.UriKind.Relative))) {
        }

        /// <summary>
        /// Lets the caller give an absolute or custom address for the same contract, for example
        /// when the service lives on another host than the client application.
        /// </summary>
        public SchedulingBookDomainContext(System.Uri serviceUri) 
            : this(new WebDomainClient<ISchedulingBookDomainServiceContract>(serviceUri)) {
        }

        /// <summary>
        /// The other two constructors delegate here, so this is the only place the base class
        /// receives its DomainClient. Passing a different DomainClient lets callers run the context
        /// against any transport that honours the same operation names.
        /// </summary>
        public SchedulingBookDomainContext(DomainClient domainClient)
            : base(domainClient) {
        }

        /// <summary>
        /// Every entity-set property reads from the container built in CreateEntityContainer.
        /// Results of CapacityStatusGraphDataQuery accumulate here after each Load.
        /// </summary>
        public EntitySet<CapacityStatusGraphDataResult> CapacityStatusGraphDataResults {
            get {
                // GetEntitySet finds the set by entity type, so each type exposed by a property
                // must also be registered in the container's constructor, or this getter fails at
                // runtime.
                return base.EntityContainer.GetEntitySet<CapacityStatusGraphDataResult>();
            }
        }

        public EntitySet<AppMenuTreeListResult> AppMenuTreeListResults {
            get {
                return base.EntityContainer.GetEntitySet<AppMenuTreeListResult>();
            }
        }

        /// <summary>
        /// CompHoli entities arrive through GetOffDayListQuery, the only query in this context that
        /// returns this type.
        /// </summary>
        public EntitySet<CompHoli> CompHolis {
            get {
                return base.EntityContainer.GetEntitySet<CompHoli>();
            }
        }

        /// <summary>
        /// Three queries return Ress entities (GetResourceQuery, GetResourceByRessIDQuery and
        /// GetRessQuery), and they all share this one set. An entity loaded twice with the same key
        /// is merged into the existing instance instead of being added again.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }

        /// <summary>
        /// Filled by GetResourceTaskListQuery.
        /// </summary>
        public EntitySet<ResourceTaskList> ResourceTaskLists {
            get {
                return base.EntityContainer.GetEntitySet<ResourceTaskList>();
            }
        }

        /// <summary>
        /// Filled by GetScheduleJobList4WeekEmployeeTaskQuery.
        /// </summary>
        public EntitySet<ScheduleJobList4WeekEmployeeTask> ScheduleJobList4WeekEmployeeTasks {
            get {
                return base.EntityContainer.GetEntitySet<ScheduleJobList4WeekEmployeeTask>();
            }
        }

        /// <summary>
        /// Filled by the parameterless GetScheduleJobList4WeekFilterTreeResultQuery.
        /// </summary>
        public EntitySet<ScheduleJobList4WeekFilterTree> ScheduleJobList4WeekFilterTrees {
            get {
                return base.EntityContainer.GetEntitySet<ScheduleJobList4WeekFilterTree>();
            }
        }

        /// <summary>
        /// Filled by GetScheduleJobList4WeekTaskQuery.
        /// </summary>
        public EntitySet<ScheduleJobList4WeekTask> ScheduleJobList4WeekTasks {
            get {
                return base.EntityContainer.GetEntitySet<ScheduleJobList4WeekTask>();
            }
        }

        /// <summary>
        /// Filled by GetScheduleJobList4WeekTaskDetailQuery. The type name keeps its Get prefix
        /// because the property and the container must name the same type.
        /// </summary>
        public EntitySet<GetScheduleJobList4WeekTaskDetailResult> GetScheduleJobList4WeekTaskDetailResults {
            get {
                return base.EntityContainer.GetEntitySet<GetScheduleJobList4WeekTaskDetailResult>();
            }
        }

        /// <summary>
        /// Filled by GetScheduleWeekListFilterTreeQuery.
        /// </summary>
        public EntitySet<ScheduleWeekListFilterTreeView> ScheduleWeekListFilterTreeViews {
            get {
                return base.EntityContainer.GetEntitySet<ScheduleWeekListFilterTreeView>();
            }
        }

        /// <summary>
        /// Filled by GetScheduleWeekListResourcesQuery.
        /// </summary>
        public EntitySet<ScheduleWeekListResourcesResult> ScheduleWeekListResourcesResults {
            get {
                return base.EntityContainer.GetEntitySet<ScheduleWeekListResourcesResult>();
            }
        }

        /// <summary>
        /// Filled by GetScheduleWeekListResourceTaskListQuery.
        /// </summary>
        public EntitySet<ScheduleWeekListResourceTaskListResult> ScheduleWeekListResourceTaskListResults {
            get {
                return base.EntityContainer.GetEntitySet<ScheduleWeekListResourceTaskListResult>();
            }
        }

        /// <summary>
        /// Filled by GetScheduleWeekListResourceses_New4WeekQuery, which differs from the resources
        /// query above only by its extra weeks argument.
        /// </summary>
        public EntitySet<ScheduleWeekListResources_New4WeekResult> ScheduleWeekListResources_New4WeekResults {
            get {
                return base.EntityContainer.GetEntitySet<ScheduleWeekListResources_New4WeekResult>();
            }
        }

        /// <summary>
        /// GetTaskQuery and GetTaskByTaskResIDQuery both load into this single Task set, so a task
        /// returned by both is held once.
        /// </summary>
        public EntitySet<Task> Tasks {
            get {
                return base.EntityContainer.GetEntitySet<Task>();
            }
        }

        /// <summary>
        /// Filled by GetTaskResviewQuery.
        /// </summary>
        public EntitySet<TaskResView> TaskResViews {
            get {
                return base.EntityContainer.GetEntitySet<TaskResView>();
            }
        }

        /// <summary>
        /// Filled by GetTodoWeekViewQuery.
        /// </summary>
        public EntitySet<TodoWeekViewResult> TodoWeekViewResults {
            get {
                return base.EntityContainer.GetEntitySet<TodoWeekViewResult>();
            }
        }

        /// <summary>
        /// Filled by GetTodoWeekViewDetailByResIdQuery.
        /// </summary>
        public EntitySet<TodoWeekViewResDetailResult> TodoWeekViewResDetailResults {
            get {
                return base.EntityContainer.GetEntitySet<TodoWeekViewResDetailResult>();
            }
        }

        /// <summary>
        /// Only describes the request; the data arrives when the returned query is given to Load,
        /// and the rows then appear in CapacityStatusGraphDataResults. All seven arguments are
        /// nullable, and a null value is still sent under its key.
        /// </summary>
        public EntityQuery<CapacityStatusGraphDataResult> CapacityStatusGraphDataQuery(System.Nullable<int> scope, System.Nullable<int> ScopeRefId, System.Nullable<int> summaryType, System.Nullable<DateTime> fromdate, System.Nullable<DateTime> Todate, System.Nullable<bool> IncludeExternal, System.Nullable<int> BookingLevel) {
            // Keys must match the parameter names of BeginCapacityStatusGraphData exactly,
            // including the mixed casing ("ScopeRefId", "Todate", "IncludeExternal"). A key that
            // does not match would not bind to the service parameter. Adding the same key twice
            // throws, so each name appears once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("scope", scope);
            parameters.Add("ScopeRefId", ScopeRefId);
            parameters.Add("summaryType", summaryType);
            parameters.Add("fromdate", fromdate);
            parameters.Add("Todate", Todate);
            parameters.Add("IncludeExternal", IncludeExternal);
            parameters.Add("BookingLevel", BookingLevel);
            // The string is the name of this public method, not the service operation. Validation
            // looks that method up and checks the dictionary against its parameters, so the string
            // has to follow the method if the method is renamed.
            this.ValidateMethod("CapacityStatusGraphDataQuery", parameters);
            // The service operation name drops the Query suffix. The third argument marks the
            // query as free of side effects, which matches the WebGet attribute on its contract
            // method. The fourth allows LINQ operators such as Where or Take to be added before
            // Load.
            return base.CreateQuery<CapacityStatusGraphDataResult>("CapacityStatusGraphData", parameters, false, true);
        }

        /// <summary>
        /// Wraps the single int menuId. The resulting AppMenuTreeListResult rows go to
        /// AppMenuTreeListResults.
        /// </summary>
        public EntityQuery<AppMenuTreeListResult> GetMenuTreeListQuery(int menuId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("menuId", menuId);
            this.ValidateMethod("GetMenuTreeListQuery", parameters);
            return base.CreateQuery<AppMenuTreeListResult>("GetMenuTreeList", parameters, false, true);
        }

        /// <summary>
        /// Although the entity type is CompHoli, the operation is called GetOffDayList and takes
        /// only a job id.
        /// </summary>
        public EntityQuery<CompHoli> GetOffDayListQuery(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetOffDayListQuery", parameters);
            return base.CreateQuery<CompHoli>("GetOffDayList", parameters, false, true);
        }

        /// <summary>
        /// Returns Ress entities and can be composed, unlike GetResourceByRessIDQuery below, which
        /// sends the same single resId.
        /// </summary>
        public EntityQuery<Ress> GetResourceQuery(int resId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resId", resId);
            this.ValidateMethod("GetResourceQuery", parameters);
            return base.CreateQuery<Ress>("GetResource", parameters, false, true);
        }

        /// <summary>
        /// Same parameter and entity type as GetResourceQuery, but it calls a different service
        /// operation.
        /// </summary>
        public EntityQuery<Ress> GetResourceByRessIDQuery(int resId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resId", resId);
            this.ValidateMethod("GetResourceByRessIDQuery", parameters);
            // The last argument is false, so this query cannot be composed: LINQ operators cannot
            // be layered onto it and it must be loaded as it stands.
            return base.CreateQuery<Ress>("GetResourceByRessID", parameters, false, false);
        }

        /// <summary>
        /// guidCode is passed as a string; a null value is still sent under its key.
        /// </summary>
        public EntityQuery<ResourceTaskList> GetResourceTaskListQuery(string guidCode) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("guidCode", guidCode);
            this.ValidateMethod("GetResourceTaskListQuery", parameters);
            return base.CreateQuery<ResourceTaskList>("GetResourceTaskList", parameters, false, true);
        }

        /// <summary>
        /// A parameterless query passes null instead of an empty dictionary, both to validation and
        /// to CreateQuery.
        /// </summary>
        public EntityQuery<Ress> GetRessQuery() {
            this.ValidateMethod("GetRessQuery", null);
            return base.CreateQuery<Ress>("GetRess", null, false, true);
        }

        /// <summary>
        /// For example, fromDate set and jobId and resourceId both null produces a three-entry
        /// dictionary, two of whose values are null. The server receives all three names.
        /// </summary>
        public EntityQuery<ScheduleJobList4WeekEmployeeTask> GetScheduleJobList4WeekEmployeeTaskQuery(System.Nullable<DateTime> fromDate, System.Nullable<int> jobId, System.Nullable<int> resourceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fromDate", fromDate);
            parameters.Add("jobId", jobId);
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetScheduleJobList4WeekEmployeeTaskQuery", parameters);
            return base.CreateQuery<ScheduleJobList4WeekEmployeeTask>("GetScheduleJobList4WeekEmployeeTask", parameters, false, true);
        }

        /// <summary>
        /// Like GetRessQuery, this takes no arguments and loads ScheduleJobList4WeekFilterTree
        /// rows. Its operation name ends in "Result" because it must match the contract's
        /// BeginGetScheduleJobList4WeekFilterTreeResult.
        /// </summary>
        public EntityQuery<ScheduleJobList4WeekFilterTree> GetScheduleJobList4WeekFilterTreeResultQuery() {
            this.ValidateMethod("GetScheduleJobList4WeekFilterTreeResultQuery", null);
            return base.CreateQuery<ScheduleJobList4WeekFilterTree>("GetScheduleJobList4WeekFilterTreeResult", null, false, true);
        }

        /// <summary>
        /// Sends five nullable filters: the refType/refId/refSubId triple, a start date and a job
        /// status. The dictionary order follows the contract signature.
        /// </summary>
        public EntityQuery<ScheduleJobList4WeekTask> GetScheduleJobList4WeekTaskQuery(System.Nullable<int> refType, System.Nullable<int> refId, System.Nullable<int> refSubId, System.Nullable<DateTime> fromDate, System.Nullable<int> jobStatusId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("refSubId", refSubId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("jobStatusId", jobStatusId);
            this.ValidateMethod("GetScheduleJobList4WeekTaskQuery", parameters);
            return base.CreateQuery<ScheduleJobList4WeekTask>("GetScheduleJobList4WeekTask", parameters, false, true);
        }

        /// <summary>
        /// Extends the task query's filter with a jobId and an applyRefFilter flag. Both the flag
        /// and the ref triple are sent even when null, and the server decides how a null flag is
        /// treated.
        /// </summary>
        public EntityQuery<GetScheduleJobList4WeekTaskDetailResult> GetScheduleJobList4WeekTaskDetailQuery(System.Nullable<DateTime> fromDate, System.Nullable<int> jobId, System.Nullable<bool> applyRefFilter, System.Nullable<int> refType, System.Nullable<int> refId, System.Nullable<int> refSubId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fromDate", fromDate);
            parameters.Add("jobId", jobId);
            parameters.Add("applyRefFilter", applyRefFilter);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("refSubId", refSubId);
            this.ValidateMethod("GetScheduleJobList4WeekTaskDetailQuery", parameters);
            return base.CreateQuery<GetScheduleJobList4WeekTaskDetailResult>("GetScheduleJobList4WeekTaskDetail", parameters, false, true);
        }

        /// <summary>
        /// Parameterless, so validation and the request carry null parameters.
        /// </summary>
        public EntityQuery<ScheduleWeekListFilterTreeView> GetScheduleWeekListFilterTreeQuery() {
            this.ValidateMethod("GetScheduleWeekListFilterTreeQuery", null);
            return base.CreateQuery<ScheduleWeekListFilterTreeView>("GetScheduleWeekListFilterTree", null, false, true);
        }

        /// <summary>
        /// Four nullable filters. showContacts is a nullable bool, so a caller can send true, false
        /// or no value at all.
        /// </summary>
        public EntityQuery<ScheduleWeekListResourcesResult> GetScheduleWeekListResourcesQuery(System.Nullable<DateTime> fromDate, System.Nullable<int> scope, System.Nullable<int> scopeRefId, System.Nullable<bool> showContacts) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fromDate", fromDate);
            parameters.Add("scope", scope);
            parameters.Add("scopeRefId", scopeRefId);
            parameters.Add("showContacts", showContacts);
            this.ValidateMethod("GetScheduleWeekListResourcesQuery", parameters);
            return base.CreateQuery<ScheduleWeekListResourcesResult>("GetScheduleWeekListResources", parameters, false, true);
        }

        /// <summary>
        /// Unlike the resources query, this takes both a fromDate and a toDate, plus a single
        /// resourceId.
        /// </summary>
        public EntityQuery<ScheduleWeekListResourceTaskListResult> GetScheduleWeekListResourceTaskListQuery(System.Nullable<int> resourceId, System.Nullable<DateTime> fromDate, System.Nullable<DateTime> toDate, System.Nullable<int> scope) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("scope", scope);
            this.ValidateMethod("GetScheduleWeekListResourceTaskListQuery", parameters);
            return base.CreateQuery<ScheduleWeekListResourceTaskListResult>("GetScheduleWeekListResourceTaskList", parameters, false, true);
        }

        /// <summary>
        /// The operation name "GetScheduleWeekListResourceses_New4Week" must stay spelled exactly
        /// as the contract's Begin method. Calling with (date, 1, 5, true, 4) yields five keys, the
        /// last being weeks with value 4.
        /// </summary>
        public EntityQuery<ScheduleWeekListResources_New4WeekResult> GetScheduleWeekListResourceses_New4WeekQuery(System.Nullable<DateTime> fromDate, System.Nullable<int> scope, System.Nullable<int> scopeRefId, System.Nullable<bool> showContacts, System.Nullable<int> weeks) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fromDate", fromDate);
            parameters.Add("scope", scope);
            parameters.Add("scopeRefId", scopeRefId);
            parameters.Add("showContacts", showContacts);
            parameters.Add("weeks", weeks);
            this.ValidateMethod("GetScheduleWeekListResourceses_New4WeekQuery", parameters);
            return base.CreateQuery<ScheduleWeekListResources_New4WeekResult>("GetScheduleWeekListResourceses_New4Week", parameters, false, true);
        }

        /// <summary>
        /// count is a plain int, so it is always sent with a value; 0 is sent as 0, not omitted.
        /// </summary>
        public EntityQuery<Task> GetTaskQuery(int count) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("count", count);
            this.ValidateMethod("GetTaskQuery", parameters);
            return base.CreateQuery<Task>("GetTask", parameters, false, true);
        }

        /// <summary>
        /// The second non-composable query in this context: it loads Task entities by a
        /// task-resource id and cannot take added LINQ operators.
        /// </summary>
        public EntityQuery<Task> GetTaskByTaskResIDQuery(int taskResId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            this.ValidateMethod("GetTaskByTaskResIDQuery", parameters);
            // isComposable false here too, matching GetResourceByRessIDQuery's setting.
            return base.CreateQuery<Task>("GetTaskByTaskResID", parameters, false, false);
        }

        /// <summary>
        /// The operation name uses a lower-case "view" ("GetTaskResview") while the entity type is
        /// TaskResView. The string must match the contract method, not the type.
        /// </summary>
        public EntityQuery<TaskResView> GetTaskResviewQuery(int taskResId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            this.ValidateMethod("GetTaskResviewQuery", parameters);
            return base.CreateQuery<TaskResView>("GetTaskResview", parameters, false, true);
        }

        /// <summary>
        /// The week start is passed as a string rather than a DateTime, so its format is decided by
        /// the server. The two level ids may be null.
        /// </summary>
        public EntityQuery<TodoWeekViewResult> GetTodoWeekViewQuery(string startDateOfCurrentWeek, System.Nullable<int> level_1_ID, System.Nullable<int> level_2_ID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("startDateOfCurrentWeek", startDateOfCurrentWeek);
            parameters.Add("level_1_ID", level_1_ID);
            parameters.Add("level_2_ID", level_2_ID);
            this.ValidateMethod("GetTodoWeekViewQuery", parameters);
            return base.CreateQuery<TodoWeekViewResult>("GetTodoWeekView", parameters, false, true);
        }

        /// <summary>
        /// The date also travels as a string (dateStr) here, alongside two nullable ids.
        /// </summary>
        public EntityQuery<TodoWeekViewResDetailResult> GetTodoWeekViewDetailByResIdQuery(System.Nullable<int> scopeID, string dateStr, System.Nullable<int> resId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("scopeID", scopeID);
            parameters.Add("dateStr", dateStr);
            parameters.Add("resId", resId);
            this.ValidateMethod("GetTodoWeekViewDetailByResIdQuery", parameters);
            return base.CreateQuery<TodoWeekViewResDetailResult>("GetTodoWeekViewDetailByResId", parameters, false, true);
        }

        /// <summary>
        /// Invoke operations run once on the server and return a value instead of entities. This
        /// overload runs callback with the finished operation, passing userState back so the caller
        /// can match responses to requests. Side effects are marked false, matching the WebGet
        /// attribute on the contract.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The generic base call types the result so that Value is a string once the operation
            // completes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, false, callback, userState);
        }

        /// <summary>
        /// Overload without a callback: the caller watches the returned operation's Completed event
        /// or checks its Value after completion. The base call returns the untyped form, which is
        /// cast to the string-typed operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, false, null, null);
        }

        /// <summary>
        /// throwException is sent to the server as a plain bool. What the server does with it is
        /// decided there; from the client it is just a flag.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, false, callback, userState);
        }

        /// <summary>
        /// Same request as the callback overload, with no callback or user state.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetBasicSetting", typeof(string), parameters, false, null, null);
        }

        /// <summary>
        /// Both ids are non-nullable ints, so both are always sent with a value.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, false, callback, userState);
        }

        /// <summary>
        /// Callback-free form of GetResourceSetting.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetResourceSetting", typeof(string), parameters, false, null, null);
        }

        /// <summary>
        /// Adds a company id in front of the same nameOrNumber and throwException pair that
        /// GetBasicSetting takes.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, false, callback, userState);
        }

        /// <summary>
        /// Callback-free form of GetCompanySetting.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetCompanySetting", typeof(string), parameters, false, null, null);
        }

        /// <summary>
        /// Returns a string looked up by a single int id. It has no side effects, so it is sent as
        /// a GET.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, false, callback, userState);
        }

        /// <summary>
        /// Callback-free form of GetMessageByID.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetMessageByID", typeof(string), parameters, false, null, null);
        }

        /// <summary>
        /// Same as GetMessageByID with an extra lcid argument sent under the key "lcid".
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, false, callback, userState);
        }

        /// <summary>
        /// Callback-free form of GetMessageByIDWithLcid.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, false, null, null);
        }

        /// <summary>
        /// Although it returns a string, it is marked as having side effects, matching the lack of
        /// WebGet on BeginGetResourcesNameListBookForTask. Changing this flag without changing the
        /// contract attribute would leave the two out of step.
        /// </summary>
        public InvokeOperation<string> GetResourcesNameListBookForTask(System.Nullable<int> resId, int taskId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetResourcesNameListBookForTask", parameters);
            return this.InvokeOperation<string>("GetResourcesNameListBookForTask", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form; it also passes true for side effects.
        /// </summary>
        public InvokeOperation<string> GetResourcesNameListBookForTask(System.Nullable<int> resId, int taskId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetResourcesNameListBookForTask", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetResourcesNameListBookForTask", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Sends thirteen arguments in contract order and, once complete, returns a nullable int as
        /// the operation's Value. Dates and times travel as separate nullable DateTime values.
        /// prioityID, colorID and milestone are non-nullable and are always sent.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> PlanTaskAdd(System.Nullable<int> planID, System.Nullable<int> phsNo, string taskName, System.Nullable<int> activityID, System.Nullable<DateTime> startDate, System.Nullable<DateTime> endDate, System.Nullable<DateTime> startTime, System.Nullable<DateTime> endTime, int prioityID, int colorID, bool milestone, System.Nullable<int> taskResourceID, System.Nullable<decimal> hour, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planID", planID);
            parameters.Add("phsNo", phsNo);
            parameters.Add("taskName", taskName);
            parameters.Add("activityID", activityID);
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            parameters.Add("startTime", startTime);
            parameters.Add("endTime", endTime);
            // The key keeps the spelling "prioityID" because it must equal the parameter name in
            // BeginPlanTaskAdd; correcting it on one side only would break the binding.
            parameters.Add("prioityID", prioityID);
            parameters.Add("colorID", colorID);
            parameters.Add("milestone", milestone);
            parameters.Add("taskResourceID", taskResourceID);
            parameters.Add("hour", hour);
            this.ValidateMethod("PlanTaskAdd", parameters);
            // Side effects are true, matching the missing WebGet on the contract.
            return this.InvokeOperation<System.Nullable<int>>("PlanTaskAdd", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form. It builds the same thirteen-entry dictionary, so a parameter added
        /// to one overload must be added to the other.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> PlanTaskAdd(System.Nullable<int> planID, System.Nullable<int> phsNo, string taskName, System.Nullable<int> activityID, System.Nullable<DateTime> startDate, System.Nullable<DateTime> endDate, System.Nullable<DateTime> startTime, System.Nullable<DateTime> endTime, int prioityID, int colorID, bool milestone, System.Nullable<int> taskResourceID, System.Nullable<decimal> hour) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planID", planID);
            parameters.Add("phsNo", phsNo);
            parameters.Add("taskName", taskName);
            parameters.Add("activityID", activityID);
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            parameters.Add("startTime", startTime);
            parameters.Add("endTime", endTime);
            parameters.Add("prioityID", prioityID);
            parameters.Add("colorID", colorID);
            parameters.Add("milestone", milestone);
            parameters.Add("taskResourceID", taskResourceID);
            parameters.Add("hour", hour);
            this.ValidateMethod("PlanTaskAdd", parameters);
            return (InvokeOperation<System.Nullable<int>>)this.InvokeOperation("PlanTaskAdd", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// The service returns nothing, so the return type is passed as typeof(void) and the
        /// non-generic InvokeOperation carries only completion and error state.
        /// </summary>
        public InvokeOperation PlanTaskResAdd(int taskID, System.Nullable<int> taskResourceID, System.Nullable<int> activityID, System.Nullable<decimal> hour, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskID", taskID);
            parameters.Add("taskResourceID", taskResourceID);
            parameters.Add("activityID", activityID);
            parameters.Add("hour", hour);
            this.ValidateMethod("PlanTaskResAdd", parameters);
            return this.InvokeOperation("PlanTaskResAdd", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form of PlanTaskResAdd.
        /// </summary>
        public InvokeOperation PlanTaskResAdd(int taskID, System.Nullable<int> taskResourceID, System.Nullable<int> activityID, System.Nullable<decimal> hour) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskID", taskID);
            parameters.Add("taskResourceID", taskResourceID);
            parameters.Add("activityID", activityID);
            parameters.Add("hour", hour);
            this.ValidateMethod("PlanTaskResAdd", parameters);
            return this.InvokeOperation("PlanTaskResAdd", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// isRedelegate is a nullable bool and is sent even when it has no value. taskResId and
        /// resId are always sent.
        /// </summary>
        public InvokeOperation PlanTaskResMove(int taskResId, int resId, System.Nullable<bool> isRedelegate, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            parameters.Add("resId", resId);
            parameters.Add("isRedelegate", isRedelegate);
            this.ValidateMethod("PlanTaskResMove", parameters);
            return this.InvokeOperation("PlanTaskResMove", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form of PlanTaskResMove.
        /// </summary>
        public InvokeOperation PlanTaskResMove(int taskResId, int resId, System.Nullable<bool> isRedelegate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            parameters.Add("resId", resId);
            parameters.Add("isRedelegate", isRedelegate);
            this.ValidateMethod("PlanTaskResMove", parameters);
            return this.InvokeOperation("PlanTaskResMove", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Returns nothing to the client. Any data it prepares must be read afterwards through
        /// another call, such as GetResourceTaskListQuery, which takes the same kind of guidCode
        /// string.
        /// </summary>
        public InvokeOperation ScheduleResourceGanttViewFillData(string guidCode, System.Nullable<DateTime> startDate, System.Nullable<int> weeks, System.Nullable<int> showTasks, System.Nullable<int> resId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("guidCode", guidCode);
            parameters.Add("startDate", startDate);
            parameters.Add("weeks", weeks);
            parameters.Add("showTasks", showTasks);
            parameters.Add("resId", resId);
            this.ValidateMethod("ScheduleResourceGanttViewFillData", parameters);
            return this.InvokeOperation("ScheduleResourceGanttViewFillData", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form of ScheduleResourceGanttViewFillData.
        /// </summary>
        public InvokeOperation ScheduleResourceGanttViewFillData(string guidCode, System.Nullable<DateTime> startDate, System.Nullable<int> weeks, System.Nullable<int> showTasks, System.Nullable<int> resId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("guidCode", guidCode);
            parameters.Add("startDate", startDate);
            parameters.Add("weeks", weeks);
            parameters.Add("showTasks", showTasks);
            parameters.Add("resId", resId);
            this.ValidateMethod("ScheduleResourceGanttViewFillData", parameters);
            return this.InvokeOperation("ScheduleResourceGanttViewFillData", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// All three ids are nullable. The nullable int result is read from Value after completion.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> TaskResResourceRemoveOrReplace(System.Nullable<int> taskId, System.Nullable<int> removeResourceId, System.Nullable<int> replaceResourceId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("removeResourceId", removeResourceId);
            parameters.Add("replaceResourceId", replaceResourceId);
            this.ValidateMethod("TaskResResourceRemoveOrReplace", parameters);
            return this.InvokeOperation<System.Nullable<int>>("TaskResResourceRemoveOrReplace", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form; the untyped base result is cast to the nullable-int operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> TaskResResourceRemoveOrReplace(System.Nullable<int> taskId, System.Nullable<int> removeResourceId, System.Nullable<int> replaceResourceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("removeResourceId", removeResourceId);
            parameters.Add("replaceResourceId", replaceResourceId);
            this.ValidateMethod("TaskResResourceRemoveOrReplace", parameters);
            return (InvokeOperation<System.Nullable<int>>)this.InvokeOperation("TaskResResourceRemoveOrReplace", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Sends a task id and the new name. Because the entity sets here are read-only, this
        /// operation is how the change reaches the server, and a Task already loaded keeps its old
        /// name until it is reloaded.
        /// </summary>
        public InvokeOperation UpdateTaskName(System.Nullable<int> taskId, string newTaskName, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("newTaskName", newTaskName);
            this.ValidateMethod("UpdateTaskName", parameters);
            return this.InvokeOperation("UpdateTaskName", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form of UpdateTaskName.
        /// </summary>
        public InvokeOperation UpdateTaskName(System.Nullable<int> taskId, string newTaskName) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("newTaskName", newTaskName);
            this.ValidateMethod("UpdateTaskName", parameters);
            return this.InvokeOperation("UpdateTaskName", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// The base class calls this to get the container that holds the context's entity sets.
        /// Returning a different container type would change which sets the properties above can
        /// find.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new SchedulingBookDomainContextEntityContainer();
        }

        /// <summary>
        /// Describes the wire contract that WebDomainClient uses to build its channel. Each
        /// operation is a Begin/End pair in the asynchronous pattern, and its Begin parameters must
        /// match, by name and order, the dictionaries built by the methods above.
        /// </summary>
        [ServiceContract()]
        public interface ISchedulingBookDomainServiceContract {

            /// <summary>
            /// The Action and ReplyAction strings must equal those the service declares. The fault
            /// contract lets server errors come back as DomainServiceFault, which shows up on the
            /// client operation's Error. WebGet lets this read be sent as an HTTP GET.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/CapacityStatusGraphData", ReplyAction="http://tempuri.org/SchedulingBookDomainService/CapacityStatusGraphDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/CapacityStatusGraphDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginCapacityStatusGraphData(System.Nullable<int> scope, System.Nullable<int> ScopeRefId, System.Nullable<int> summaryType, System.Nullable<DateTime> fromdate, System.Nullable<DateTime> Todate, System.Nullable<bool> IncludeExternal, System.Nullable<int> BookingLevel, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Query operations end with a QueryResult of the entity type, which the base class
            /// merges into the matching entity set.
            /// </summary>
            QueryResult<CapacityStatusGraphDataResult> EndCapacityStatusGraphData(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetMenuTreeList", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetMenuTreeListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetMenuTreeListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetMenuTreeList(int menuId, AsyncCallback callback, object asyncState);

            QueryResult<AppMenuTreeListResult> EndGetMenuTreeList(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetOffDayList", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetOffDayListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetOffDayListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetOffDayList(int jobId, AsyncCallback callback, object asyncState);

            QueryResult<CompHoli> EndGetOffDayList(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetResource", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetResourceResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetResourceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetResource(int resId, AsyncCallback callback, object asyncState);

            QueryResult<Ress> EndGetResource(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetResourceByRessID", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetResourceByRessIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetResourceByRessIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetResourceByRessID(int resId, AsyncCallback callback, object asyncState);

            QueryResult<Ress> EndGetResourceByRessID(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetResourceTaskList", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetResourceTaskListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetResourceTaskListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetResourceTaskList(string guidCode, AsyncCallback callback, object asyncState);

            QueryResult<ResourceTaskList> EndGetResourceTaskList(IAsyncResult result);

            /// <summary>
            /// Like the other parameterless operations, only the callback and state are passed to
            /// Begin.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetRess", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetRessResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetRessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetRess(AsyncCallback callback, object asyncState);

            QueryResult<Ress> EndGetRess(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleJobList4WeekEmployeeTask", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetScheduleJobList4WeekEmployeeTaskResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleJobList4WeekEmployeeTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetScheduleJobList4WeekEmployeeTask(System.Nullable<DateTime> fromDate, System.Nullable<int> jobId, System.Nullable<int> resourceId, AsyncCallback callback, object asyncState);

            QueryResult<ScheduleJobList4WeekEmployeeTask> EndGetScheduleJobList4WeekEmployeeTask(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleJobList4WeekFilterTreeResult", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetScheduleJobList4WeekFilterTreeResultResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleJobList4WeekFilterTreeResultDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetScheduleJobList4WeekFilterTreeResult(AsyncCallback callback, object asyncState);

            QueryResult<ScheduleJobList4WeekFilterTree> EndGetScheduleJobList4WeekFilterTreeResult(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleJobList4WeekTask", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetScheduleJobList4WeekTaskResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleJobList4WeekTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetScheduleJobList4WeekTask(System.Nullable<int> refType, System.Nullable<int> refId, System.Nullable<int> refSubId, System.Nullable<DateTime> fromDate, System.Nullable<int> jobStatusId, AsyncCallback callback, object asyncState);

            QueryResult<ScheduleJobList4WeekTask> EndGetScheduleJobList4WeekTask(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleJobList4WeekTaskDetail", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetScheduleJobList4WeekTaskDetailResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleJobList4WeekTaskDetailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetScheduleJobList4WeekTaskDetail(System.Nullable<DateTime> fromDate, System.Nullable<int> jobId, System.Nullable<bool> applyRefFilter, System.Nullable<int> refType, System.Nullable<int> refId, System.Nullable<int> refSubId, AsyncCallback callback, object asyncState);

            QueryResult<GetScheduleJobList4WeekTaskDetailResult> EndGetScheduleJobList4WeekTaskDetail(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleWeekListFilterTree", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetScheduleWeekListFilterTreeResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleWeekListFilterTreeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetScheduleWeekListFilterTree(AsyncCallback callback, object asyncState);

            QueryResult<ScheduleWeekListFilterTreeView> EndGetScheduleWeekListFilterTree(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleWeekListResources", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetScheduleWeekListResourcesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleWeekListResourcesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetScheduleWeekListResources(System.Nullable<DateTime> fromDate, System.Nullable<int> scope, System.Nullable<int> scopeRefId, System.Nullable<bool> showContacts, AsyncCallback callback, object asyncState);

            QueryResult<ScheduleWeekListResourcesResult> EndGetScheduleWeekListResources(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleWeekListResourceTaskList", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetScheduleWeekListResourceTaskListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleWeekListResourceTaskListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetScheduleWeekListResourceTaskList(System.Nullable<int> resourceId, System.Nullable<DateTime> fromDate, System.Nullable<DateTime> toDate, System.Nullable<int> scope, AsyncCallback callback, object asyncState);

            QueryResult<ScheduleWeekListResourceTaskListResult> EndGetScheduleWeekListResourceTaskList(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleWeekListResourceses_New4Week", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetScheduleWeekListResourceses_New4WeekResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetScheduleWeekListResourceses_New4WeekDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetScheduleWeekListResourceses_New4Week(System.Nullable<DateTime> fromDate, System.Nullable<int> scope, System.Nullable<int> scopeRefId, System.Nullable<bool> showContacts, System.Nullable<int> weeks, AsyncCallback callback, object asyncState);

            QueryResult<ScheduleWeekListResources_New4WeekResult> EndGetScheduleWeekListResourceses_New4Week(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetTask", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetTaskResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetTask(int count, AsyncCallback callback, object asyncState);

            QueryResult<Task> EndGetTask(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetTaskByTaskResID", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetTaskByTaskResIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetTaskByTaskResIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetTaskByTaskResID(int taskResId, AsyncCallback callback, object asyncState);

            QueryResult<Task> EndGetTaskByTaskResID(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetTaskResview", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetTaskResviewResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetTaskResviewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetTaskResview(int taskResId, AsyncCallback callback, object asyncState);

            QueryResult<TaskResView> EndGetTaskResview(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetTodoWeekView", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetTodoWeekViewResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetTodoWeekViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetTodoWeekView(string startDateOfCurrentWeek, System.Nullable<int> level_1_ID, System.Nullable<int> level_2_ID, AsyncCallback callback, object asyncState);

            QueryResult<TodoWeekViewResult> EndGetTodoWeekView(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetTodoWeekViewDetailByResId", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetTodoWeekViewDetailByResIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetTodoWeekViewDetailByResIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetTodoWeekViewDetailByResId(System.Nullable<int> scopeID, string dateStr, System.Nullable<int> resId, AsyncCallback callback, object asyncState);

            QueryResult<TodoWeekViewResDetailResult> EndGetTodoWeekViewDetailByResId(IAsyncResult result);

            /// <summary>
            /// Invoke operations with a value end with the plain type, here a string, instead of a
            /// QueryResult.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SchedulingBookDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The string returned here becomes the Value of the client's
            /// InvokeOperation&lt;string&gt;.
            /// </summary>
            string EndConvertTextBytesToUTF8String(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);

            string EndGetResourceSetting(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);

            string EndGetCompanySetting(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);

            string EndGetMessageByID(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(IAsyncResult result);

            /// <summary>
            /// No WebGet attribute here, so the request goes as a POST. This matches the
            /// side-effects flag set in GetResourcesNameListBookForTask.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/GetResourcesNameListBookForTask", ReplyAction="http://tempuri.org/SchedulingBookDomainService/GetResourcesNameListBookForTaskResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/GetResourcesNameListBookForTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourcesNameListBookForTask(System.Nullable<int> resId, int taskId, AsyncCallback callback, object asyncState);

            string EndGetResourcesNameListBookForTask(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/PlanTaskAdd", ReplyAction="http://tempuri.org/SchedulingBookDomainService/PlanTaskAddResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/PlanTaskAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginPlanTaskAdd(System.Nullable<int> planID, System.Nullable<int> phsNo, string taskName, System.Nullable<int> activityID, System.Nullable<DateTime> startDate, System.Nullable<DateTime> endDate, System.Nullable<DateTime> startTime, System.Nullable<DateTime> endTime, int prioityID, int colorID, bool milestone, System.Nullable<int> taskResourceID, System.Nullable<decimal> hour, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Nullable int is the value the client reads from PlanTaskAdd's operation.
            /// </summary>
            System.Nullable<int> EndPlanTaskAdd(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/PlanTaskResAdd", ReplyAction="http://tempuri.org/SchedulingBookDomainService/PlanTaskResAddResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/PlanTaskResAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginPlanTaskResAdd(int taskID, System.Nullable<int> taskResourceID, System.Nullable<int> activityID, System.Nullable<decimal> hour, AsyncCallback callback, object asyncState);

            /// <summary>
            /// A void End method corresponds to the typeof(void) return type passed by
            /// PlanTaskResAdd.
            /// </summary>
            void EndPlanTaskResAdd(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/PlanTaskResMove", ReplyAction="http://tempuri.org/SchedulingBookDomainService/PlanTaskResMoveResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/PlanTaskResMoveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginPlanTaskResMove(int taskResId, int resId, System.Nullable<bool> isRedelegate, AsyncCallback callback, object asyncState);

            void EndPlanTaskResMove(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/ScheduleResourceGanttViewFillData", ReplyAction="http://tempuri.org/SchedulingBookDomainService/ScheduleResourceGanttViewFillDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/ScheduleResourceGanttViewFillDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginScheduleResourceGanttViewFillData(string guidCode, System.Nullable<DateTime> startDate, System.Nullable<int> weeks, System.Nullable<int> showTasks, System.Nullable<int> resId, AsyncCallback callback, object asyncState);

            void EndScheduleResourceGanttViewFillData(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/TaskResResourceRemoveOrReplace", ReplyAction="http://tempuri.org/SchedulingBookDomainService/TaskResResourceRemoveOrReplaceResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/TaskResResourceRemoveOrReplaceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginTaskResResourceRemoveOrReplace(System.Nullable<int> taskId, System.Nullable<int> removeResourceId, System.Nullable<int> replaceResourceId, AsyncCallback callback, object asyncState);

            System.Nullable<int> EndTaskResResourceRemoveOrReplace(IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/UpdateTaskName", ReplyAction="http://tempuri.org/SchedulingBookDomainService/UpdateTaskNameResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/UpdateTaskNameDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginUpdateTaskName(System.Nullable<int> taskId, string newTaskName, AsyncCallback callback, object asyncState);

            void EndUpdateTaskName(IAsyncResult result);

            /// <summary>
            /// SubmitChanges is part of the contract even though no entity set here allows changes;
            /// with every set created with no operations allowed, there is nothing to submit
            /// through it.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingBookDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SchedulingBookDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingBookDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns the change-set entries after the server has processed them.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }

        /// <summary>
        /// Built once for each context through CreateEntityContainer. It registers one set for each
        /// entity type the context can load.
        /// </summary>
        internal sealed class SchedulingBookDomainContextEntityContainer : EntityContainer {

            /// <summary>
            /// Each type a query returns needs a set registered here, or loading that query's
            /// results and reading the matching property both fail.
            /// </summary>
            public SchedulingBookDomainContextEntityContainer() {
                // EntitySetOperations.None makes the set read-only on the client, so adding,
                // editing or removing its entities is refused. The same setting is used for all
                // seventeen sets.
                this.CreateEntitySet<CapacityStatusGraphDataResult>(EntitySetOperations.None);
                this.CreateEntitySet<AppMenuTreeListResult>(EntitySetOperations.None);
                this.CreateEntitySet<CompHoli>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<ResourceTaskList>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleJobList4WeekEmployeeTask>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleJobList4WeekFilterTree>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleJobList4WeekTask>(EntitySetOperations.None);
                this.CreateEntitySet<GetScheduleJobList4WeekTaskDetailResult>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleWeekListFilterTreeView>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleWeekListResourcesResult>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleWeekListResourceTaskListResult>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleWeekListResources_New4WeekResult>(EntitySetOperations.None);
                // Task is registered once even though two queries load it, because sets are keyed
                // by entity type.
                this.CreateEntitySet<Task>(EntitySetOperations.None);
                this.CreateEntitySet<TaskResView>(EntitySetOperations.None);
                this.CreateEntitySet<TodoWeekViewResult>(EntitySetOperations.None);
                this.CreateEntitySet<TodoWeekViewResDetailResult>(EntitySetOperations.None);
            }
        }
    }
}
