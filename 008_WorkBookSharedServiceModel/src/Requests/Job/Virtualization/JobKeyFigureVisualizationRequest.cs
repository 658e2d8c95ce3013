using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    /// <summary>
    /// Request dto for retriving job key figures.
    /// </summary>
    [Route("/job/{Id}/virtualization/figure", "GET", Summary = "Retrives key figures for a job")]
	[UseSecondaryDb]
    public class JobKeyFigureVisualizationRequest : IReturn<JobKeyFigureVisualization>
    {
        /// <summary>
        /// Bound from the route; the UseSecondaryDb attribute on the class marks reads for the
        /// secondary database.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// The display currency id. This is the currency the figures will be displayed
        /// in for the client, using exchange rate for intervals.
        /// 
        /// This parameter is used for users who do not have access to the employee information,
        /// if this user has access the currency will be set to the currency referenced by the
        /// user display currency id.
        /// </summary>
        [ApiMember(Name = "DisplayCurrencyId", ParameterType = "query", Description = "Display currency for figures, defaults to Current User Display Currency")]
        public int? DisplayCurrencyId { get; set; }
    }
}
