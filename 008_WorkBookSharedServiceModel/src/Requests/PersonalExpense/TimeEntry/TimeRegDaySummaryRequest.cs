/*
 * Holds two GET requests for time-registration day summaries. The first takes a single capacity id
 * from the route and returns one TimeRegDaySummaryListDTO. The second covers the incomplete days
 * in a scope and returns a list of visualizations; it takes the same Scope, ResourceId and
 * LoadUnapproved inputs as the first-day and is-empty requests.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Route("/personalexpense/timeentry/summary/{Id}", "GET")]
    public class TimeRegDaySummaryRequest : IReturn<TimeRegDaySummaryListDTO>
    {
        /// <summary>
        /// Bound from the {Id} route segment, so every matching request supplies it.
        /// </summary>
        [ApiMember(Description = "Id of a capacity for which to get time reg day summary", IsRequired = true, ParameterType = "Path", DataType = "Integer")]
        public int Id { get; set; }
    }

    [Route("/personalexpense/timeentry/summaries/incomplete/{Scope}/visualization", "GET")]
    public class TimeRegDaySummaryIncompleteListVisualizationRequest : IReturn<List<TimeRegDaySummaryListVisualization>>
    {
        [ApiMember(Description = "Scope: 1 = Single day, 2 = Week, 3 = Month, 4 = Value of system variable 794", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Scope { get; set; }

        [ApiMember(Name = "ResourceId", Description = "Resource Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "LoadUnapproved", Description = "If true, the list will include days in the interval that have time entry but are not approved yet", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? LoadUnapproved { get; set; }
    }
}
