using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// The task's backlog priority
    /// </summary>
    [Route("/task/{TaskId}/backlog/priority", Verbs = "GET", Summary = "Returns the backlog priority of a task")]
    public class TaskBacklogPriorityRequest : IReturn<TaskBacklogPriority>, IGet
    {
        /// <summary>
        /// The id of the task to load priority for
        /// </summary>
        [ApiMember(Name = "TaskId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path",
            Description = "The id of the task to load priority of")]
        public int TaskId { get; set; }
    }

    /// <summary>
    /// The task's backlog priority with order information
    /// </summary>
    [Route("/task/{TaskId}/backlog/priority/order", Verbs = "GET", Summary = "Returns the backlog priority of a task with order information")]
    public class TaskBacklogPriorityOrderRequest : IReturn<TaskBacklogPriorityOrderView>, IGet
    {
        /// <summary>
        /// The task's backlog priority with order information
        /// </summary>
        [ApiMember(Name = "TaskId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path",
            Description = "The id of the task to load priority of")]
        public int TaskId { get; set; }
    }


    /// <summary>
    /// The task's backlog priority
    /// </summary>
    [Route("/task/backlog/priority/move", Verbs = "POST", Summary = "Moves tasks in the backlog priority")]
    public class TaskBacklogPriorityMoveRequest : IReturn<bool>, IPost
    {
        /// <summary>
        /// The id of the tasks to be moved
        /// </summary>
        [ApiMember(Name = "MovedTaskIds", DataType = "list", IsRequired = true, ParameterType = "query",
            Description = "The id of the tasks to be moved")]
        public System.Collections.Generic.List<int> MovedTaskIds { get; set; }
        /// <summary>
        /// The task that the moved tasks will be moved next to
        /// </summary>
        [ApiMember(Name = "TargetTaskId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query",
            Description = "The task that the moved tasks will be moved next to")]
        public int TargetTaskId { get; set; }
        /// <summary>
        /// If the target is above the moved tasks. If true, the tasks will be moved below the targeted task
        /// </summary>
        [ApiMember(Name = "TargetAbove", DataType = "boolean", IsRequired = true, ParameterType = "query",
            Description = "If the target is above the moved tasks. If true, the tasks will be moved below the targeted task")]
        public bool TargetAbove { get; set; }
    }

    /// <summary>
    /// Move all tasks in the a project to the top of the backlog list
    /// </summary>
    [Route("/task/backlog/priority/reset", Verbs = "POST", Summary = "Resets the backlog priority of tasks. The order of the individual tasks will be maintained")]
    public class TaskBacklogPriorityResetRequest : IReturn<bool>, IPost
    {
    }

    /// <summary>
    /// Insert a log entry for a task
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class TaskLogInsertInternalRequest
    {
        /// <summary>
        /// The id of the task
        /// </summary>
        [ApiMember(Name = "TaskId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "Refers to the task id.")]
        public int TaskId { get; set; }
        /// <summary>
        /// The date of the log entry
        /// </summary>
        [ApiMember(Name = "LogDate", DataType = "string", Format = "date-time", IsRequired = true, ParameterType = "query", Description = "Refers to the log date which is the current day.")]
        public System.DateTime? LogDate { get; set; }
        /// <summary>
        /// The data dictionary id
        /// </summary>
        [ApiMember(Name = "DataDictionaryId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "Refers to the data dictionary in the database.")]
        public int? DataDictionaryId { get; set; }
        /// <summary>
        /// The log type
        /// </summary>
        [ApiMember(Name = "LogType", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "Refers to the log type used by the system.")]
        public int? LogType { get; set; }
        /// <summary>
        /// The resource making the log entry
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "This is the current user who makes the log.")]
        public int? ResourceId { get; set; }
        /// <summary>
        /// The name of the involved column
        /// </summary>
        [ApiMember(Name = "ColumnName", DataType = "string", Format = "string", IsRequired = true, ParameterType = "query", Description = "The name of the involve column.")]
        public string ColumnName { get; set; }
        /// <summary>
        /// Refers to the original value.
        /// </summary>
        [ApiMember(Name = "OldValue", DataType = "string", Format = "string", IsRequired = true, ParameterType = "query", Description = "Refers to the original value.")]
        public string OldValue { get; set; }
        /// <summary>
        /// Refers to the new value.
        /// </summary>
        [ApiMember(Name = "NewValue", DataType = "string", Format = "string", IsRequired = true, ParameterType = "query", Description = "Refers to the new value.")]
        public string NewValue { get; set; }
    }

    /// <summary>
    /// Insert log task backlog priority
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class TaskBacklogPriorityInsertLogInternalRequest : IReturn<Shared.ServiceModel.DTO.Task.TaskBacklogPriority>, IPut
    {
        /// <summary>
        /// The id of the task
        /// </summary>
        [ApiMember(Name = "TaskId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query")]
        public int TaskId { get; set; }
        /// <summary>
        /// Refers to the original value.
        /// </summary>
        [ApiMember(Name = nameof(OldValue), DataType = "long", Format = "int64", IsRequired = true, ParameterType = "query", Description = "Refers to the original value.")]
        public long OldValue { get; set; }
        /// <summary>
        /// Refers to the new value.
        /// </summary>
        [ApiMember(Name = nameof(NewValue), DataType = "long", Format = "int64", IsRequired = true, ParameterType = "query", Description = "Refers to the new value.")]
        public long NewValue { get; set; }
    }
}
