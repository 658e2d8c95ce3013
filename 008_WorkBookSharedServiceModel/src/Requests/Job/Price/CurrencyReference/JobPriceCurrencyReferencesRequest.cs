/*
 * GET contract that lists all currency references of one price quote; it uses the plural path,
 * distinct from the single-item route.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price.CurrencyReference
{
    /// <summary>
    /// Request a list of currency references for a given job price
    /// </summary>
    [ServiceStack.Route("/job/price/currencyreferences", Verbs = "GET", Summary = "Get currency references for a price quote.")]
    public class JobPriceCurrencyReferencesRequest : ServiceStack.IReturn<List<JobPriceCurrencyReference>>
    {
        /// <summary>
        /// A plain int, so an omitted value arrives as 0.
        /// </summary>
        [ServiceStack.ApiMember(Name = "JobPriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The price quote ID for which to get currency references")]
        public int JobPriceId { get; set; }
    }
}
