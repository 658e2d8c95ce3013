/*
 * Defines a POST that returns one resource's time entries on a list of tasks. The caller may also
 * pass a local date.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    /// <summary>
    /// With POST, TaskIds can travel in the request body, so a long list need not fit in the URL,
    /// even though the fields are documented as query parameters.
    /// </summary>
    [Route("/personalexpense/timeentry/tasks/today/visualization", "POST", Summary = "Get a list of time entries on a set of tasks")]
    public class TimeEntryTasksTodayVisualizationRequest : IReturn<List<TimeEntryTasksTodayVisualization>>
    {
        [ApiMember(Name = "ResourceId", Description = "Resource to find time entries for", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int ResourceId { get; set; }

        [ApiMember(Name = "TaskIds", Description = "List of tasks to find time entries for", IsRequired = true, DataType = "array", ParameterType = "query")]
        public List<int> TaskIds { get; set; }

        /// <summary>
        /// The user's local date (029's handler sets today when no request is given). Written: no file shows it.
        /// </summary>
        [ApiMember(Name = "LocalDateNow", Description = "The user's local date", IsRequired = false, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime? LocalDateNow { get; set; }
    }
}
