/*
 * GET request for the restricted key figures of a master or delivery project retainer job; the
 * only input is the job id from the Id route segment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    /// <summary>
    /// Request dto for retriving job key figures.
    /// </summary>
    [Route("/job/{Id}/virtualization/figure/projectretainer", "GET", Summary = "Retrives restricted key figures for a master/delivery project retainer job")]
    public class JobKeyFigureRestrictedProjectRetainerVisualizationRequest : IReturn<JobKeyFigureRestrictedProjectRetainerVisualization>
    {
        [ApiMember(Name = "Id", ParameterType = "path")]
        public int Id { get; set; }
    }
}
