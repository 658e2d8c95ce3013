/*
 * Filters the tasks awaiting closure and returns only their ids as a list of ints. It uses POST,
 * so the filter travels in the request body. The filter is built from a resource scope string, an
 * optional start date range and two switches that include tasks not yet due or in the future.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/followup/taskawaitingclosure/filter", 
        "POST", Summary = "Get a list of task ids based on filter")]
    public class SchedulingFilterTasksAwaitingClosureRequest : IReturn<List<int>>
    {
        [ApiMember(DataType = "string", IsRequired = true, Name = "ResourceScope",
            Description = "String with this format; <parentId>;<childId>")]
        public string ResourceScope { get; set; }

        /// <summary>
        /// Nullable, like ToDate, so a client may send one bound, both or neither.
        /// </summary>
        [ApiMember(DataType = "string", IsRequired = false, Name = "FromDate", Format = "date",
            Description = "Only include tasks with start date on or after this date")]
        public DateTime? FromDate { get; set; }

        [ApiMember(DataType = "string", IsRequired = false, Name = "ToDate", Format = "date",
            Description = "Only include tasks with start date on or before this date")]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// A plain bool, so a request that leaves it out deserializes it as false.
        /// </summary>
        [ApiMember(DataType = "boolean", IsRequired = false, Name = "ShowNotDueTask",
      Description = "Show task with due date later then today")]
        public bool ShowNotDueTask { get; set; }

        /// <summary>
        /// A plain bool, so it is false when absent, like ShowNotDueTask.
        /// </summary>
        [ApiMember(DataType = "boolean", IsRequired = false, Name = "ShowFutureTask",
      Description = "Show future task")]
        public bool ShowFutureTask { get; set; }
    }

}
