using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using WorkBook.Server.Services.SchedulingBook;
using System.Windows;


// Implementation of the TaskListDomainContext DomainContext.
namespace WorkBook.Server.Services.Todo.TaskAndActivities
{
    /// <summary>
    /// The DomainContext corresponding to the 'TaskListDomainService' DomainService.
    /// </summary>
    public sealed class TaskListDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskListDomainContext"/> class.
        /// </summary>
        public TaskListDomainContext() : 
                this(new WebDomainClient<TaskListDomainContext.ITaskListDomainServiceContract>(new Uri("WorkBook-Server-Services-Todo-TaskAndActivities-TaskListDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskListDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service.</param>
        public TaskListDomainContext(Uri serviceUri) : 
            this(new WebDomainClient<TaskListDomainContext.ITaskListDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskListDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to be used by the DomainContext.</param>
        public TaskListDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="GetFreeResourceCapacityPerTaskResult"/> entities that can be retrieved using this context and are currently in memory.
        /// </summary>
        public EntitySet<GetFreeResourceCapacityPerTaskResult> GetFreeResourceCapacityPerTaskResults
        {
            get
            {
                // Returns the container's single set for this type. Entities loaded by the
                // matching query collect here and stay in memory until they are detached or
                // cleared.
                return this.EntityContainer.GetEntitySet<GetFreeResourceCapacityPerTaskResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourcesWithTasksResult"/> entities that can be retrieved using this context and are currently in memory.
        /// </summary>
        public EntitySet<ResourcesWithTasksResult> ResourcesWithTasksResults
        {
            get
            {
                // Same container set on every call. Repeated loads merge into it by entity key.
                return this.EntityContainer.GetEntitySet<ResourcesWithTasksResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ScheduleTaskListResult"/> entities that can be retrieved using this context and are currently in memory.
        /// </summary>
        public EntitySet<ScheduleTaskListResult> ScheduleTaskListResults
        {
            get
            {
                // The only set that allows edits and removals. See the container constructor.
                return this.EntityContainer.GetEntitySet<ScheduleTaskListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ScheduleTaskListFilterKeyListResult"/> entities that can be retrieved using this context and are currently in memory.
        /// </summary>
        public EntitySet<ScheduleTaskListFilterKeyListResult> ScheduleTaskListFilterKeyListResults
        {
            get
            {
                // Read-only set filled by GetScheduleTaskListFilterKeyListQuery.
                return this.EntityContainer.GetEntitySet<ScheduleTaskListFilterKeyListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ScheduleTaskListGroupListResult"/> entities that can be retrieved using this context and are currently in memory.
        /// </summary>
        public EntitySet<ScheduleTaskListGroupListResult> ScheduleTaskListGroupListResults
        {
            get
            {
                // Read-only set filled by GetScheduleTaskListGroupListQuery.
                return this.EntityContainer.GetEntitySet<ScheduleTaskListGroupListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ScheduleTaskListHourDetailsResult"/> entities that can be retrieved using this context and are currently in memory.
        /// </summary>
        public EntitySet<ScheduleTaskListHourDetailsResult> ScheduleTaskListHourDetailsResults
        {
            get
            {
                // Read-only set filled by GetScheduleTaskListHourDetailsQuery.
                return this.EntityContainer.GetEntitySet<ScheduleTaskListHourDetailsResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetTaskDetails2Result"/> entities that can be retrieved using this context and are currently in memory.
        /// </summary>
        public EntitySet<GetTaskDetails2Result> GetTaskDetails2Results
        {
            get
            {
                // Read-only set filled by GetTaskDetails2Query.
                return this.EntityContainer.GetEntitySet<GetTaskDetails2Result>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetFreeResourceCapacity' query.
        /// </summary>
        /// <param name="taskId">The value for the 'taskId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetFreeResourceCapacity' query.</returns>
        public EntityQuery<GetFreeResourceCapacityPerTaskResult> GetFreeResourceCapacityQuery(int taskId)
        {
            // The dictionary keys must match the server operation's parameter names exactly,
            // because parameters are bound by name. Adding a key twice throws ArgumentException.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            // ValidateMethod runs the validation attributes declared for this method name against
            // the values, and throws before any request is sent if one fails. The name passed here
            // must be this method's own name, not the server operation name.
            this.ValidateMethod("GetFreeResourceCapacityQuery", parameters);
            // Here hasSideEffects is false and isComposable is true, which matches the WebGet
            // attribute on the contract. The query can go out as an HTTP GET, and callers can add
            // Where, OrderBy, Skip or Take before loading.
            return base.CreateQuery<GetFreeResourceCapacityPerTaskResult>("GetFreeResourceCapacity", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetResourcesWithTasks' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetResourcesWithTasks' query.</returns>
        public EntityQuery<ResourcesWithTasksResult> GetResourcesWithTasksQuery()
        {
            // This query takes no parameters, so null stands in for the dictionary both here and
            // in CreateQuery.
            this.ValidateMethod("GetResourcesWithTasksQuery", null);
            return base.CreateQuery<ResourcesWithTasksResult>("GetResourcesWithTasks", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetScheduleTaskList' query.
        /// </summary>
        /// <param name="periodSpan">The value for the 'periodSpan' parameter of the query.</param>
        /// <param name="filterKey">The value for the 'filterKey' parameter of the query.</param>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the query.</param>
        /// <param name="taskId">The value for the 'taskId' parameter of the query.</param>
        /// <param name="startDate">The value for the 'startDate' parameter of the query.</param>
        /// <param name="endDate">The value for the 'endDate' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetScheduleTaskList' query.</returns>
        public EntityQuery<ScheduleTaskListResult> GetScheduleTaskListQuery(Nullable<int> periodSpan, string filterKey, Nullable<int> resourceId, Nullable<int> taskId, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // Every value is added even when null. The server then receives an explicit null for
            // an unset filter rather than a missing parameter. Keep the key order and names in
            // step with the contract's BeginGetScheduleTaskList signature.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("periodSpan", periodSpan);
            parameters.Add("filterKey", filterKey);
            parameters.Add("resourceId", resourceId);
            parameters.Add("taskId", taskId);
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            this.ValidateMethod("GetScheduleTaskListQuery", parameters);
            // ScheduleTaskListResult is the only editable set. Entities loaded through this query
            // can be changed and later submitted with SubmitChanges.
            return base.CreateQuery<ScheduleTaskListResult>("GetScheduleTaskList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetScheduleTaskListFilterKeyList' query.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetScheduleTaskListFilterKeyList' query.</returns>
        public EntityQuery<ScheduleTaskListFilterKeyListResult> GetScheduleTaskListFilterKeyListQuery(int userId)
        {
            // userId is a non-nullable int, so a value of 0 is sent as 0, never as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("GetScheduleTaskListFilterKeyListQuery", parameters);
            return base.CreateQuery<ScheduleTaskListFilterKeyListResult>("GetScheduleTaskListFilterKeyList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetScheduleTaskListGroupList' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetScheduleTaskListGroupList' query.</returns>
        public EntityQuery<ScheduleTaskListGroupListResult> GetScheduleTaskListGroupListQuery()
        {
            this.ValidateMethod("GetScheduleTaskListGroupListQuery", null);
            return base.CreateQuery<ScheduleTaskListGroupListResult>("GetScheduleTaskListGroupList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetScheduleTaskListHourDetails' query.
        /// </summary>
        /// <param name="taskResId">The value for the 'taskResId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetScheduleTaskListHourDetails' query.</returns>
        public EntityQuery<ScheduleTaskListHourDetailsResult> GetScheduleTaskListHourDetailsQuery(Nullable<int> taskResId)
        {
            // A null taskResId is passed through as-is. What an empty result means is left to the
            // server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            this.ValidateMethod("GetScheduleTaskListHourDetailsQuery", parameters);
            return base.CreateQuery<ScheduleTaskListHourDetailsResult>("GetScheduleTaskListHourDetails", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetTaskDetails2' query.
        /// </summary>
        /// <param name="recordId">The value for the 'recordId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be used to query the 'GetTaskDetails2' query.</returns>
        public EntityQuery<GetTaskDetails2Result> GetTaskDetails2Query(Nullable<int> recordId)
        {
            // recordId may be null and is forwarded as an explicit null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recordId", recordId);
            this.ValidateMethod("GetTaskDetails2Query", parameters);
            return base.CreateQuery<GetTaskDetails2Result>("GetTaskDetails2", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the invocation.</param>
        /// <param name="callback">The callback to invoke when the invocation is complete. This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to
        /// the <paramref name="callback"/> delegate when the invocation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{System_Byte}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The byte array is sent as a single parameter. A null array is passed on unchanged.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // For invoke operations hasSideEffects is true, so the call is sent as a POST and is
            // never served from a GET cache, even though the operation may only read. The callback
            // may be null; it runs once the operation completes, whether it succeeded or failed.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{System_Byte}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes no callback and no user state. The caller has to watch the
            // returned operation's Completed event or its properties to get the result or the
            // error. The cast holds because the return type given is byte[].
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the invocation.</param>
        /// <param name="callback">The callback to invoke when the invocation is complete. This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to
        /// the <paramref name="callback"/> delegate when the invocation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the invocation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the invocation.</param>
        /// <param name="callback">The callback to invoke when the invocation is complete. This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to
        /// the <paramref name="callback"/> delegate when the invocation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // throwException is only forwarded. How a missing setting is reported depends on the
            // server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The result is a string. A numeric setting still has to be parsed by the caller.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the invocation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // Synchronous-looking overload, but the call is still asynchronous. The string result
            // appears only after completion.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the invocation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the invocation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the invocation.</param>
        /// <param name="callback">The callback to invoke when the invocation is complete. This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to
        /// the <paramref name="callback"/> delegate when the invocation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // compId is required. nameOrNumber and throwException are forwarded in the same way as
            // for GetBasicSetting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the invocation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the invocation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the invocation.</param>
        /// <param name="callback">The callback to invoke when the invocation is complete. This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to
        /// the <paramref name="callback"/> delegate when the invocation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // The message is returned as a string through the completed operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the invocation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the invocation.</param>
        /// <param name="callback">The callback to invoke when the invocation is complete. This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to
        /// the <paramref name="callback"/> delegate when the invocation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // lcid is forwarded as given. No locale is filled in on the client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the invocation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the invocation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the invocation.</param>
        /// <param name="callback">The callback to invoke when the invocation is complete. This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to
        /// the <paramref name="callback"/> delegate when the invocation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both ids are plain ints, so 0 is a value that gets sent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the invocation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetTaskResId operation.
        /// </summary>
        /// <param name="taskId">The value for the 'taskId' parameter of the invocation.</param>
        /// <param name="resId">The value for the 'resId' parameter of the invocation.</param>
        /// <param name="callback">The callback to invoke when the invocation is complete. This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to
        /// the <paramref name="callback"/> delegate when the invocation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{Nullable{System_Int32}}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<System.Nullable<int>> GetTaskResId(Nullable<int> taskId, Nullable<int> resId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            // Both ids are nullable and are sent even when null. The result is a nullable int, so
            // a missing match can arrive as null rather than as an error.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("resId", resId);
            this.ValidateMethod("GetTaskResId", parameters);
            return this.InvokeOperation<System.Nullable<int>>("GetTaskResId", typeof(System.Nullable<int>), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetTaskResId operation.
        /// </summary>
        /// <param name="taskId">The value for the 'taskId' parameter of the invocation.</param>
        /// <param name="resId">The value for the 'resId' parameter of the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{Nullable{System_Int32}}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<System.Nullable<int>> GetTaskResId(Nullable<int> taskId, Nullable<int> resId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("resId", resId);
            this.ValidateMethod("GetTaskResId", parameters);
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("GetTaskResId", typeof(System.Nullable<int>), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the PlanTaskAdd operation.
        /// </summary>
        /// <param name="task">The value for the 'task' parameter of the invocation.</param>
        /// <param name="callback">The callback to invoke when the invocation is complete. This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to
        /// the <paramref name="callback"/> delegate when the invocation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<int> PlanTaskAdd(JobPlanTask task, Action<InvokeOperation<int>> callback, object userState)
        {
            // The JobPlanTask instance is serialized into the request. Changes made to it after
            // this call are not sent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("task", task);
            this.ValidateMethod("PlanTaskAdd", parameters);
            // The int result is delivered only through the completed operation. It is not
            // available when this method returns.
            return this.InvokeOperation<int>("PlanTaskAdd", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the PlanTaskAdd operation.
        /// </summary>
        /// <param name="task">The value for the 'task' parameter of the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<int> PlanTaskAdd(JobPlanTask task)
        {
            // No callback. Read Value after Completed to get the int result.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("task", task);
            this.ValidateMethod("PlanTaskAdd", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanTaskAdd", typeof(int), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the PlanTaskResAdd operation.
        /// </summary>
        /// <param name="task">The value for the 'task' parameter of the invocation.</param>
        /// <param name="callback">The callback to invoke when the invocation is complete. This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to
        /// the <paramref name="callback"/> delegate when the invocation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{DateTime}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<System.DateTime> PlanTaskResAdd(JobPlanTask task, Action<InvokeOperation<System.DateTime>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("task", task);
            this.ValidateMethod("PlanTaskResAdd", parameters);
            // This returns a DateTime rather than an id. Read the value from the completed
            // operation's Value.
            return this.InvokeOperation<System.DateTime>("PlanTaskResAdd", typeof(System.DateTime), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the PlanTaskResAdd operation.
        /// </summary>
        /// <param name="task">The value for the 'task' parameter of the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{DateTime}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<System.DateTime> PlanTaskResAdd(JobPlanTask task)
        {
            // No callback. Read Value after Completed to get the DateTime result.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("task", task);
            this.ValidateMethod("PlanTaskResAdd", parameters);
            return ((InvokeOperation<System.DateTime>)(this.InvokeOperation("PlanTaskResAdd", typeof(System.DateTime), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SetTaskStatus operation.
        /// </summary>
        /// <param name="taskid">The value for the 'taskid' parameter of the invocation.</param>
        /// <param name="done">The value for the 'done' parameter of the invocation.</param>
        /// <param name="callback">The callback to invoke when the invocation is complete. This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to
        /// the <paramref name="callback"/> delegate when the invocation is complete.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation SetTaskStatus(int taskid, bool done, Action<InvokeOperation> callback, object userState)
        {
            // taskid and done are both required non-nullable values.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskid", taskid);
            parameters.Add("done", done);
            this.ValidateMethod("SetTaskStatus", parameters);
            // typeof(void) marks an operation with no return value, so the non-generic
            // InvokeOperation is used and the call carries only completion or error.
            return this.InvokeOperation("SetTaskStatus", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SetTaskStatus operation.
        /// </summary>
        /// <param name="taskid">The value for the 'taskid' parameter of the invocation.</param>
        /// <param name="done">The value for the 'done' parameter of the invocation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation SetTaskStatus(int taskid, bool done)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskid", taskid);
            parameters.Add("done", done);
            this.ValidateMethod("SetTaskStatus", parameters);
            // Without a callback, the caller must check HasError on the returned operation.
            // Otherwise a failure goes unnoticed until the error is observed.
            return this.InvokeOperation("SetTaskStatus", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the TaskResSetToDone operation.
        /// </summary>
        /// <param name="taskResId">The value for the 'taskResId' parameter of the invocation.</param>
        /// <param name="done">The value for the 'done' parameter of the invocation.</param>
        /// <param name="callback">The callback to invoke when the invocation is complete. This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to
        /// the <paramref name="callback"/> delegate when the invocation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<int> TaskResSetToDone(Nullable<int> taskResId, Nullable<bool> done, Action<InvokeOperation<int>> callback, object userState)
        {
            // Both arguments are nullable and sent even when null. The int result comes back
            // through the operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            parameters.Add("done", done);
            this.ValidateMethod("TaskResSetToDone", parameters);
            return this.InvokeOperation<int>("TaskResSetToDone", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TaskResSetToDone operation.
        /// </summary>
        /// <param name="taskResId">The value for the 'taskResId' parameter of the invocation.</param>
        /// <param name="done">The value for the 'done' parameter of the invocation.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> instance that can be used to manage the invocation and provides the invocation result.</returns>
        public InvokeOperation<int> TaskResSetToDone(Nullable<int> taskResId, Nullable<bool> done)
        {
            // No callback. Read the int result from Value after completion.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            parameters.Add("done", done);
            this.ValidateMethod("TaskResSetToDone", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("TaskResSetToDone", typeof(int), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TaskResSetToDoneMulti operation.
        /// </summary>
        /// <param name="tasks">The value for the 'tasks' parameter of the invocation.</param>
        /// <param name="callback">The callback to invoke when the invocation is complete. This value can be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to
        /// the <paramref name="callback"/> delegate when the invocation is complete.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation TaskResSetToDoneMulti(System.Collections.Generic.List<TaskSetToDone> tasks, Action<InvokeOperation> callback, object userState)
        {
            // The whole list is sent in one call. A null or empty list is forwarded unchanged to
            // the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("tasks", tasks);
            this.ValidateMethod("TaskResSetToDoneMulti", parameters);
            // There is no return value. Success shows only as the operation completing without an
            // error.
            return this.InvokeOperation("TaskResSetToDoneMulti", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TaskResSetToDoneMulti operation.
        /// </summary>
        /// <param name="tasks">The value for the 'tasks' parameter of the invocation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation TaskResSetToDoneMulti(System.Collections.Generic.List<TaskSetToDone> tasks)
        {
            // No callback. Check HasError on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("tasks", tasks);
            this.ValidateMethod("TaskResSetToDoneMulti", parameters);
            return this.InvokeOperation("TaskResSetToDoneMulti", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// The base DomainContext calls this to build its container, and every EntitySet property
        /// reads from that container. Each entity type a query returns must have a set in
        /// TaskListDomainContextEntityContainer.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new TaskListDomainContextEntityContainer();
        }

        /// <summary>
        /// Defines the client proxy's contract for the operations and entity sets exposed by the 'TaskListDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITaskListDomainServiceContract
        {


            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TaskListDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TaskListDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/ConvertTextBytesToUTF8StringDomainServiceFault"
                , Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TaskListDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TaskListDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/GetCompanySettingDomainServiceFault", 
                Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFreeResourceCapacity' operation.
            /// </summary>
            /// <param name="taskId">The value for the 'taskId' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/GetFreeResourceCapacity", ReplyAction="http://tempuri.org/TaskListDomainService/GetFreeResourceCapacityResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/GetFreeResourceCapacityDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFreeResourceCapacity(int taskId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'GetFreeResourceCapacity' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            System.ServiceModel.DomainServices.Client.QueryResult<GetFreeResourceCapacityPerTaskResult> EndGetFreeResourceCapacity(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TaskListDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TaskListDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
            /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TaskListDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetResourcesWithTasks' operation.
            /// </summary>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/GetResourcesWithTasks", ReplyAction="http://tempuri.org/TaskListDomainService/GetResourcesWithTasksResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/GetResourcesWithTasksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourcesWithTasks(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'GetResourcesWithTasks' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            System.ServiceModel.DomainServices.Client.QueryResult<ResourcesWithTasksResult> EndGetResourcesWithTasks(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetScheduleTaskList' operation.
            /// </summary>
            /// <param name="periodSpan">The value for the 'periodSpan' parameter of the operation.</param>
            /// <param name="filterKey">The value for the 'filterKey' parameter of the operation.</param>
            /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
            /// <param name="taskId">The value for the 'taskId' parameter of the operation.</param>
            /// <param name="startDate">The value for the 'startDate' parameter of the operation.</param>
            /// <param name="endDate">The value for the 'endDate' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/GetScheduleTaskList", ReplyAction="http://tempuri.org/TaskListDomainService/GetScheduleTaskListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/GetScheduleTaskListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetScheduleTaskList(System.Nullable<int> periodSpan, string filterKey, System.Nullable<int> resourceId, System.Nullable<int> taskId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'GetScheduleTaskList' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            System.ServiceModel.DomainServices.Client.QueryResult<ScheduleTaskListResult> EndGetScheduleTaskList(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetScheduleTaskListFilterKeyList' operation.
            /// </summary>
            /// <param name="userId">The value for the 'userId' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/GetScheduleTaskListFilterKeyList", ReplyAction="http://tempuri.org/TaskListDomainService/GetScheduleTaskListFilterKeyListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/GetScheduleTaskListFilterKeyListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetScheduleTaskListFilterKeyList(int userId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'GetScheduleTaskListFilterKeyList' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            System.ServiceModel.DomainServices.Client.QueryResult<ScheduleTaskListFilterKeyListResult> EndGetScheduleTaskListFilterKeyList(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetScheduleTaskListGroupList' operation.
            /// </summary>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/GetScheduleTaskListGroupList", ReplyAction="http://tempuri.org/TaskListDomainService/GetScheduleTaskListGroupListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/GetScheduleTaskListGroupListDomainServiceFault", 
                Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetScheduleTaskListGroupList(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'GetScheduleTaskListGroupList' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            System.ServiceModel.DomainServices.Client.QueryResult<ScheduleTaskListGroupListResult> EndGetScheduleTaskListGroupList(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetScheduleTaskListHourDetails' operation.
            /// </summary>
            /// <param name="taskResId">The value for the 'taskResId' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/GetScheduleTaskListHourDetails", ReplyAction="http://tempuri.org/TaskListDomainService/GetScheduleTaskListHourDetailsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/GetScheduleTaskListHourDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetScheduleTaskListHourDetails(System.Nullable<int> taskResId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'GetScheduleTaskListHourDetails' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            System.ServiceModel.DomainServices.Client.QueryResult<ScheduleTaskListHourDetailsResult> EndGetScheduleTaskListHourDetails(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTaskDetails2' operation.
            /// </summary>
            /// <param name="recordId">The value for the 'recordId' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/GetTaskDetails2", ReplyAction="http://tempuri.org/TaskListDomainService/GetTaskDetails2Response")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/GetTaskDetails2DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskDetails2(System.Nullable<int> recordId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'GetTaskDetails2' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            System.ServiceModel.DomainServices.Client.QueryResult<GetTaskDetails2Result> EndGetTaskDetails2(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTaskResId' operation.
            /// </summary>
            /// <param name="taskId">The value for the 'taskId' parameter of the operation.</param>
            /// <param name="resId">The value for the 'resId' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/GetTaskResId", ReplyAction="http://tempuri.org/TaskListDomainService/GetTaskResIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/GetTaskResIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskResId(System.Nullable<int> taskId, System.Nullable<int> resId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'GetTaskResId' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            System.Nullable<int> EndGetTaskResId(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'PlanTaskAdd' operation.
            /// </summary>
            /// <param name="task">The value for the 'task' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/PlanTaskAdd", ReplyAction="http://tempuri.org/TaskListDomainService/PlanTaskAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/PlanTaskAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskAdd(JobPlanTask task, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'PlanTaskAdd' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            int EndPlanTaskAdd(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'PlanTaskResAdd' operation.
            /// </summary>
            /// <param name="task">The value for the 'task' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/PlanTaskResAdd", ReplyAction="http://tempuri.org/TaskListDomainService/PlanTaskResAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/PlanTaskResAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskResAdd(JobPlanTask task, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'PlanTaskResAdd' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            System.DateTime EndPlanTaskResAdd(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'SetTaskStatus' operation.
            /// </summary>
            /// <param name="taskid">The value for the 'taskid' parameter of the operation.</param>
            /// <param name="done">The value for the 'done' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/SetTaskStatus", ReplyAction="http://tempuri.org/TaskListDomainService/SetTaskStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/SetTaskStatusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetTaskStatus(int taskid, bool done, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'SetTaskStatus' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            void EndSetTaskStatus(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'TaskResSetToDone' operation.
            /// </summary>
            /// <param name="taskResId">The value for the 'taskResId' parameter of the operation.</param>
            /// <param name="done">The value for the 'done' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/TaskResSetToDone", ReplyAction="http://tempuri.org/TaskListDomainService/TaskResSetToDoneResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/TaskResSetToDoneDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskResSetToDone(System.Nullable<int> taskResId, System.Nullable<bool> done, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'TaskResSetToDone' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            int EndTaskResSetToDone(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'TaskResSetToDoneMulti' operation.
            /// </summary>
            /// <param name="tasks">The value for the 'tasks' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/TaskResSetToDoneMulti", ReplyAction="http://tempuri.org/TaskListDomainService/TaskResSetToDoneMultiResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/TaskResSetToDoneMultiDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskResSetToDoneMulti(System.Collections.Generic.List<TaskSetToDone> tasks, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'TaskResSetToDoneMulti' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            void EndTaskResSetToDoneMulti(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The set of entity changes.</param>
            /// <param name="callback">An optional callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined state object that is passed to the
            /// <paramref name="callback"/> delegate when invoked.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskListDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TaskListDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskListDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The object implementing <see cref="IAsyncResult"/> that was returned when the operation began.</param>
            /// <exception cref="ArgumentNullException">The <paramref name="result"/> parameter was null.</exception>
            /// <exception cref="ArgumentException">The <paramref name="result"/> parameter did not originate from a call to the Begin method.</exception>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        /// <summary>
        /// Implements the <see cref="EntityContainer"/> for <see cref="TaskListDomainContext"/>.
        /// </summary>
        internal sealed class TaskListDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Each entity type gets exactly one set, created once when the container is built. A
            /// query that returns a type with no set here has nowhere to load its entities.
            /// </summary>
            public TaskListDomainContextEntityContainer()
            {
                // This set is read-only. The same holds for the next five sets, which only receive
                // query results.
                this.CreateEntitySet<GetFreeResourceCapacityPerTaskResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetTaskDetails2Result>(EntitySetOperations.None);
                this.CreateEntitySet<ResourcesWithTasksResult>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleTaskListFilterKeyListResult>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleTaskListGroupListResult>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleTaskListHourDetailsResult>(EntitySetOperations.None);
                // Only this set allows Edit and Remove. Changes to ScheduleTaskListResult entities
                // can therefore be tracked and sent through SubmitChanges. Editing or removing an
                // entity in any other set throws, because those sets are created with
                // EntitySetOperations.None.
                this.CreateEntitySet<ScheduleTaskListResult>(EntitySetOperations.Edit | EntitySetOperations.Remove);
            }
        }
    }
}
