/*
 * Asks which of a given set of task ids pass a filter; it is posted as a body and answered with
 * the matching ids.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    [Route("/schedule/resource/filter/tasks", Verbs = "POST",  Summary = "Returns all task ids that fit the current filter")]
    public class ScheduleResourceFilterTasksRequest : IReturn<List<int>>
    {
        [ApiMember(Name = "TaskIds", DataType = "array", IsRequired = false, Description = "The Id of the tasks to find if they fit the filter")]
        public List<int> TaskIds { get; set; }

        /// <summary>
        /// TaskFilter, ProjectFilter and JobDimension are free strings. This class does no parsing
        /// of them, so their format is whatever the handling service reads.
        /// </summary>
        [ApiMember(Name = "TaskFilter", DataType = "string", IsRequired = false, Description = "Task specific filter")]
        public string TaskFilter { get; set; }

        [ApiMember(Name = "ProjectFilter", DataType = "string", IsRequired = false, Description = "Project specific filter")]
        public string ProjectFilter { get; set; }

        [ApiMember(Name = "JobDimension", DataType = "string", IsRequired = false, Description = "Dimension specific filter")]
        public string JobDimension { get; set; }

        /// <summary>
        /// Nullable, so leaving it out keeps it null rather than 0.
        /// </summary>
        [ApiMember(Name = "PlanId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id of the plan to limit filter to")]
        public int? PlanId { get; set; }
    }
}
