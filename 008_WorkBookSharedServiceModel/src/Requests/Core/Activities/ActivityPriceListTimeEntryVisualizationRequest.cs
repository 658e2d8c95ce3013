/*
 * Request DTO that lists the activities allowed for time entry on a given job, returned as
 * ActivityVisualization items. The job determines the price list, and the task decides whether
 * activities are taken from that price list. The Api note says a company setting tied to the job's
 * owning company can change the result.
 */
using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    [Api("Returns all activities allowed to do time entry on for a given job. May be affected by company variable 68 depending on job owning company")]
    [Route("/core/activities/pricelist/allowedactivities")]
    public class ActivityPriceListTimeEntryVisualizationRequest : IReturn<List<ActivityVisualization>>
    {
        [ApiMember(Name = "JobId",
                   Description = "The jobid for determening the specific pricelist to extract the activities",
                   ParameterType = "Query",
                   DataType = "integer",
                   Format = "int32",
                   IsRequired = true)]
        public int JobId { get; set; }

        /// <summary>
        /// Nullable, so an absent task id binds as null.
        /// </summary>
        [ApiMember(Name = "TaskId",
                   Description = "The taskid for determening whether the activities should be extracted by the pricelist",
                   ParameterType = "Query",
                   DataType = "integer",
                   Format = "int32",
                   IsRequired = true)]
        public int? TaskId { get; set; }

        /// <summary>
        /// Optional time entry sequence; it stays null when not sent.
        /// </summary>
        [ApiMember(Name = "SequenceNumber",
                   Description = "The targeted time entry sequence",
                   ParameterType = "Query",
                   DataType = "int",
                   IsRequired = false)]
        public int? SequenceNumber { get; set; }
    }
}
