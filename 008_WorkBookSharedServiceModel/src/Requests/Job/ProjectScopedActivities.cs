/*
 * Declares a GET endpoint returning the in-scope retainer activities for the job in the {JobId}
 * route segment, as a list of RetainerScopedActivitiesVisualization.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/{JobId}/project/activities/scoped", HttpMethods.Get, Summary = "Returns a list of ID's for in-scope activites for mixed retainer jobs as defined by the master price quote(s).")]
    public class ProjectScopedActivities : IReturn<List<RetainerScopedActivitiesVisualization>>
    {
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "Job ID")]
        public int JobId { get; set; }

        /// <summary>
        /// A plain bool, not nullable, so omitting the query parameter yields false, which matches
        /// the documented default.
        /// </summary>
        [ApiMember(Name = "ShowNonFinalized", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Show inscope activities not yet finalized by the existence of a delivery job price quote. Defaults to false.")]
        public bool ShowNonFinalized { get; set; }
    }
}
