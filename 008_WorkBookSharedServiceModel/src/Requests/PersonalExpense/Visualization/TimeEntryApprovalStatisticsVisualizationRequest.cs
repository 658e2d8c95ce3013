/*
 * Defines the GET request for one resource's time entry approval statistics. It returns the plain
 * statistics visualization rather than the overview type used by the company and multi-resource
 * requests.
 */
using System;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    /// <summary>
    /// This route differs from the company variant only by the missing /company suffix, so the two
    /// paths must stay distinct for each to map to its own request type.
    /// </summary>
    [Route("/finance/timeentry/statistics/visualization", "GET", Summary = "Gets time entry statistics overview for a resource")]
    public class TimeEntryApprovalStatisticsVisualizationRequest : IReturn<TimeEntryApprovalStaticisticsVisualization>
    {
        [ApiMember(Name = "ResourceId", IsRequired = true, DataType = "integer", Format = "int32")]
        public int ResourceId { get; set; }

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
