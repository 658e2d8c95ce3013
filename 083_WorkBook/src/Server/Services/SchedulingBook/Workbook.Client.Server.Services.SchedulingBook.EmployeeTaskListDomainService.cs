namespace WorkBook.Server.Services.SchedulingBook
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The DomainContext which enables querying and submitting changes for all exposed domain services and their supported entities.
    /// </summary>
    public sealed class EmployeeTaskListDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeTaskListDomainContext"/> class.
        /// </summary>
        public EmployeeTaskListDomainContext() : 
                this(new WebDomainClient<EmployeeTaskListDomainContext.IEmployeeTaskListDomainServiceContract>(new System.Uri("WorkBook-Server-Services-SchedulingBook-EmployeeTaskListDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the EmployeeTaskListDomainContext class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public EmployeeTaskListDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<EmployeeTaskListDomainContext.IEmployeeTaskListDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeTaskListDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to be used by the <see cref="DomainContext"/>.</param>
        public EmployeeTaskListDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of 'EmployeeList' entities that can be queried
        /// using this context instance.
        /// </summary>
        public EntitySet<EmployeeList> EmployeeLists
        {
            // Read-only views over sets registered in the container; entities arrive here only
            // through a loaded query, never by local Add, because every set is created with
            // EntitySetOperations.None.
            get
            {
                // Throws if the container has no set for this type, so each property here needs a
                // matching CreateEntitySet call in the nested container.
                return base.EntityContainer.GetEntitySet<EmployeeList>();
            }
        }
        
        /// <summary>
        /// Gets the set of 'GetJobTaskListActiveTaskResult' entities that can be queried
        /// using this context instance.
        /// </summary>
        public EntitySet<GetJobTaskListActiveTaskResult> GetJobTaskListActiveTaskResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobTaskListActiveTaskResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of 'PickList' entities that can be queried
        /// using this context instance.
        /// </summary>
        public EntitySet<WorkBook.Server.BusinessLogic.PickList> PickLists
        {
            get
            {
                // GetPlanPhaseListQuery and GetPlanResourceListQuery both load into this one set,
                // so loading one list merges its rows with the other's under the same identity
                // rules.
                return base.EntityContainer.GetEntitySet<WorkBook.Server.BusinessLogic.PickList>();
            }
        }
        
        /// <summary>
        /// Gets the set of 'GetJobListWithActiveTaskResult' entities that can be queried
        /// using this context instance.
        /// </summary>
        public EntitySet<GetJobListWithActiveTaskResult> GetJobListWithActiveTaskResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobListWithActiveTaskResult>();
            }
        }

        /// <summary>
        /// Gets the set of 'ScheduleEmployeeTaskDetailResult' entities that can be queried
        /// using this context instance.
        /// </summary>
        public EntitySet<ScheduleEmployeeTaskDetailResult> ScheduleEmployeeTaskDetailResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ScheduleEmployeeTaskDetailResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of 'ScheduleEmployeeTaskSummaryResult' entities that can be queried
        /// using this context instance.
        /// </summary>
        public EntitySet<ScheduleEmployeeTaskSummaryResult> ScheduleEmployeeTaskSummaryResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ScheduleEmployeeTaskSummaryResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of 'JobPlan' entities that can be queried
        /// using this context instance.
        /// </summary>
        public EntitySet<JobPlan> JobPlans
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobPlan>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that can be used to query the 'EmployeeList' entities.
        /// </summary>
        public EntityQuery<EmployeeList> GetEmployeeListQuery()
        {
            // ValidateMethod checks the validation attributes declared on this method against the
            // parameters and throws before any request is sent if one fails.
            this.ValidateMethod("GetEmployeeListQuery", null);
            // The last two arguments mark the query as having no side effects and as returning a
            // collection rather than one entity; the contract below marks it with WebGet, so a
            // change here must keep the two in step.
            return base.CreateQuery<EmployeeList>("GetEmployeeList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that can be used to query the 'GetJobTaskListActiveTaskResult' entities.
        /// </summary>
        /// <param name="userId">The 'userId' value for the operation.</param>
        /// <param name="planId">The 'planId' value for the operation.</param>
        public EntityQuery<GetJobTaskListActiveTaskResult> GetPlanAddTaskListQuery(int userId, int planId)
        {
            // Parameter names must match the server method's parameter names exactly, because they
            // are bound by name and not by position.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("planId", planId);
            // Validation runs on the filled dictionary, so every parameter has to be added before
            // this call for its attributes to be checked.
            this.ValidateMethod("GetPlanAddTaskListQuery", parameters);
            // The operation name is the server method without the Query suffix; renaming either
            // side breaks the lookup even though both still compile.
            return base.CreateQuery<GetJobTaskListActiveTaskResult>("GetPlanAddTaskList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that can be used to query the 'PickList' entities.
        /// </summary>
        /// <param name="jobId">The 'jobId' value for the operation.</param>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetPlanPhaseListQuery(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetPlanPhaseListQuery", parameters);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetPlanPhaseList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that can be used to query the 'PickList' entities.
        /// </summary>
        /// <param name="taskId">The 'taskId' value for the operation.</param>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetPlanResourceListQuery(int taskId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetPlanResourceListQuery", parameters);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetPlanResourceList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that can be used to query the 'GetJobListWithActiveTaskResult' entities.
        /// </summary>
        /// <param name="userId">The 'userId' value for the operation.</param>
        public EntityQuery<GetJobListWithActiveTaskResult> GetPlanTaskListQuery(int userId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("GetPlanTaskListQuery", parameters);
            return base.CreateQuery<GetJobListWithActiveTaskResult>("GetPlanTaskList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that can be used to query the 'ScheduleEmployeeTaskDetailResult' entities.
        /// </summary>
        /// <param name="resId">The 'resId' value for the operation.</param>
        /// <param name="startDate">The 'startDate' value for the operation.</param>
        /// <param name="numDays">The 'numDays' value for the operation.</param>
        /// <param name="hideTaskExpiredBeforeStartdate">The 'hideTaskExpiredBeforeStartdate' value for the operation.</param>
        /// <param name="showTaskDone">The 'showTaskDone' value for the operation.</param>
        public EntityQuery<ScheduleEmployeeTaskDetailResult> GetScheduleEmployeeTaskDetailQuery(int resId, System.DateTime startDate, int numDays, bool hideTaskExpiredBeforeStartdate, bool showTaskDone)
        {
            // startDate goes over the wire as a DateTime, so its Kind decides how the server reads
            // it; a local time and a UTC time for the same instant may reach the server as
            // different days.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("startDate", startDate);
            parameters.Add("numDays", numDays);
            // Key names are case-sensitive and must match the server, so 'Startdate' keeps its
            // lower-case 'd' here.
            parameters.Add("hideTaskExpiredBeforeStartdate", hideTaskExpiredBeforeStartdate);
            parameters.Add("showTaskDone", showTaskDone);
            this.ValidateMethod("GetScheduleEmployeeTaskDetailQuery", parameters);
            return base.CreateQuery<ScheduleEmployeeTaskDetailResult>("GetScheduleEmployeeTaskDetail", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that can be used to query the 'ScheduleEmployeeTaskSummaryResult' entities.
        /// </summary>
        /// <param name="startDate">The 'startDate' value for the operation.</param>
        /// <param name="numDays">The 'numDays' value for the operation.</param>
        /// <param name="scope">The 'scope' value for the operation.</param>
        /// <param name="scopeId">The 'scopeId' value for the operation.</param>
        /// <param name="showTaskDone">The 'showTaskDone' value for the operation.</param>
        public EntityQuery<ScheduleEmployeeTaskSummaryResult> GetScheduleEmployeeTaskSummaryQuery(System.DateTime startDate, int numDays, int scope, int scopeId, bool showTaskDone)
        {
            // scope and scopeId are passed as plain ints with no range check on this side, so only
            // the server decides which values it accepts.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("startDate", startDate);
            parameters.Add("numDays", numDays);
            parameters.Add("scope", scope);
            parameters.Add("scopeId", scopeId);
            parameters.Add("showTaskDone", showTaskDone);
            this.ValidateMethod("GetScheduleEmployeeTaskSummaryQuery", parameters);
            // The summary and detail queries load into separate entity sets, so loading one never
            // replaces rows of the other.
            return base.CreateQuery<ScheduleEmployeeTaskSummaryResult>("GetScheduleEmployeeTaskSummary", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that can be used to query the 'JobPlan' entities.
        /// </summary>
        /// <param name="jobId">The 'jobId' value for the operation.</param>
        public EntityQuery<JobPlan> JobPlansQuery(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobPlansQuery", parameters);
            // Unlike the other queries, the operation name here is just the method name without
            // its Query suffix.
            return base.CreateQuery<JobPlan>("JobPlans", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ChangeCapUsed' operation.
        /// </summary>
        /// <param name="startTime">The 'startTime' value for the operation.</param>
        /// <param name="endTime">The 'endTime' value for the operation.</param>
        /// <param name="hrsUsed">The 'hrsUsed' value for the operation.</param>
        /// <param name="delete">The 'delete' value for the operation.</param>
        /// <param name="taskId">The 'taskId' value for the operation.</param>
        /// <param name="resId">The 'resId' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation ChangeCapUsed(System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> endTime, System.Nullable<decimal> hrsUsed, System.Nullable<bool> delete, System.Nullable<int> taskId, System.Nullable<int> resId, Action<InvokeOperation> callback, object userState)
        {
            // Every argument is nullable and is sent even when null, so the server receives an
            // explicit null for each missing value, not a missing parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("startTime", startTime);
            parameters.Add("endTime", endTime);
            parameters.Add("hrsUsed", hrsUsed);
            parameters.Add("delete", delete);
            parameters.Add("taskId", taskId);
            parameters.Add("resId", resId);
            this.ValidateMethod("ChangeCapUsed", parameters);
            // typeof(void) marks an operation with no result, so this returns the non-generic
            // InvokeOperation and the caller only sees completion or an error.
            return this.InvokeOperation("ChangeCapUsed", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ChangeCapUsed' operation.
        /// </summary>
        /// <param name="startTime">The 'startTime' value for the operation.</param>
        /// <param name="endTime">The 'endTime' value for the operation.</param>
        /// <param name="hrsUsed">The 'hrsUsed' value for the operation.</param>
        /// <param name="delete">The 'delete' value for the operation.</param>
        /// <param name="taskId">The 'taskId' value for the operation.</param>
        /// <param name="resId">The 'resId' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation ChangeCapUsed(System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> endTime, System.Nullable<decimal> hrsUsed, System.Nullable<bool> delete, System.Nullable<int> taskId, System.Nullable<int> resId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("startTime", startTime);
            parameters.Add("endTime", endTime);
            parameters.Add("hrsUsed", hrsUsed);
            parameters.Add("delete", delete);
            parameters.Add("taskId", taskId);
            parameters.Add("resId", resId);
            this.ValidateMethod("ChangeCapUsed", parameters);
            // With null callback and userState the caller must watch the Completed event or
            // IsComplete of the returned operation instead.
            return this.InvokeOperation("ChangeCapUsed", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument, true, marks the operation as having side effects, so it is sent
            // as a POST; queries marked with WebGet below may use GET instead.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation overload returns the base type, so this cast is
            // needed to expose the typed Value; it relies on the returned object being the generic
            // type for byte[].
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation.</param>
        /// <param name="throwException">The 'throwException' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // nameOrNumber is a string and may be null; null is added to the dictionary as a value
            // like any other, with no check on this side.
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only passed on; what the server does when the setting is missing
            // is decided there, either a fault in the operation's Error or a returned value.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation.</param>
        /// <param name="throwException">The 'throwException' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' value for the operation.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation.</param>
        /// <param name="throwException">The 'throwException' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId comes first, as it does in the contract's BeginGetCompanySetting; values are
            // bound by name, so the order only matters for matching the contract signature.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' value for the operation.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation.</param>
        /// <param name="throwException">The 'throwException' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value for the operation.</param>
        /// <param name="lcid">The 'lcid' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is a Windows locale identifier and is sent as a plain int, with no check here
            // that it names a known culture.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value for the operation.</param>
        /// <param name="lcid">The 'lcid' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value for the operation.</param>
        /// <param name="settingId">The 'settingId' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value for the operation.</param>
        /// <param name="settingId">The 'settingId' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'PlanRecalc' operation.
        /// </summary>
        /// <param name="planId">The 'planId' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<int> PlanRecalc(int planId, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("PlanRecalc", parameters);
            // Value of the returned operation holds an int only after Completed fires; reading it
            // earlier gives the default, 0.
            return this.InvokeOperation<int>("PlanRecalc", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanRecalc' operation.
        /// </summary>
        /// <param name="planId">The 'planId' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<int> PlanRecalc(int planId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("PlanRecalc", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanRecalc", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskAdd' operation.
        /// </summary>
        /// <param name="task">The 'task' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<int> PlanTaskAdd(JobPlanTask task, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The task object is serialized whole into the request, so changes made to it after
            // this call are not sent.
            parameters.Add("task", task);
            this.ValidateMethod("PlanTaskAdd", parameters);
            // The server returns an int; the type of the sent task alone does not show whether it
            // is a new id or a status.
            return this.InvokeOperation<int>("PlanTaskAdd", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskAdd' operation.
        /// </summary>
        /// <param name="task">The 'task' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<int> PlanTaskAdd(JobPlanTask task)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("task", task);
            this.ValidateMethod("PlanTaskAdd", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanTaskAdd", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskResAdd' operation.
        /// </summary>
        /// <param name="task">The 'task' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<JobPlanTaskOutput> PlanTaskResAdd(JobPlanTask task, Action<InvokeOperation<JobPlanTaskOutput>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("task", task);
            this.ValidateMethod("PlanTaskResAdd", parameters);
            // Returns a JobPlanTaskOutput, whose members are only readable after the operation
            // completes without an error.
            return this.InvokeOperation<JobPlanTaskOutput>("PlanTaskResAdd", typeof(JobPlanTaskOutput), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskResAdd' operation.
        /// </summary>
        /// <param name="task">The 'task' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<JobPlanTaskOutput> PlanTaskResAdd(JobPlanTask task)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("task", task);
            this.ValidateMethod("PlanTaskResAdd", parameters);
            return ((InvokeOperation<JobPlanTaskOutput>)(this.InvokeOperation("PlanTaskResAdd", typeof(JobPlanTaskOutput), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskResMoveSP' operation.
        /// </summary>
        /// <param name="taskResId">The 'taskResId' value for the operation.</param>
        /// <param name="move2ResId">The 'move2ResId' value for the operation.</param>
        /// <param name="allocateHours">The 'allocateHours' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation PlanTaskResMoveSP(System.Nullable<int> taskResId, System.Nullable<int> move2ResId, System.Nullable<decimal> allocateHours, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // allocateHours is decimal?, so fractional hours keep their exact value over the wire,
            // and null is sent as an explicit null.
            parameters.Add("taskResId", taskResId);
            parameters.Add("move2ResId", move2ResId);
            parameters.Add("allocateHours", allocateHours);
            this.ValidateMethod("PlanTaskResMoveSP", parameters);
            return this.InvokeOperation("PlanTaskResMoveSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskResMoveSP' operation.
        /// </summary>
        /// <param name="taskResId">The 'taskResId' value for the operation.</param>
        /// <param name="move2ResId">The 'move2ResId' value for the operation.</param>
        /// <param name="allocateHours">The 'allocateHours' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation PlanTaskResMoveSP(System.Nullable<int> taskResId, System.Nullable<int> move2ResId, System.Nullable<decimal> allocateHours)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            parameters.Add("move2ResId", move2ResId);
            parameters.Add("allocateHours", allocateHours);
            this.ValidateMethod("PlanTaskResMoveSP", parameters);
            return this.InvokeOperation("PlanTaskResMoveSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskSetDone' operation.
        /// </summary>
        /// <param name="taskId">The 'taskId' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation PlanTaskSetDone(int taskId, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("PlanTaskSetDone", parameters);
            // taskId is a non-nullable int here, unlike PlanTaskUpdate, so a value is always sent.
            return this.InvokeOperation("PlanTaskSetDone", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskSetDone' operation.
        /// </summary>
        /// <param name="taskId">The 'taskId' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation PlanTaskSetDone(int taskId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("PlanTaskSetDone", parameters);
            return this.InvokeOperation("PlanTaskSetDone", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskUpdate' operation.
        /// </summary>
        /// <param name="taskId">The 'taskId' value for the operation.</param>
        /// <param name="taskResId">The 'taskResId' value for the operation.</param>
        /// <param name="startDate">The 'startDate' value for the operation.</param>
        /// <param name="endDate">The 'endDate' value for the operation.</param>
        /// <param name="allocatedHours">The 'allocatedHours' value for the operation.</param>
        /// <param name="status">The 'status' value for the operation.</param>
        /// <param name="level">The 'level' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<int> PlanTaskUpdate(System.Nullable<int> taskId, System.Nullable<int> taskResId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.Nullable<decimal> allocatedHours, System.Nullable<int> status, System.Nullable<int> level, Action<InvokeOperation<int>> callback, object userState)
        {
            // Seven nullable values are sent in the order the contract declares; every key must
            // match BeginPlanTaskUpdate's parameter names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("taskResId", taskResId);
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            parameters.Add("allocatedHours", allocatedHours);
            parameters.Add("status", status);
            parameters.Add("level", level);
            this.ValidateMethod("PlanTaskUpdate", parameters);
            // Declared with an int result even though the parameters name no output; the caller
            // reads it from Value after completion.
            return this.InvokeOperation<int>("PlanTaskUpdate", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PlanTaskUpdate' operation.
        /// </summary>
        /// <param name="taskId">The 'taskId' value for the operation.</param>
        /// <param name="taskResId">The 'taskResId' value for the operation.</param>
        /// <param name="startDate">The 'startDate' value for the operation.</param>
        /// <param name="endDate">The 'endDate' value for the operation.</param>
        /// <param name="allocatedHours">The 'allocatedHours' value for the operation.</param>
        /// <param name="status">The 'status' value for the operation.</param>
        /// <param name="level">The 'level' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<int> PlanTaskUpdate(System.Nullable<int> taskId, System.Nullable<int> taskResId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.Nullable<decimal> allocatedHours, System.Nullable<int> status, System.Nullable<int> level)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("taskResId", taskResId);
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            parameters.Add("allocatedHours", allocatedHours);
            parameters.Add("status", status);
            parameters.Add("level", level);
            this.ValidateMethod("PlanTaskUpdate", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanTaskUpdate", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'TaskResGetBasicInfoSP' operation.
        /// </summary>
        /// <param name="taskResId">The 'taskResId' value for the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">The user state to pass to the callback when the operation completes.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<TaskResGetBasic> TaskResGetBasicInfoSP(System.Nullable<int> taskResId, Action<InvokeOperation<TaskResGetBasic>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // taskResId is nullable, so null is sent to the server as-is.
            parameters.Add("taskResId", taskResId);
            this.ValidateMethod("TaskResGetBasicInfoSP", parameters);
            return this.InvokeOperation<TaskResGetBasic>("TaskResGetBasicInfoSP", typeof(TaskResGetBasic), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TaskResGetBasicInfoSP' operation.
        /// </summary>
        /// <param name="taskResId">The 'taskResId' value for the operation.</param>
        /// <returns>AsyncResult encapsulating the asynchronous operation.</returns>
        public InvokeOperation<TaskResGetBasic> TaskResGetBasicInfoSP(System.Nullable<int> taskResId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            this.ValidateMethod("TaskResGetBasicInfoSP", parameters);
            return ((InvokeOperation<TaskResGetBasic>)(this.InvokeOperation("TaskResGetBasicInfoSP", typeof(TaskResGetBasic), parameters, true, null, null)));
        }

        /// <summary>
        /// Called by the base DomainContext to build its entity container; the sets it registers
        /// are the only ones the properties above can return.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // Sets have to be registered when the container is built; GetEntitySet does not create
            // missing sets.
            return new EmployeeTaskListDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the client proxy interface for invoking the service through a web server.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IEmployeeTaskListDomainServiceContract
        {
            /// <summary>
            /// The Action and ReplyAction URIs have to equal those the service publishes; they use
            /// the default tempuri.org namespace and must not be changed on only one side.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/ChangeCapUsed", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/ChangeCapUsedResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/ChangeCapUsedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginChangeCapUsed(System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> endTime, System.Nullable<decimal> hrsUsed, System.Nullable<bool> delete, System.Nullable<int> taskId, System.Nullable<int> resId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin method is paired with an End method returning the operation's result
            /// type; WCF's async pattern needs both names to match the operation.
            /// </summary>
            void EndChangeCapUsed(System.IAsyncResult result);
            
            /// <summary>
            /// The fault Action is split over two string literals only for line length; the pieces
            /// are joined at compile time into one URI.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/ConvertTextBytesToUTF8StringDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/GetCompanySettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this side-effect-free query be sent as an HTTP GET; operations without
            /// it are posted.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/GetEmployeeList", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/GetEmployeeListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/GetEmployeeListDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmployeeList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Queries return a QueryResult of the entity type and not a bare list, so the client
            /// can merge the entities into the matching entity set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<EmployeeList> EndGetEmployeeList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/GetMessageByID", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/GetMessageByIDWithLcidDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/GetPlanAddTaskList", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/GetPlanAddTaskListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/GetPlanAddTaskListDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPlanAddTaskList(int userId, int planId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobTaskListActiveTaskResult> EndGetPlanAddTaskList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/GetPlanPhaseList", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/GetPlanPhaseListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/GetPlanPhaseListDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPlanPhaseList(int jobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetPlanPhaseList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/GetPlanResourceList", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/GetPlanResourceListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/GetPlanResourceListDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPlanResourceList(int taskId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetPlanResourceList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/GetPlanTaskList", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/GetPlanTaskListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/GetPlanTaskListDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPlanTaskList(int userId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobListWithActiveTaskResult> EndGetPlanTaskList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/GetScheduleEmployeeTaskDetail", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/GetScheduleEmployeeTaskDetailResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/GetScheduleEmployeeTaskDetailDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetScheduleEmployeeTaskDetail(int resId, System.DateTime startDate, int numDays, bool hideTaskExpiredBeforeStartdate, bool showTaskDone, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ScheduleEmployeeTaskDetailResult> EndGetScheduleEmployeeTaskDetail(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/GetScheduleEmployeeTaskSummary", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/GetScheduleEmployeeTaskSummaryResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/GetScheduleEmployeeTaskSummaryDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetScheduleEmployeeTaskSummary(System.DateTime startDate, int numDays, int scope, int scopeId, bool showTaskDone, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ScheduleEmployeeTaskSummaryResult> EndGetScheduleEmployeeTaskSummary(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/JobPlans", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/JobPlansResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/JobPlansDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobPlans(int jobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobPlan> EndJobPlans(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/PlanRecalc", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/PlanRecalcResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/PlanRecalcDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanRecalc(int planId, System.AsyncCallback callback, object asyncState);
            
            int EndPlanRecalc(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskAdd", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskAddDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskAdd(JobPlanTask task, System.AsyncCallback callback, object asyncState);
            
            int EndPlanTaskAdd(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskResAdd", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskResAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskResAddDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskResAdd(JobPlanTask task, System.AsyncCallback callback, object asyncState);
            
            JobPlanTaskOutput EndPlanTaskResAdd(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskResMoveSP", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskResMoveSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskResMoveSPDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskResMoveSP(System.Nullable<int> taskResId, System.Nullable<int> move2ResId, System.Nullable<decimal> allocateHours, System.AsyncCallback callback, object asyncState);
            
            void EndPlanTaskResMoveSP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskSetDone", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskSetDoneResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskSetDoneDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskSetDone(int taskId, System.AsyncCallback callback, object asyncState);
            
            void EndPlanTaskSetDone(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskUpdate", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskUpdateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/PlanTaskUpdateDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskUpdate(System.Nullable<int> taskId, System.Nullable<int> taskResId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.Nullable<decimal> allocatedHours, System.Nullable<int> status, System.Nullable<int> level, System.AsyncCallback callback, object asyncState);
            
            int EndPlanTaskUpdate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeTaskListDomainService/TaskResGetBasicInfoSP", ReplyAction="http://tempuri.org/EmployeeTaskListDomainService/TaskResGetBasicInfoSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EmployeeTaskListDomainService/TaskResGetBasicInfoSPDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskResGetBasicInfoSP(System.Nullable<int> taskResId, System.AsyncCallback callback, object asyncState);
            
            TaskResGetBasic EndTaskResGetBasicInfoSP(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains all of the <see cref="EntitySet"/>s exposed by <see cref="EmployeeTaskListDomainContext"/> as properties.
        /// </summary>
        internal sealed class EmployeeTaskListDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Every entity type used by a query or property above needs one set here, or loading
            /// it fails.
            /// </summary>
            public EmployeeTaskListDomainContextEntityContainer()
            {
                // EntitySetOperations.None allows no Add, Edit or Remove, so these sets only hold
                // loaded data and SubmitChanges has nothing to send from them.
                this.CreateEntitySet<WorkBook.Server.BusinessLogic.PickList>(EntitySetOperations.None);
                this.CreateEntitySet<EmployeeList>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobListWithActiveTaskResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobTaskListActiveTaskResult>(EntitySetOperations.None);
                this.CreateEntitySet<JobPlan>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleEmployeeTaskDetailResult>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleEmployeeTaskSummaryResult>(EntitySetOperations.None);
            }
        }
    }
}
