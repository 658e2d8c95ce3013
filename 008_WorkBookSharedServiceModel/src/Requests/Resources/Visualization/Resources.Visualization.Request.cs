using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Visualization
{
    #region Client Project Purchase Orders

    /// <summary>
    /// Get the total sum of value of jobs on a client project
    /// </summary>
    [Route("/resource/customer/project/{ProjectId}/purchases/visualization", Verbs = "GET", Summary = "Get the total sum of value of jobs on a client project")]
    public class CustomerProjectClientPurchaseOrderValueVisualizationRequest : IReturn<DTO.Resources.Visualization.CustomerProjectClientPurchaseOrderValueVisualization>
    {
        /// <summary>
        /// Client project to retrieve information for.
        /// </summary>
        [ApiMember(Name = "ProjectId", ParameterType = "path", Description = "Project ID to pull data off from.")]
        public int ProjectId { get; set; }
    }

    #endregion

    #region Client Project Retainer Key Figures

    /// <summary>
    /// Get the retainer key figures for a list of jobs in the users display currency.
    /// </summary>
    [Route("/resource/customer/projects/keyfigures/visualization", Verbs = "GET", Summary = "Get the retainer key figures for a list of jobs in the users display currency.")]
    public class ClientProjectRetainerKeyFiguresVisualizationRequest : IReturn<DTO.Job.ProjectRetainerKeyFiguresVisualization>
    {
        /// <summary>
        /// Job to retrieve information for.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "query", Description = "Job ID to pull data off from.")]
        public int Id { get; set; }
    }

    #endregion
}
