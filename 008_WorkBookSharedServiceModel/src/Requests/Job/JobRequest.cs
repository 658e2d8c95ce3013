using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.Constants;

using DTOJob = WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Id is bound from the path. Status and AccessType come from the query string.
    /// </summary>
    [OpenApiExport]
    [Route("/job/{Id}", "GET")]
    public class JobRequest : IReturn<DTOJob.JobViewVisualization>
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Optionally filter by multiple job status.
        /// </summary>
        public List<int> Status { get; set; }

        /// <summary>
        /// Optionally filter jobs by a certain Access Type.
        /// </summary>
        public CompanyEmployeeAccess? AccessType { get; set; }
    }
}
