/*
 * GET request for /job/adjustment/{Id}; Id fills the path segment, and typed clients read the
 * reply as a List<JobAdjustment>.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    [Route("/job/adjustment/{Id}", "GET", Summary = "Get job adjustment.")]
    public class JobAdjustmentRequest : IReturn<List<JobAdjustment>>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The adjustment number", IsRequired = true, ParameterType = "body")]
        public int Id { get; set; }
    }
}
