/*
 * Describes a GET for the cached job list used when adding a task for one resource. The resource
 * id binds from the path, and the other filters come from the query string.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    [Route("/schedule/addtask/visualization/resource/{Id}/jobs/cache", "GET")]
    public class ScheduleCalendarAddTaskJobsCacheRequest : IReturn<List<ScheduleCalendarAddTaskJobCacheVisualization>>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "body", Description = "Id of the selected resource", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Non-nullable ints, so 0 is the documented "not used" value. A request with CustomerId 0
        /// and ProjectId 5 therefore leaves the customer filter unused and keeps the project.
        /// </summary>
        [ApiMember(Name = "CustomerId", DataType = "integer", Format = "int32", ParameterType = "query", Description = "Optional customer Id. Supply 0 if not used.", IsRequired = true)]
        public int CustomerId { get; set; }

        [ApiMember(Name = "ProjectId", DataType = "integer", Format = "int32", ParameterType = "query", Description = "Optional project Id. Supply 0 if not used.", IsRequired = true)]
        public int ProjectId { get; set; }

        /// <summary>
        /// Both flags are plain bools, so an omitted one binds as false.
        /// </summary>
        [ApiMember(Name = "MyClients", DataType = "boolean", ParameterType = "query", Description = "If only jobs from your clients should be shown", IsRequired = true)]
        public bool MyClients { get; set; }

        [ApiMember(Name = "OnlyActiveProjects", DataType = "boolean", ParameterType = "query", Description = "If only jobs from active projects should be shown", IsRequired = true)]
        public bool OnlyActiveProjects { get; set; }
    }
}
