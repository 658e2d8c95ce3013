/*
 * Request DTO, marked obsolete, that returns task ids for a sprint given in the path and narrowed
 * by optional query filters; code that uses it gets a compiler warning pointing to the filter
 * request. It has the same filter members as that request, but the sprint id is required and there
 * is no plan filter.
 */
using ServiceStack;
using System;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Obsolete("Deprecated as of 13.4. Use ScrumboardTaskFilterRequest instead.")]
    [Api("Obtains all tasks for a specified sprint")]
    [Route("/scrum/sprint/{Id}/tasks", VerbConstants.Get)]
    public class ScrumboardTaskIDsRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Filled from the {Id} route segment and required, unlike ScrumId on the replacement
        /// request.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path",
            IsRequired = true, Description = "The scrum sprint to load resources from")]
        public int Id { get; set; }

        /// <summary>
        /// Opaque string passed through as sent; null when absent.
        /// </summary>
        [ApiMember(Name = "ResourceFilter", DataType = "string", ParameterType = "query",
            IsRequired = false, Description = "Resource specific filter")]
        public string ResourceFilter { get; set; }

        /// <summary>
        /// Nullable so that a request without it is distinct from an explicit false. Unlike its
        /// neighbours, its ApiMember sets no ParameterType.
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
        /// Nullable, so null means not sent and is distinct from false.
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
