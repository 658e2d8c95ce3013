using System.Collections.Generic;
using System;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    /// <summary>
    /// Both dates are required. Whether ToDate is inclusive is decided by the handler.
    /// </summary>
    [Route("/finance/timeentry/statistics/visualization/details", "GET", Summary = "Get detailed statistics for a time entry period")]
    public class TimeEntryStatisticsDetailsVisualizationRequest : IReturn<TimeEntryStatisticsDetailsVisualization>
    {
        /// <summary>
        /// Non-nullable, so there is no fallback to the current user.
        /// </summary>
        [ApiMember(Name = "ResourceId", IsRequired = true, DataType = "integer", Format = "int32")]
        public int ResourceId { get; set; }

        [ApiMember(Name = "FromDate", IsRequired = true, DataType = "string", Format = "date-time")]
        public DateTime FromDate { get; set; }

        [ApiMember(Name = "ToDate", IsRequired = true, DataType = "string", Format = "date-time")]
        public DateTime ToDate { get; set; }

        // Written for 029's handler, which reads the period as the approval statistics requests give it (a stride of the
        // stride unit per element, and the element shown) rather than FromDate / ToDate.
        [ApiMember(Name = "StrideTimeType", IsRequired = false, DataType = "integer", Format = "int32")]
        public StrideTimeTypeEnum StrideTimeType { get; set; }

        [ApiMember(Name = "Strides", IsRequired = false, DataType = "array")]
        public List<int> Strides { get; set; }

        [ApiMember(Name = "ElementIndex", IsRequired = false, DataType = "integer", Format = "int32")]
        public int ElementIndex { get; set; }
    }
}
