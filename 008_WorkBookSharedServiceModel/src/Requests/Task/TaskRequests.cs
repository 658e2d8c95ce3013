/*
 * Defines ServiceStack request contracts for task and task-resource operations. Most classes carry
 * Route attributes that map an HTTP verb and path onto the class; path placeholders fill
 * same-named properties, and other values come from the query string or body. IReturn<T> fixes the
 * response type that typed clients deserialize. Classes marked with Restrict have no Route and are
 * counterparts of public requests, adding flags such as AllowEditExternal or IgnoreAccess.
 * Obsolete attributes flag older contracts but leave their routes registered.
 */
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// The placeholder is written {id} while the property is Id; ServiceStack matches route
    /// variables to properties without regard to case. A bare Task here would resolve to the
    /// enclosing Requests.Task namespace, so the return type is written DTO.Task.Task.
    /// </summary>
    [Route("/tasks/job/{id}", "GET")]
    public class JobTasksRequest : IReturn<List<DTO.Task.Task>>
    {
        /// <summary>
        /// Filled from the path segment; as a non-nullable int it is never null.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Filter on task status ids
        /// </summary>
        [ApiMember(Name = "TaskStatusIds", Description = "Filter on task status ids.", ParameterType = "Body", DataType = "array", IsRequired = false)]
        public int[] TaskStatusIds { get; set; }
    }

    /// <summary>
    /// Gets the TaskJobIdVisualization for this task
    /// </summary>
    [Route("/task/{id}/jobid", "GET")]
    public class GetTaskJobIdRequest : IReturn<TaskJobIdVisualization>
    {
        /// <summary>
        /// The lower-case name still binds from the {id} placeholder. Renaming it changes this
        /// field's serialized name, which clients of this contract read and send.
        /// </summary>
        public int id { get; set; }
    }

    /// <summary>
    /// Restricting visibility to None hides this request from metadata, and restricting access to
    /// InProcess means it can only be executed in-process by other services.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class GetTaskJobIdInternalRequest : IReturn<TaskJobIdVisualization>
    {
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so an unset value stays distinguishable from an explicit false.
        /// </summary>
        public bool? IgnoreAccessRights { get; set; }
    }

    /// <summary>
    /// Uses the named Verbs and Summary arguments of Route; Summary appears in the generated
    /// metadata.
    /// </summary>
    [Route("/task/{id}/visualization/auxiliaryobjectids", Verbs = "GET", Summary = "Get IDs for job, customer and phase for a task")]
    public class TaskJoinObjectIdsVisualizationRequest : IReturn<TaskJoinObjectsIdsVisualization>
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// Only Id comes from the path. The other three fields are read from the POST body.
    /// </summary>
    [Route("/task/{Id}/order", "POST")]
    public class UpdateTaskOrder: IReturn<bool>
    {
        public int Id { get; set; }
        /// <summary>
        /// Each of these nullable fields may be omitted independently and then arrives as null
        /// rather than 0.
        /// </summary>
        public int? ResourceId { get; set; }
        public int? SortOrder { get; set; }
        public int? ProgressStatusId { get; set; }
    }

    /// <summary>
    /// Obsolete makes any code that references this type raise a compiler warning, but the POST
    /// route stays mapped. IReturnVoid tells typed clients there is no response body to read.
    /// </summary>
    [Route("/task/{Id}/status/{StatusId}", "POST")]
    [Obsolete("Use task patch instead")]
    public class UpdateTaskStatus : IReturnVoid
    {
        /// <summary>
        /// Both ids come from the path, so neither can be absent on this route.
        /// </summary>
        public int Id { get; set; }
        public int StatusId { get; set; }
    }

    /// <summary>
    /// Every field is bound from the path, including Done. The {done} segment text, for example
    /// true or false, is converted to the bool property.
    /// </summary>
    [Api("Change task done status for a resource, to either true or false")]
    [Route("/task/{Id}/resource/{ResourceId}/done/{done}", "POST")]
    public class TaskDoneRequest: IReturn<bool>
    {
        /// <summary>
        /// Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Task Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// ResourceId
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Task resource Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }

        /// <summary>
        /// Done
        /// </summary>
        [ApiMember(Name = "Done", Description = "Done status", ParameterType = "path", DataType = "boolean", IsRequired = true)]
        public bool Done { get; set; }
    }

    /// <summary>
    /// TaskId comes from the path, while TaskResourceIds and Done are read from the POST body. A
    /// single request therefore carries a list of task-resource ids and one Done value that applies
    /// to all of them.
    /// </summary>
    [Route("/task/{TaskId}/resources/done", "POST")]
    [Description("Mark several task resources as done on a task")]
    public class TaskResourceMarkAsDoneRequest : IReturn<bool>
    {
        /// <summary>
        /// TaskId
        /// </summary>
        [ApiMember(Name = "TaskId", Description = "Task Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int TaskId { get; set; }

        /// <summary>
        /// TaskResourceIds
        /// </summary>
        [ApiMember(Name = "TaskResourceIds", Description = "Task resource Ids", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public List<int> TaskResourceIds { get; set; }


        /// <summary>
        /// Done
        /// </summary>
        [ApiMember(Name = "Done", Description = "Done status", ParameterType = "body", DataType = "boolean", IsRequired = true)]
        public bool Done { get; set; }
    }


    /// <summary>
    /// Only Id is bound from the path; every filter below is an optional body field. Nullable types
    /// let an omitted filter reach the service as null, distinct from an explicit false or an empty
    /// list. ApiMember attributes only shape the generated documentation; their IsRequired and
    /// ParameterType do not drive binding. The response is a plain list of ints.
    /// </summary>
    [Route("/resource/{Id}/tasks", Verbs = "POST")]
    public class ResourceTasksFilterRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Resource Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Filter by scope
        /// </summary>
        [ApiMember(Name = "Scope", Description = "Task scope (Today=1, Active=2, Future=3, Completed=4, Favorites=5, Unread=6)", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Scope { get; set; }

        /// <summary>
        /// HideTickets
        /// </summary>
        [ApiMember(Name = "HideTickets", Description = "Hide tickets", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? HideTickets { get; set; }

        /// <summary>
        /// HideTasks
        /// </summary>
        [ApiMember(Name = "HideTasks", Description = "Hide tasks", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? HideTasks { get; set; }

        /// <summary>
        /// HideLowPrio
        /// </summary>
        [ApiMember(Name = "HideLowPriority", Description = "Hide low priority", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? HideLowPriority { get; set; }

        /// <summary>
        /// HideWithoutTimeBookingToday
        /// </summary>
        [ApiMember(Name = "HideWithoutTimeBookingToday", Description = "Hide without time booking today", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? HideWithoutTimeBookingToday { get; set; }

        /// <summary>
        /// HideWithoutTimeBookingThisWeek
        /// </summary>
        [ApiMember(Name = "HideWithoutTimeBookingThisWeek", Description = "Hide without time booking this week", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? HideWithoutTimeBookingThisWeek { get; set; }

        /// <summary>
        /// HideImportedCalenderItems
        /// </summary>
        [ApiMember(Name = "HideImportedCalenderItems", Description = "Hide imported calendar items", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? HideImportedCalenderItems { get; set; }

        /// <summary>
        /// HideWithReminder
        /// </summary>
        [ApiMember(Name = "HideWithReminder", Description = "Hide with reminder", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? HideWithReminder { get; set; }

        /// <summary>
        /// HideTemporarilyParked
        /// </summary>
        [ApiMember(Name = "HideTemporarilyParked", Description = "Hide temporarily parked", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? HideTemporarilyParked { get; set; }

        /// <summary>
        /// HideUntillNewComment
        /// </summary>
        [ApiMember(Name = "HideUntilNewComment", Description = "Hide until new comment", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? HideUntilNewComment { get; set; }

        /// <summary>
        /// HideAwaitingAnswerToMe
        /// </summary>
        [ApiMember(Name = "HideAwaitingAnswerToMe", Description = "Hide awaiting answer to me", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? HideAwaitingAnswerToMe { get; set; }


        /// <summary>
        /// HideDependencyTask
        /// </summary>
        [ApiMember(Name = "HideAwaitingDependency", Description = "Hide awaiting dependency", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? HideAwaitingDependency { get; set; }

        /// <summary>
        /// HideTasksAwaitingApproval
        /// </summary>
        [ApiMember(Name = "HideTaskAwaitingApproval", Description = "Hide tasks awaiting approval", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? HideTaskAwaitingApproval { get; set; }

        /// <summary>
        /// TicketTypes
        /// </summary>
        [ApiMember(Name = "TicketTypes", Description = "Ticket types", ParameterType = "body", DataType = "array", IsRequired = false)]
        public List<int> TicketTypes { get; set; }
        /// <summary>
        /// TagIds
        /// </summary>
        [ApiMember(Name = "Tags", Description = "Has tags", ParameterType = "body", DataType = "array", IsRequired = false)]
        public List<int> Tags { get; set; }
        /// <summary>
        /// Progress
        /// </summary>
        [ApiMember(Name = "Progress", Description = "User progress", ParameterType = "body", DataType = "array", IsRequired = false)]
        public List<int> Progress { get; set; }

        /// <summary>
        /// Progress
        /// </summary>
        [ApiMember(Name = "TaskProgress", Description = "Task progress", ParameterType = "body", DataType = "array", IsRequired = false)]
        public List<int> TaskProgress { get; set; }

        /// <summary>
        /// Scrum Sprint
        /// </summary>
        [ApiMember(Name = "ScrumSprints", Description = "Scrum Sprints", ParameterType = "body", DataType = "array", IsRequired = false)]
        public List<int> ScrumSprints { get; set; }

        /// <summary>
        /// FromDate
        /// </summary>
        [ApiMember(Name = "FromDate", Description = "Date from", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? FromDate { get; set; }


        /// <summary>
        /// ToDate
        /// </summary>
        [ApiMember(Name = "ToDate", Description = "Date to", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? ToDate { get; set; }


        /// <summary>
        /// Mentioned
        /// </summary>
        [ApiMember(Name = "Mentioned", Description = "Filter out entries where the user is not mentioned on the conversation", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? Mentioned { get; set; }


        /// <summary>
        /// Today
        /// </summary>
        [ApiMember(Name = "Today", Description = "Today's date", ParameterType = "body", DataType = "String", Format = "date", IsRequired = false)]
        public DateTime? Today { get; set; }
    }

    /// <summary>
    /// The GET route has no placeholder, so every property, ResourceId included, is read from the
    /// query string. ResourceId is a non-nullable int and binds as 0 when omitted, not null. The
    /// other filters are nullable and stay null when absent. As with the other requests, ApiMember
    /// here only feeds documentation.
    /// </summary>
    [Route("/task/filter", Verbs = "GET")]
    public class TaskFilterRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Id
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource Id. If none is given, fallback to current user", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]        
        public int ResourceId { get; set; }

        /// <summary>
        /// Filter by scope
        /// </summary>
        [ApiMember(Name = "Scope", Description = "Task scope (Today = 1, Active = 2, Later = 3, Completed = 4, Favorites = 5)", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Scope { get; set; }

        /// <summary>
        /// HideTickets
        /// </summary>
        [ApiMember(Name = "Tickets", Description = "Hide tickets", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Tickets { get; set; }

        /// <summary>
        /// HideTasks
        /// </summary>
        [ApiMember(Name = "Tasks", Description = "Hide tasks", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Tasks { get; set; }

        /// <summary>
        /// HideLowPrio
        /// </summary>
        [ApiMember(Name = "LowPriority", Description = "Hide low prio", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? LowPriority { get; set; }

        /// <summary>
        /// HideWithoutTimeBookingToday
        /// </summary>
        [ApiMember(Name = "WithoutTimeBookingToday", Description = "Hide tasks without time booking today", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? WithoutTimeBookingToday { get; set; }

        /// <summary>
        /// HideImportedCalenderItems
        /// </summary>
        [ApiMember(Name = "ImportedCalenderItems", Description = "Hide imported calendar items", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? ImportedCalenderItems { get; set; }

        /// <summary>
        /// TaskWithReminder
        /// </summary>
        [ApiMember(Name = "TaskWithReminder", Description = "Hide tasks with reminder", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? TaskWithReminder { get; set; }

        /// <summary>
        /// TemporalyParkedTasks
        /// </summary>
        [ApiMember(Name = "TemporalyParkedTasks", Description = "Hide temporaly parked tasks", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? TemporalyParkedTasks { get; set; }

        /// <summary>
        /// HideUntillNewComment
        /// </summary>
        [ApiMember(Name = "UntilNewComment", Description = "Hide until new comment", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? UntilNewComment { get; set; }

        /// <summary>
        /// HideAwaitingAnswerToMe
        /// </summary>
        [ApiMember(Name = "AwaitingAnswer", Description = "Hide awaiting answar", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? AwaitingAnswer { get; set; }

        /// <summary>
        /// HideDependencyTask
        /// </summary>
        [ApiMember(Name = "HideDependencyTask", Description = "Hide dependency task", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? HideDependencyTask { get; set; }

    	/// <summary>
    	/// Show closed task from x days backwards
    	/// </summary>
    	[ApiMember(Name = "ClosedTaskFromForward", Description = "Show closed task from forward", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
    	public DateTime? ClosedTaskFromForward { get; set; }

        /// <summary>
        /// ViewStart
        /// </summary>
        [ApiMember(Name = "ViewStart", Description = "Set the view start date", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? ViewStart { get; set; }

    }

    /// <summary>
    /// All criteria travel in the POST body. ResourceId is nullable, so an omitted value arrives as
    /// null. TaskIds, JobId and PlanId are each optional and are null when left out. The response
    /// is a list of TaskViewDTO rather than bare ids.
    /// </summary>
    [Route("/task/tasksview/resource/filter", "POST")]
    public class TaskViewFilterRequest : IReturn<List<TaskViewDTO>>
    {
        /// <summary>
        /// If this is set, resulting tasks will be assiged the total bookings
        /// made by this resource on that task, for results which indicate
        /// such information.
        /// </summary>
        [ApiMember(
            Name = "ResourceId", 
            Description = "Show booking data concerning this resource for each task in the results. Fallback to current user.", 
            ParameterType = "body", 
            DataType = "integer", 
            Format = "int32",
            IsRequired = true)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Filter by only the given tasks
        /// </summary>
        [ApiMember(
            Name = "TaskIds", 
            Description = "Filter by only given tasks.",
            ParameterType = "body", 
            DataType = "array", 
            IsRequired = false)]
        public List<int> TaskIds { get; set; }

        /// <summary>
        /// Filter by only tasks belonging to the job with this Id.
        /// </summary>
        [ApiMember(
            Name = "JobId",
            Description = "Filter by tasks belonging to the given job.",
            ParameterType = "body",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? JobId { get; set; }

        /// <summary>
        /// Filter by only tasks belonging to the plan with this Id
        /// </summary>
        [ApiMember(
            Name = "PlanId",
            Description = "Filter by tasks belonging to the given plan.",
            ParameterType = "body",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? PlanId { get; set; }
    }



    /// <summary>
    /// Obsolete raises a compiler warning that names TaskTotalPriceRequest as the replacement. This
    /// route stays mapped, and both requests return the same TaskPriceVisualization type.
    /// </summary>
    [Route("/task/{Id}/salestotal", "GET", Summary = "Get sales total for a task")]
    [Obsolete("Deprecated as of 13.0. Please use TaskTotalPriceRequest instead.")]
    public class TaskTotalSaleRequest : IReturn<TaskPriceVisualization>
    {
        [ApiMember(Name = "Id", Description = "Task id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// The route is POST, so the id list travels in the body rather than in the URL. The response
    /// is a list of TaskPriceVisualization, the same shape that TasksTotalPriceRequest returns.
    /// </summary>
    [Route("/tasks/salestotal", "POST", Summary = "Get sales total for a list of task")]
    [Obsolete("Deprecated as of 13.0. Please use TasksTotalPriceRequest instead.")]
    public class TasksTotalSaleRequest : IReturn<List<TaskPriceVisualization>>
    {
        [ApiMember(Name = "Ids", Description = "Task ids", ParameterType = "body", DataType = "array", IsRequired = false)]
        public List<int> Ids { get; set; }
    }

    /// <summary>
    /// Returns the same TaskPriceVisualization type as the obsolete TaskTotalSaleRequest, so a
    /// caller moving to it reads results the same way.
    /// </summary>
    [Route("/task/{Id}/pricetotal", "GET", Summary = "Get price total for a task")]
    public class TaskTotalPriceRequest : IReturn<TaskPriceVisualization>
    {
        [ApiMember(Name = "Id", Description = "Task id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Batch counterpart of TaskTotalPriceRequest, with the ids in the POST body instead of the
    /// path.
    /// </summary>
    [Route("/tasks/pricetotal", "POST", Summary = "Get price total for a list of tasks")]
    public class TasksTotalPriceRequest : IReturn<List<TaskPriceVisualization>>
    {
        /// <summary>
        /// Marked not required, so Ids may arrive null or empty.
        /// </summary>
        [ApiMember(Name = "Ids", Description = "Task ids", ParameterType = "body", DataType = "array", IsRequired = false)]
        public List<int> Ids { get; set; }
    }


    /// <summary>
    /// Implements both the generic IReturn&lt;List&lt;TaskResDTO&gt;&gt; and the non-generic
    /// IReturn. Typed clients take the response type from the generic interface.
    /// </summary>
    [Route("/task/{Id}/resources", "GET")]
    public class TaskResourcesRequest : IReturn<List<TaskResDTO>>, IReturn
    {
        public int Id { get; set; }

        /// <summary>
        /// Whether to return inactive resources or not.
        /// </summary>
        /// <value>
        /// When <c>null</c> both active and inactive
        /// are returned.
        /// </value>
        [ApiMember(Name = "Active", DataType = "boolean", Description = "Whether to return inactive resources or not. When null both active and inactive are returned.", ParameterType = "Query")]
        public bool? Active { get; set; }
    }

    /// <summary>
    /// Obsolete but still routed; it returns TaskResourceVisualization items, not the TaskResDTO
    /// that TaskResourcesRequest returns.
    /// </summary>
    [Route("/task/{Id}/visualization/resources", "GET")]
    [Obsolete("Deprecated as of version 11.0. Consider using TaskResourcesRequest instead.")]
    public class TaskResourcesVisualizationRequest : IReturn<List<TaskResourceVisualization>>, IReturn
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// Addresses the task resource by the task id and resource id together.
    /// TaskResourceDeleteByIdRequest instead addresses it by the task resource's own id.
    /// </summary>
    [Route("/task/{Id}/resource/{ResourceId}", "DELETE")]
    public class TaskResourceDeleteRequest : IReturn<bool>, IReturn
    {
        public int Id { get; set; }
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Has no Route, and VisibilityTo None hides it from metadata. Unlike
    /// GetTaskJobIdInternalRequest, its AccessTo is not restricted. It adds AllowEditExternal,
    /// which the public TaskResourceDeleteRequest has no field for.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class TaskResourceDeleteInternalRequest : IReturn<bool>, IReturn
    {
        public int Id { get; set; }
        public int ResourceId { get; set; }
        /// <summary>
        /// A plain bool, so it is false unless the caller sets it.
        /// </summary>
        public bool AllowEditExternal { get; set; }
    }

    [Route("/task/resource/{Id}/raw", "GET")]
    [Obsolete("Deprecated as of version 11.0. Use TaskResourceByIdRequest instead")]
    public class TasksResourceRawRequest : IReturn<TaskResRaw>
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// Both ids come from the path, and the response is a list of ints.
    /// </summary>
    [Route("/task/{Id}/resource/{ResourceId}/approvable", "GET")]
    public class TaskResourceApprovableRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Task id.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "Id of the task to get approvable task resources", ParameterType = "Path")]
        public int Id { get; set; }

        /// <summary>
        /// Approver resource id.
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", Description = "Id of the resource that approves task resources", ParameterType = "Path")]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Plural counterpart of TaskResourceApprovableRequest, with a route that starts with /api.
    /// ResourceId fills from the path; Ids has no placeholder and is taken from the rest of the
    /// request.
    /// </summary>
    [Route("/api/task/resource/{ResourceId}/approvables", "GET")]
    public class TaskResourceApprovableRequests : IReturn<List<int>>
    {
        /// <summary>
        /// Task ids.
        /// </summary>
        [ApiMember(Name = "Ids", ParameterType = "body", DataType = "array", IsRequired = true, Description = "List if Ids of the tasks to get approvable task resources")]
        public List<int> Ids { get; set; }

        /// <summary>
        /// Approver resource id.
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the resource that approves task resources", ParameterType = "body")]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Shares the /task/resource/{Id} path with TaskResourceByIdRequest; the verb, DELETE or GET,
    /// decides which request a call maps to.
    /// </summary>
    [Route("/task/resource/{Id}", "DELETE")]
    public class TaskResourceDeleteByIdRequest : IReturn<bool>, IReturn
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// Hidden counterpart of TaskResourceDeleteByIdRequest that adds AllowEditExternal, a plain
    /// bool defaulting to false.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class TaskResourceDeleteByIdInternalRequest : IReturn<bool>, IReturn
    {
        public int Id { get; set; }
        public bool AllowEditExternal { get; set; }
    }

    /// <summary>
    /// Task id and resource id come from the path. TaskResId has no placeholder, so it is null
    /// unless the caller sends it in the query string.
    /// </summary>
    [Route("/task/{Id}/resource/{ResourceId}", "GET")]
    public class TaskResourceRequest : IReturn<TaskResDTO>
    {
        public int Id { get; set; }
        public int ResourceId { get; set; }
        public int? TaskResId { get; set; }
    }

    /// <summary>
    /// Selected by GET on the path it shares with TaskResourceDeleteByIdRequest; Id comes from that
    /// path segment.
    /// </summary>
    [Route("/task/resource/{Id}", "GET")]
    public class TaskResourceByIdRequest : IReturn<TaskResDTO>
    {
        /// <summary>
        /// Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the task resource to get.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int Id { get; set; }
    }

    /// <summary>
    /// The route has no placeholder, so ResourceId and TaskIds both bind from the request body or
    /// query string, whatever ParameterType their ApiMember attributes state. ResourceId is
    /// nullable and may be omitted.
    /// </summary>
    [Route("/task/resources", "POST")]
    [Description("Multiply Task Resources for a single user.")]
    public class TaskResourcePostRequest : IReturn<List<TaskResDTO>>
    {
        /// <summary>
        /// Resource Id
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource Id, fallback to current user.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; } // fallback

        /// <summary>
        /// Task Ids which will recive the resource
        /// </summary>
        [ApiMember(Name = "TaskIds", Description = "Task ids", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> TaskIds { get; set; }
    }

    /// <summary>
    /// Two routes map to this type. On /task/Resource, Id and ResourceId can only come from the
    /// body; on the second route they come from the path, and being nullable lets either form bind.
    /// Patch holds string keys mapped to string values, so every value, numbers and dates included,
    /// arrives as text.
    /// </summary>
    [Route("/task/Resource", "PATCH")]
    [Route("/task/{Id}/Resource/{ResourceId}", "PATCH")]
    public class TaskResourcePatchRequest : IReturn<TaskResDTO>
    {
        public int? Id { get; set; }
        public int? ResourceId { get; set; }
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Hidden counterpart with no Id or ResourceId property, only Patch and option flags.
    /// IReturnVoid means the caller gets no TaskResDTO back, unlike the public patch request.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class TaskResourcePatchInternalRequest : IReturnVoid
    {
        public Dictionary<string, string> Patch { get; set; }
        /// <summary>
        /// Every flag in this class except SkipRunAutomaticCapacityCalculation is a plain bool, so
        /// it is false unless the caller sets it.
        /// </summary>
        public bool AllowEditExternal { get; set; }
        public bool SkipTaskCompletionApproval { get; set; }
        public bool IgnoreAccess { get; set; }
        public bool ForceUpdatePrice { get; set; }
        public bool AllowManualBookingChanges { get; set; }
        public bool ForceResetBookingStatus { get; set; }
        /// <summary>
        /// Nullable here, unlike the same-named plain bool on TaskResourceInsertInternalRequest, so
        /// unset stays distinct from false.
        /// </summary>
        public bool? SkipRunAutomaticCapacityCalculation { get; set; }
    }

    /// <summary>
    /// RequiresAnyRole admits only an authenticated caller holding Employee or Agent; ServiceStack
    /// rejects other callers before the service runs. Only Id is in the PUT path, and every other
    /// field comes from the body.
    /// </summary>
    [OpenApiExport]
    [Route("/task/{Id}/resource", "PUT")]
    [RequiresAnyRole("Employee", "Agent")]
    public class TaskResourceInsertRequest : IReturn<TaskResDTO>
    {
        /// <summary>
        /// Task id from the {Id} path segment.
        /// </summary>
        public int Id { get; set; }

        public int? TaskResId { get; set; }

        /// <summary>
        /// Id of the resource to create a task resource for on the given task.
        /// Defaults to the current user if saving a new task resource.
        /// </summary>
        public int? ResourceId { get; set; }

        /// <summary>
        /// Deprecated in favour of <see cref="ResourceId"/>.
        /// Either of the two should be set. They are not meant to be used together.
        /// </summary>
        public int? ResId { get; set; }

        /// <summary>
        /// Both nullable, so an omitted Hours or Done reaches the service as null rather than 0 or
        /// false.
        /// </summary>
        public decimal? Hours { get; set; }
        public bool? Done { get; set; }

        /// <summary>
        /// Submit booking for approval.
        /// Used as part of a booking and closing / setting state done workflow.
        /// </summary>
        public bool? SubmitBookingForApproval { get; set; }

        public string Comment { get; set; }
    }

    /// <summary>
    /// Hidden counterpart of TaskResourceInsertRequest with no RequiresAnyRole attribute. It has
    /// the same fields, plus options such as SkipActiveCheck, UpdatePrice and IgnoreAccess.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class TaskResourceInsertInternalRequest : IReturn<TaskResDTO>
    {
        public int Id { get; set; }

        public int? TaskResId { get; set; }

        /// <summary>
        /// Unlike the public request, it carries no doc comment about defaulting to the current
        /// user.
        /// </summary>
        public int? ResourceId { get; set; }

        /// <summary>
        /// Deprecated in favour of <see cref="ResourceId"/>.
        /// Either of the two should be set. They are not meant to be used together.
        /// </summary>
        public int? ResId { get; set; }

        public decimal? Hours { get; set; }

        public bool? Done { get; set; }

        /// <summary>
        /// Submit booking for approval.
        /// Used as part of a booking and closing / setting state done workflow.
        /// </summary>
        public bool? SubmitBookingForApproval { get; set; }

        public bool? SkipCapDoSched { get; set; }

        public string Comment { get; set; }

        public bool? SkipActiveCheck { get; set; }

        public bool? UpdatePrice { get; set; }

        public bool? IgnoreAccess { get; set; }

        /// <summary>
        /// The only plain bool option in this class, so it is false unless set. The other flags
        /// here are nullable.
        /// </summary>
        public bool SkipRunAutomaticCapacityCalculation { get; set; }

        /// <summary>
        /// Nullable here, whereas the delete and patch internal requests declare AllowEditExternal
        /// as a plain bool.
        /// </summary>
        public bool? AllowEditExternal { get; set; }
    }
}
