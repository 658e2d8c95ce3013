using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    /// <summary>
    /// Request dto for retriving job access
    /// </summary>
    [Route("/job/{JobId}/virtualization/access", "GET", Summary = "Retrives a single job that a resource has access to.")]
    public class JobAccessRequest : IReturn<JobAccessVirtualization>
    {
        /// <summary>
        /// The job to get.
        /// </summary>
        [ApiMember(Name = "JobId", ParameterType = "path", IsRequired = true, Description = "The job to get.")]
        public int JobId { get; set; }

        /// <summary>
        /// The resource that the jobs should be retrived for.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", IsRequired = true, Description = "The resource to get job access for.")]
        public int ResourceId { get; set; }
    }
}
