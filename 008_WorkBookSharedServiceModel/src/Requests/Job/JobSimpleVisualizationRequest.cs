using System.ComponentModel.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using Route = ServiceStack.RouteAttribute; (the part imports ServiceStack project-wide; the alias made [Route] ambiguous)

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// The route has no Id placeholder, so Id arrives from the query string despite being
    /// documented as a path parameter.
    /// </summary>
    [Route("/job/visualization/simple", "GET", Summary = "Get a limited amount of columns for a single job")]
    public class JobSimpleVisualizationRequest : IReturn<JobSimpleVisualization>
    {
        /// <summary>
        /// Id of the job
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "Id of the job")]
        public int Id { get; set; }
    }
}
