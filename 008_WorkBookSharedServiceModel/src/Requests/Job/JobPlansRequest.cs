/*
 * Declares a GET endpoint listing the plans of the job named by {Id}, with two optional filters,
 * Active and Status.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/{Id}/plans", HttpMethods.Get)]
    public class JobPlansRequest : IReturn<List<JobPlan>>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "Job id to get the plans from")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so leaving it out (null) is distinct from asking for false.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean", Name = "Active", Description = "Get only active plans")]
        public bool? Active { get; set; }

        /// <summary>
        /// List of integer status values; a null or empty list means no status values were sent.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "int[]", Name = "Status", Description = "Job plan status, enum 168")]
        public List<int> Status { get; set; }
    }
}
