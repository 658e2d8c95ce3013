using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Get suggested resources for a task
    /// </summary>
    [Route("/task/{TaskId}/Resources/Suggested", Verbs = "GET", Summary = "Get suggested resources for a task")]
    public class SuggestedTaskResourcesRequest: IReturn<List<ResourceCapacityVisualization>>
    {
        /// <summary>
        /// The ID of the task
        /// </summary>
        [ApiMember(Name = "TaskId", Description ="The task to which resource is suggested", IsRequired = true)]
        public int TaskId { get; set; }

        /// <summary>
        /// The value of today
        /// </summary>
        [ApiMember(Name = "Today", Description = "The value to use for 'today' in case system variable 1172 does not allow bookings in the past. Defaults to today in UTC if not provided", IsRequired = false)]
        public DateTime? Today { get; set; }
    }

    /// <summary>
    /// Get suggested resource replacements for a (existing) task resource
    /// </summary>
    [Route("/task/{TaskId}/Resources/{ResourceId}/SuggestedReplacements", Verbs = "GET", Summary = "Get suggested resources for a resource replacement")]
    public class SuggestedResourceReplacementsRequest : IReturn<List<ResourceCapacityVisualization>>
    {
        /// <summary>
        /// The ID of the task on which the resource to be replaced is booked
        /// </summary>
        [ApiMember(Name = "TaskId", Description = "The task on which resource is booked", IsRequired = true)]
        public int TaskId { get; set; }

        /// <summary>
        /// The value of today
        /// </summary>
        [ApiMember(Name = "Today", Description = "The value to use for 'today' in case system variable 1172 does not allow bookings in the past. Defaults to today in UTC if not provided", IsRequired = false)]
        public DateTime? Today { get; set; }

        /// <summary>
        /// The id of the resource that needs to be replaced
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "The id of the resource that needs to be replaced", IsRequired = true)]
        public int ResourceId { get; set; }
    }
}
