/*
 * Defines the GET for the time entries on one job, given in the route path, with optional code,
 * description and start-date filters on the query string.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    /// <summary>
    /// {Id} in the path binds to Id, so Id is always supplied whenever this route matches.
    /// </summary>
    [Route("/personalexpense/timeentry/job/{Id}/visualization", "GET", Summary = "Get a list of time entries on a job")]
    public class TimeEntryJobVisualizationRequest : IReturn<List<TimeEntryJobVisualization>>
    {
        [ApiMember(Name = "Id", Description = "Job to find time entries for", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int Id { get; set; }

        // Written for 029's job list (TimeEntryVisualizationService): the filters it reads.
        [ApiMember(Name = "Code", Description = "Jobs whose code starts with this text", IsRequired = false, DataType = "string", ParameterType = "query")]
        public string Code { get; set; }

        /// <summary>
        /// Code and Description are strings, so null (left out) and an empty prefix can reach the
        /// handler as different values.
        /// </summary>
        [ApiMember(Name = "Description", Description = "Jobs whose description starts with this text", IsRequired = false, DataType = "string", ParameterType = "query")]
        public string Description { get; set; }

        [ApiMember(Name = "IncludeNotStarted", Description = "Include jobs whose start date lies ahead", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? IncludeNotStarted { get; set; }
    }
}
