using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Visualization
{
    /// <summary>
    /// Request dto for Job hour graph
    /// </summary>
    [Api("Get hours graph data")]
    [Route("/datavisualization/job/hours", "GET")]
    public class JobHoursGraphRequest : IReturn<List<JobCostAgeGraphVisualization>>
    {
        /// <summary>
        ///  Job Id
        /// </summary>
        [ApiMember(Name = "JobId", ParameterType = "Query",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "Selects job id to get data from")]
        public int JobId { get; set; }
    }
}
