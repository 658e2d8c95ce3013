/*
 * Defines the GET request for a company-wide time entry approval statistics overview. ServiceStack
 * binds it from the query string and answers with the overview visualization type named in
 * IReturn.
 */
using System;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    /// <summary>
    /// IReturn lets typed ServiceStack clients deserialize the reply as the overview type without
    /// naming it at the call site.
    /// </summary>
    [Route("/finance/timeentry/statistics/visualization/company", "GET", Summary = "Gets time entry statistics overviews for a company")]
    public class CompanyTimeEntryApprovalStatisticsVisualizationRequest : IReturn<TimeEntryApprovalStaticisticsOverviewVisualization>
    {
        /// <summary>
        /// CompanyId and the four period fields are value types, so any one left out arrives as 0
        /// or DateTime.MinValue rather than null.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }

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
