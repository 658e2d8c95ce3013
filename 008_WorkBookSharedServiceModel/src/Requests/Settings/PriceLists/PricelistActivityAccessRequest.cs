/*
 * Declares the GET request that fetches one price list activity access, with its id taken from the
 * last path segment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists
{
    /// <summary>
    /// A request to a retrieve a specific pricelist activity access
    /// </summary>
    [Route("/setting/pricelist/activityaccess/{Id}", "GET", Summary = "Get a single activity access for a price list")]
    public class PricelistActivityAccessRequest : IReturn<PricelistActivityAccess>
    {
        /// <summary>
        /// Filled from the {Id} segment, so GET /setting/pricelist/activityaccess/12 asks for
        /// access 12.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The id of the activity access", IsRequired = true, ParameterType = "Path")]
        public int Id { get; set; }
    }
}
