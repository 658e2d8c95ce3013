/*
 * Obsolete POST request that approves an adjustment by Id, reachable at
 * /job/adjustment/{Id}/approve and at a discouraged form that also carries JobId in the path.
 * Typed clients read a bool reply, and JobId, which is nullable and marked unused, plays no part.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    [Route("/job/adjustment/{Id}/approve", "POST", Summary = "Approve a Job TALRATOR adjustment.")]
	[Route("/job/{JobId}/adjustment/{Id}/approve", "POST", Summary = "This route is deprecated, use is discouraged!")]
	[Obsolete("Replaced by \"/job/adjustment/{Id}/approve\"")]
    public class JobTALRATORApproveAdjustmentRequest : IReturn<bool>
    {
        [ApiMember(Name = "JobId", Description = "The job id containing the adjustment.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path")]
	    [Obsolete("JobId is not used, and will be removed in a future version")]
	    public int? JobId { get; set; }

        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The adjustment id to approve.")] 
        public int Id { get; set; }
    }
}
