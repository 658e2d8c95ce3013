/*
 * Defines the GET request for an approval statistics overview across several resources at once. It
 * takes ResourceIds in place of a single company or resource id; its period fields match those of
 * the other approval statistics requests, and it returns the same overview type as the company
 * request.
 */
using System;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    [Route("/finance/timeentry/statistics/visualizations", "GET", Summary = "Gets time entry statistics overview for a list of resources")]
    public class ResourcesTimeEntryApprovalStatisticsVisualizationRequest : IReturn<TimeEntryApprovalStaticisticsOverviewVisualization>
    {
        /// <summary>
        /// Exposed under the property name ResourceIds; the ApiMember
        /// name must match the name clients actually send.
        /// </summary>
        [ApiMember(Name = "ResourceIds", IsRequired = true, DataType = "Int[]")]
        public List<int> ResourceIds { get; set; }

        /// <summary>
        /// The period fields are non-nullable, so one missing from the query binds as 0 or
        /// DateTime.MinValue instead of being rejected as absent.
        /// </summary>
        [ApiMember(Name = "StrideTimeType", IsRequired = true, DataType = "integer", Format = "int32")]
        public int StrideTimeType { get; set; }

        [ApiMember(Name = "BeginDate", IsRequired = true, DataType = "string", Format = "date-time")]
        public DateTime BeginDate { get; set; }

        [ApiMember(Name = "Stride", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Stride { get; set; }

        [ApiMember(Name = "Count", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Count { get; set; }
    }
}
