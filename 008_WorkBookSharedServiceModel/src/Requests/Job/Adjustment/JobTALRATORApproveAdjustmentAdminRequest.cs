/*
 * Obsolete POST request that approves an adjustment through the administrative route. Both the
 * current /job/adjustment/{Id}/approve/admin path and a discouraged variant with a JobId segment
 * bind to it. Only Id identifies the adjustment, and JobId is marked as unused.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    [Route("/job/adjustment/{Id}/approve/admin", "POST", Summary = "Approve a Job TALRATOR adjustment.")]
	[Route("/job/{JobId}/adjustment/{Id}/approve/admin", "POST", Summary = "This route is deprecated, use is discouraged!")]
	[Obsolete("Replaced by \"/job/adjustment/{Id}/approve/admin\"")]
    public class JobTALRATORApproveAdjustmentAdminRequest : IReturn<bool>
    {
        [ApiMember(Name = "JobId", Description = "The job id containing the adjustment.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path")]
	    [Obsolete("JobId is not used, and will be removed in a future version")]
	    public int? JobId { get; set; }

        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The adjustment id to approve.")] 
        public int Id { get; set; }
    }
}
