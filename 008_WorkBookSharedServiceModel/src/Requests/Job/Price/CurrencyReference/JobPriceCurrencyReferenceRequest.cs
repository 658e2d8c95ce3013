/*
 * GET contract that fetches one currency reference by id and returns it as a
 * JobPriceCurrencyReference.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price.CurrencyReference
{
    /// <summary>
    /// Request a currency reference by ID
    /// </summary>
    [ServiceStack.Route("/job/price/currencyreference", Verbs = "GET", Summary = "Get currency references by ID")]
    public class JobPriceCurrencyReferenceRequest : ServiceStack.IReturn<JobPriceCurrencyReference>
    {
        /// <summary>
        /// Sent as a query value because the route has no placeholder; the DELETE, PUT and PATCH
        /// requests share this path.
        /// </summary>
        [ServiceStack.ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Id of the price quote currency reference")]
        public int Id { get; set; }
    }
}
