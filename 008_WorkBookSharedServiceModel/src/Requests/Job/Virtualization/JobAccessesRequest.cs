using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    /// <summary>
    /// Request dto for retriving job access
    /// </summary>
    [Route("/job/virtualization/access", "GET", Summary = "Retrives the jobs that a resource has access to.")]
    public class JobAccessesRequest : IReturn<List<JobAccessVirtualization>>
    {
        /// <summary>
        /// The resource that the jobs should be retrived for.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", IsRequired = true, Description = "The resource to get job access for.")]
        public int ResourceId { get; set; }
    }
}
