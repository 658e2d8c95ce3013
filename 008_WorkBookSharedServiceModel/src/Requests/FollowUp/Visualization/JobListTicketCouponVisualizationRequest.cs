/*
 * Declares a GET request for one job with its ticket coupon, which returns a single visualization.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [Route("/job/ticket/visualization/coupon", "GET", Summary = "Get a single job with ticket coupon")]
    public class JobListTicketCouponVisualizationRequest : IReturn<JobListTicketCouponVisualization>
    {
        /// <summary>
        /// Id is a non-nullable int passed in the query string, so leaving it out binds as 0.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Description = "The Id of the record you want",
            IsRequired = false, ParameterType = "query")]
        public int Id { get; set; }
    }
}
