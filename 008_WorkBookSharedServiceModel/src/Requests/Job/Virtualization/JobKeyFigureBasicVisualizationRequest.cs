using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    /// <summary>
    /// Gets basic user key figure restricted for employees and basic users. - Exposed to client.
    /// </summary>
    [Route("/job/{Id}/virtualization/figure/basic", "GET", Summary = "Retrives restricted key figures for a basic user")]
    [UseSecondaryDb]
    public class JobKeyFigureBasicVisualizationRequest : IReturn<JobKeyFigureBasicVisualization>
    {
        /// <summary>
        /// Route segment; the UseSecondaryDb attribute on the class applies to this read.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", Description = "JobId to get basic user data for")]
        public int Id { get; set; }
    }
}
