/*
 * Obsolete POST request that rejects an adjustment, bound to /job/adjustment/{Id}/reject and to a
 * discouraged route with a JobId segment; the adjustment is identified by Id alone, and typed
 * clients read a bool reply.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    [Route("/job/adjustment/{Id}/reject", "POST", Summary = "Reject a Job TALRATOR adjustment")]
	[Route("/job/{JobId}/adjustment/{Id}/reject", "POST", Summary = "This route is deprecated, use is discouraged!")]
	[Obsolete("Replaced by \"/job/adjustment/{Id}/rejectW\"")]
	public class JobTALRATORRejectAdjustmentRequest : IReturn<bool>
    {
        [ApiMember(Name = "JobId", Description = "The job id containing the adjustment.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path")]
	    [Obsolete("JobId is not used, and will be removed in a future version")]
	    public int? JobId { get; set; }

        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The adjustment id to reject.")] 
        public int Id { get; set; }

        /// <summary>
        /// Comment is documented as required for a rejection, but as a string it binds as null when
        /// the client sends none.
        /// </summary>
        [ApiMember(Name = "Comment", DataType = "String", Description = "A string containing a supplementary comment.", IsRequired = true, ParameterType = "Body")]
        public string Comment { get; set; }
    }
}
