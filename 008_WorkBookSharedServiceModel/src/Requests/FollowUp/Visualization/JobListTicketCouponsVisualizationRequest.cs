/*
 * Declares a GET request for the ticket coupons of all jobs. It returns a list of the same
 * visualization DTO that the single-job request uses, narrowed by three optional nullable filters.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [Route("/job/ticket/visualization/coupons", "GET", Summary = "Get all jobs with ticket coupons")]
    public class JobListTicketCouponsVisualizationRequest : IReturn <List<JobListTicketCouponVisualization>>
    {
        /// <summary>
        /// Because this is a bool?, the request can tell an unset flag (null) from an explicit
        /// false.
        /// </summary>
        [ApiMember(Name = "OnlyShowExceeded", DataType = "boolean", Description = "Get all jobs or only show jobs wtih exceed ticket coupons",
            IsRequired = false, ParameterType = "query")]
        public bool? OnlyShowExceeded { get; set; }
        
        [ApiMember(Name = "ProjectManagerResourceId", DataType = "boolean", Description = "If defined, filters by project manager",
            IsRequired = false, ParameterType = "query")]
        public int? ProjectManagerResourceId { get; set; }
        
        [ApiMember(Name="CompanyId", Description = "Filter by company", DataType = "integer", Format="int32", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
