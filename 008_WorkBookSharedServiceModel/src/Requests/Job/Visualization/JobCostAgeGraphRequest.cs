using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Visualization
{
    /// <summary>
    /// Request dto for Job cost age graph
    /// </summary>
    [Api("Get capacity status graph data")]
    [Route("/datavisualization/job/costage", "GET")]
    public class JobCostAgeGraphRequest : IReturn<List<JobCostAgeGraphVisualization>>
    {
        /// <summary>
        ///  Job Id
        /// </summary>
        [ApiMember(Name = "JobId", ParameterType = "Query",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "Selects job id to get data from")]
        public int JobId { get; set; }

        /// <summary>
        /// Currency of Job
        /// </summary>
        [ApiMember(Name = "CurrencyId", ParameterType = "Query",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "Selects currency id for data")]
        public int CurrencyId { get; set; }
    }
}
