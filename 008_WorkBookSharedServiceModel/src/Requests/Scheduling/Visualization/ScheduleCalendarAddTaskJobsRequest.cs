/*
 * Describes a GET for the job list used when adding a task for one resource, taking the same
 * filters as ScheduleCalendarAddTaskJobsCacheRequest.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    [Route("/schedule/addtask/visualization/resource/{Id}/jobs", "GET")]
    public class ScheduleCalendarAddTaskJobsRequest : IReturn<List<ScheduleCalendarAddTaskJobVisualization>>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "body", Description = "Id of the selected resource", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Unlike in the cache request, these filters are nullable, so an omitted one is null while
        /// an explicit 0 or false stays distinguishable from it. Code that copies values between
        /// the two requests must decide what null becomes.
        /// </summary>
        [ApiMember(Name = "CustomerId", DataType = "integer", Format = "int32", ParameterType = "query", Description = "Optional customer Id", IsRequired = false)]
        public int? CustomerId { get; set; }

        [ApiMember(Name = "ProjectId", DataType = "integer", Format = "int32", ParameterType = "query", Description = "Optional project Id", IsRequired = true)]
        public int? ProjectId { get; set; }

        [ApiMember(Name = "MyClients", DataType = "boolean", ParameterType = "query", Description = "If only jobs from your clients should be shown", IsRequired = false)]
        public bool? MyClients { get; set; }

        [ApiMember(Name = "OnlyActiveProjects", DataType = "boolean", ParameterType = "query", Description = "If only jobs from active projects should be shown", IsRequired = false)]
        public bool? OnlyActiveProjects { get; set; }
    }
}
