using ServiceStack;
using ServiceStack.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Returns the weekend type for the task
    ///</summary>
    [Route("/task/{Id}/weekendtype", Verbs = "GET")]
    [ServiceStack.DataAnnotations.Description("Returns the weekend type for the task")]
    public class TaskWeekendTypeRequest : IReturn<int>
    {
        /// <summary>
        /// Id for the task where the weekend type should be returned
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32",
            IsRequired = true, Description = "Id for the task where the weekend type is wanted")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Trigger Progress status event for a task
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class TaskResourceProgresStatusEventTriggerRequest : IReturnVoid
    {
        /// <summary>
        /// The id of the task
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", Format = "int32",
                IsRequired = true, Description = "Task id to trigger progress status event for")]
        public int TaskId { get; set; }
        /// <summary>
        /// The id of the event category
        /// </summary>
        [ApiMember(Name = "EventCategory", ParameterType = "query", DataType = "integer", Format = "int32",
                IsRequired = true, Description = "Event category to trigger")]
        public int EventCategory { get; set; }
    }

    /// <summary>
    /// Validate task for TaskResources
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    [Exclude(Feature.Metadata)]
    public class TaskOpenForTaskResourcesRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the task
        /// </summary>
        [ApiMember(Name = "TaskId", ParameterType = "query", DataType = "integer", Format = "int32",
                IsRequired = true, Description = "Task id to check")]
        public int TaskId { get; set; }
    }
}
