/*
 * Request DTO for ServiceStack that reads the activity lines of one price header on a job through
 * a GET route. Through IReturn it declares that the reply deserializes as a list of
 * JobPriceActivity.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    [Route("/job/{JobId}/price/{PriceId}/activities", "GET", Summary = "Get all price header activities.")]
    public class JobPriceActivitiesRequest : IReturn<List<JobPriceActivity>>
    {
        [ApiMember(Name = "JobId", Description = "The Job id of the price header", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int JobId { get; set; }

        [ApiMember(Name = "PriceId", Description = "The Price id of the price header you wish to get activities for", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int PriceId { get; set; }

        /// <summary>
        /// When the query string omits this value, the property keeps its initializer value of
        /// false, so the filter stays off unless a caller sets it.
        /// </summary>
        [ApiMember(Name = "OnlyShowIncludingPurchases", Description = "Filter to only show price quotes, which have lines with purchases.", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool OnlyShowIncludingPurchases { get; set; } = false;
    }
}
