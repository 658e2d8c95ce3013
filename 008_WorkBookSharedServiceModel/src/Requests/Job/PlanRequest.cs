/*
 * Declares a GET endpoint returning one JobPlan by its id from the {Id} segment. It uses the same
 * optional Active and Status filters as the job and global plan listings.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/plan/{Id}", HttpMethods.Get)]
    public class PlanRequest : IReturn<JobPlan>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "The Plan id of the job plan")]
        public int Id { get; set; }

        [ApiMember(IsRequired = false, DataType = "boolean", Name = "Active", Description = "Get only active plans")]
        public bool? Active { get; set; }

        [ApiMember(IsRequired = false, DataType = "int[]", Name = "Status", Description = "Job plan status, enum 168")]
        public List<int> Status { get; set; }

        /// <summary>
        /// ExcludeInSchema keeps this flag out of the generated API schema, so it is still bound
        /// from the request but is not advertised to callers.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean", Name = "SkipAccessCheck", Description = "Use access check", ExcludeInSchema = true)]
        public bool? SkipAccessCheck { get; set; }
    }
}
