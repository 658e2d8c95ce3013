/*
 * GET request for the day summaries of one resource over an explicit date range, returning a list
 * of TimeRegDaySummaryListVisualization. It declares IGet, so typed clients send it as GET.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Route("/personalexpense/timeentry/visualization/summary", "GET")]
    public class TimeRegDaySummaryListVisualizationRequest : IReturn<List<TimeRegDaySummaryListVisualization>>, IGet
    {
        /// <summary>
        /// All three members are non-nullable, so omitted query values bind as 0 and
        /// DateTime.MinValue rather than null.
        /// </summary>
        [ApiMember(Description = "ResourceId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int ResourceId { get; set; }

        [ApiMember(Description = "StartDate", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime StartDate { get; set; }

        [ApiMember(Description = "EndDate", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime EndDate { get; set; }
    }
}
