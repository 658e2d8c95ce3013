/*
 * Declares a GET endpoint that, for the retainer project named by {Id}, returns a visualization
 * holding the project's master job id and price list id.
 */
using ServiceStack;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/project/{Id}/masterjob/visualization/", HttpMethods.Get, Summary = "Get the master job id and price list id from a retainer project.")]
    public class MasterJobOfRetainerProjectRequest : IReturn<MasterJobOfRetainerProjectVisualization>
    {
        [ApiMember(Name ="Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "Project id to get the master job from.")]
        public int Id { get; set; }
    }
}
