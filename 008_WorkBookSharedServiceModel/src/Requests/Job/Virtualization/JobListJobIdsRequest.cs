using System;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    /// <summary>
    /// Request DTO for Job list module jobid's in a view
    /// </summary>
    [Route("/jobs/virtualization/list/jobids", "GET", Summary = "Retrives a list of all job ids matching the filter parameters")]
    public class JobListJobIdsRequest : IReturn<List<int>>
    {

        /// <summary>
        /// The UserId filter, used when retrieving userspecific data
        /// </summary>
        [ApiMember(Name = "UserId", Description = "User to retrive the list for", IsRequired = false)]
        public int? UserId { get; set; }

        /// <summary>
        /// The StatusId filter
        /// </summary>
        [ApiMember(Name = "StatusIds", Description = "A six character code of 1 and 0's defining what Job Status'es (Enum 33) you wish outputted. Example: 111111 All, 100000 Only proposals, 001000 Only in progress", IsRequired = false)]
        public string StatusIds { get; set; }

        /// <summary>
        /// Code used to retrieve only jobs from a specific customer.
        /// </summary>
        [ApiMember(Name = "CustomerGroupCode", Description = "Secret parameter found by checking JobListTreeViewRequest")]
        public string CustomerGroupCode { get; set; }

        /// <summary>
        /// The end date "from" filter
        /// </summary>
        public DateTime? FromEndDate { get; set; }

        /// <summary>
        /// The end date "to" filter
        /// </summary>
        public DateTime? ToEndDate { get; set; }
    }
}
