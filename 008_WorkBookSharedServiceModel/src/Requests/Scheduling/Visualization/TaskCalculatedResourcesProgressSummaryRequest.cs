/*
 * Describes a ServiceStack POST request that covers several employees at once and is answered with
 * a list of summary details. The route notes say POST is used so the ids can travel in a request
 * body. Its filters mirror the single-employee summary request, but the resources come as the
 * ResourceIds body list rather than a path segment.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    [Route("/schedule/employees/visualization/task/summary", HttpMethods.Post, Summary = "Get task summary for employees", Notes = "Using POST because GET dont have any body")]
    public class TaskCalculatedResourcesProgressSummaryRequest : IReturn<List<TaskCalculatedResourceProgressSummaryDetailVisualization>>
    {
        public List<int> ResourceIds { get; set; }
        public bool HideLowPrioTask { get; set; }
        public bool HideImportedCalendar { get; set; }
        /// <summary>
        /// Unlike the two plain Hide flags, this one is nullable, so an omitted value stays null
        /// instead of becoming false.
        /// </summary>
        public bool? HideSchedulingResources { get; set; }

        /// <summary>
        /// Task specific filter
        /// </summary>
        [ApiMember(Name = "TaskFilter", DataType = "string", IsRequired = false,
            Description = "Task specific filter")]
        public string TaskFilter { get; set; }

        /// <summary>
        /// Project specific filter
        /// </summary>
        [ApiMember(Name = "ProjectFilter", DataType = "string", IsRequired = false,
            Description = "Project specific filter")]
        public string ProjectFilter { get; set; }

        /// <summary>
        /// Job Dimension Filter
        /// </summary>
        [ApiMember(Name = "JobDimension", DataType = "string", IsRequired = false,
            Description = "Dimension specific filter")]
        public string JobDimension { get; set; }
    }
}
