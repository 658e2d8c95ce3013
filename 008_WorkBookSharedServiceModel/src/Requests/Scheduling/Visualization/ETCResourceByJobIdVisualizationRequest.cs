/*
 * Describes a GET for the ETC hours of one job, with the job id taken from the {Id} path segment.
 */
using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    [Route("/schedule/etc/job/{Id}", Verbs = "GET", Summary = "Return ETC hours for specific job id")]
    public class ETCResourceByJobIdVisualizationRequest : IReturn<ETCResourceVisualization>
    {
        /// <summary>
        /// Not in the route template, so it can only arrive as a query value. As a plain int it is
        /// 0 when absent.
        /// </summary>
        [Obsolete("Use 'Id' instead. Obsolete from release 13, estimated point of removal is release 15.")]
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", Description = "Job id to get ETC for. Will pipe through 'Id' unless also provided.", Route = "PATH")]
        public int JobId { get; set; }

        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "Job id to get ETC for", Route = "Path")]
        public int Id { get; set; }
    }
}
