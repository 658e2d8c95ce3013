/*
 * GET request for the retainer values of one job, identified by the Id route segment; the response
 * is a single JobRetainerVisualization.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/{Id}/retainervalues", "GET", Summary = "Returns the values of a Retainer Job")]
    public class JobRetainerVisualizationRequest : IReturn<JobRetainerVisualization>
    {
        [ApiMember(Name = "Id", ParameterType = "path",
            DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id for the job you are changeing status on.")]
        public int Id { get; set; }
    }
}
