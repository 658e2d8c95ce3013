using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Week;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    /// <summary>
    /// Get capacity information for employee(s)
    /// </summary>
    [Route("/schedule/weekly/visualization/capacities", HttpMethods.Post, Summary = "Get capacity data based on the filter")]
    [System.Obsolete("Obsolete from 12.2. Use CapacityRequests instead.")]
    public class WeeklyScheduleCapacityRequest : IReturn<List<WeeklyScheduleCapacity>>, IPost
    {
        /// <summary>
        /// How many steps of the period type to include. If PeriodType is 2 and Interval is 7, 14 days will be returned
        /// </summary>
        [ApiMember(Name = "Interval", Description = "How many steps of the period type to include. If PeriodType is" +
                                                    " 2 and Interval is 7, 14 days will be returned")]
        public int? Interval { get; set; }

        /// <summary>
        /// Period type. 1 = Day, 2 = Week and 3 = Month
        /// </summary>
        [ApiMember(Name = "PeriodType", Description = "Which type of period to show. 1 = Day, 2 = Week and 3 = Month")]
        public int PeriodType { get; set; }

        /// <summary>
        /// The resources to be fetched
        /// </summary>
        [ApiMember(Name = "ResourceIds", Description = "The resources to return capacity for")]
        public List<int> ResourceIds { get; set; }

        /// <summary>
        /// The start of the period stated by period type
        /// </summary>
        [ApiMember(Name = "StartDate", Description = "The starting date of the period")]
        public DateTime? StartDate { get; set; }
    }
}
