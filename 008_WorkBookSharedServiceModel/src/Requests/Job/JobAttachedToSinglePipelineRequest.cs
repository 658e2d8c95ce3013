using System.ComponentModel.DataAnnotations;
using ServiceStack;
// using WorkBook.Shared.ServiceModel.DTO.Shared; (namespace held by no part)
// using Route = ServiceStack.RouteAttribute; (the part imports ServiceStack project-wide; the alias made [Route] ambiguous)

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Gets the job attached to the price quote.
    /// </summary>
    [Route("/job/{Id}/pipeline/attached", "GET", Summary = "Checks if there is only one job connected to the pipeline.")]
    public class JobAttachedToSinglePipelineRequest : IReturn<int?>
    {
        /// <summary>
        /// Id of the Job to return the pipeline information for.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "Id of the job linked to a price quote.")]
        public int Id { get; set; }
    }
}
