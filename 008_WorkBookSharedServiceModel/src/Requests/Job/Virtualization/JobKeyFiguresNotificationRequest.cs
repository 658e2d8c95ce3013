/*
 * POST request that invalidates job key figures for the jobs, tasks or plan it names. Every
 * selector is optional and may be combined with the others, and the request returns no body.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    [Route("/job/virtualization/figure/asyncnotification", "POST", Summary = "Async sends a notification to JobKeyFiguresUpdated")]
    public class JobKeyFiguresNotificationRequest : IReturnVoid
    {
        [ApiMember(Name = "JobId", IsRequired = false, ParameterType = "body", Description = "Invalidates the job key figures based on the JobId provided")]
        public int? JobId { get; set; }

        /// <summary>
        /// Because this is a HashSet, a job id listed twice is carried only once.
        /// </summary>
        [ApiMember(Name = "JobIds", IsRequired = false, ParameterType = "body", Description = "Invalidates the job key figures based on the list of JobIds provided.")]
        public HashSet<int> JobIds { get; set; }

        [ApiMember(Name = "TaskId", IsRequired = false, ParameterType = "body", Description = "Invalidates the job key figures based on the TaskId provided.")]
        public int? TaskId { get; set; }

        /// <summary>
        /// As with JobIds, the set collapses duplicate task ids into one entry.
        /// </summary>
        [ApiMember(Name = "TaskIds", IsRequired = false, ParameterType = "body", Description = "Invalidates the job key figures based on the list of TaskIds provided.")]
        public HashSet<int> TaskIds { get; set; }

        /// <summary>
        /// A single plan id, with no list form, unlike the job and task selectors.
        /// </summary>
        [ApiMember(Name = "PlanId", IsRequired = false, ParameterType = "body", Description = "Invalidates the job key figures based on the PlanId provided.")]
        public int? PlanId { get; set; }
    }
}
