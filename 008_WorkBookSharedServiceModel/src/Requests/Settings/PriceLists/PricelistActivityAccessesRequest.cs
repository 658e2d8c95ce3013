/*
 * Declares the GET request for all activity accesses of one price list. It shares its path with
 * the activity-access PATCH and POST requests, and ServiceStack picks the DTO by HTTP verb.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists
{
    /// <summary>
    /// A request to get all activity accesses for a pricelist
    /// </summary>
    [Route("/setting/pricelist/activityaccess", "GET", Summary = "Get all activity accesses for a price list")]
    public class PricelistActivityAccessesRequest : IReturn<List<PricelistActivityAccess>>
    {
        /// <summary>
        /// A query value; if left out it binds as 0.
        /// </summary>
        [ApiMember(Name = "PricelistId", DataType = "integer", Format = "int32", Description = "The id of the price list", IsRequired = true, ParameterType = "Query")]
        public int PricelistId { get; set; }
    }
}
