/*
 * Request DTO for a GET that returns a list of task ids; every criterion is optional and read from
 * the query string, so any mix of sprint, plan and filter strings can be sent. It carries the same
 * filter set as the obsolete route-id request, but here the sprint is an optional query value and
 * a plan id can also be given.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Obtains all tasks for a specified sprint")]
    [Route("/scrum/sprint/filter/tasks", VerbConstants.Get)]
    public class ScrumboardTaskFilterRequest : IReturn<List<int>>
    {
        /// <summary>
        /// The property is named ScrumId, and the API documentation uses the same name, so clients reading
        /// the documentation send ScrumId.
        /// </summary>
        [ApiMember(Name = "ScrumId", DataType = "integer", Format = "int32", ParameterType = "query",
            IsRequired = false, Description = "The scrum sprint to load resources from")]
        public int? ScrumId { get; set; }

        /// <summary>
        /// Nullable, so that leaving it out gives null rather than plan 0.
        /// </summary>
        [ApiMember(Name = "PlanId", DataType = "integer", Format = "int32", ParameterType = "query",
            IsRequired = false, Description = "Id of the plan to limit tasks to")]
        public int? PlanId { get; set; }

        /// <summary>
        /// Passed through as an opaque string; this class does not parse or check its format.
        /// </summary>
        [ApiMember(Name = "ResourceFilter", DataType = "string", ParameterType = "query",
            IsRequired = false, Description = "Resource specific filter")]
        public string ResourceFilter { get; set; }

        /// <summary>
        /// Nullable so that three states exist: true, false, and null for not sent, which the
        /// description maps to union. Unlike its neighbours, its ApiMember sets no ParameterType.
        /// </summary>
        [ApiMember(DataType = "boolean", IsRequired = false, Name = "Union",
            Description = "True if resource list should be using union, instead of intersection. Defaults to union.")]
        public bool? Union { get; set; }

        /// <summary>
        /// Opaque string passed through as sent; null when absent.
        /// </summary>
        [ApiMember(Name = "TaskFilter", DataType = "string", ParameterType = "query",
            IsRequired = false, Description = "Task specific filter")]
        public string TaskFilter { get; set; }

        /// <summary>
        /// Opaque string passed through as sent; null when absent.
        /// </summary>
        [ApiMember(Name = "ProjectFilter", DataType = "string", ParameterType = "query",
            IsRequired = false, Description = "Project specific filter")]
        public string ProjectFilter { get; set; }

        /// <summary>
        /// Opaque string passed through as sent; null when absent.
        /// </summary>
        [ApiMember(Name = "JobDimension", DataType = "string", ParameterType = "query",
            IsRequired = false, Description = "Job dimension specific filter")]
        public string JobDimension { get; set; }

        /// <summary>
        /// Nullable, so the service can tell an explicit false from a value that was not sent.
        /// </summary>
        [ApiMember(Name = "HideLowPriorityTasks", DataType = "boolean", ParameterType = "query",
        IsRequired = false, Description = "If true, low priority tasks will not be included")]
        public bool? HideLowPriorityTasks { get; set; }

        /// <summary>
        /// Opaque string passed through as sent; null when absent.
        /// </summary>
        [ApiMember(Name = "EmployeeDimension", DataType = "string", ParameterType = "query",
           IsRequired = false, Description = "Employee dimension specific filter")]
        public string EmployeeDimension { get; set; }
    }
}
