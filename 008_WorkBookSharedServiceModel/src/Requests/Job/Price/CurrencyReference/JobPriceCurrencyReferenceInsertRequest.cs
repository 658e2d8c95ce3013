/*
 * PUT contract that links a currency to a price quote and returns the created
 * JobPriceCurrencyReference.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price.CurrencyReference
{
    /// <summary>
    /// Create a currency reference request
    /// </summary>
    [ServiceStack.Route("/job/price/currencyreference", Verbs = "PUT", Summary = "Insert a price quote currency reference")]
    public class JobPriceCurrencyReferenceInsertRequest : ServiceStack.IReturn<JobPriceCurrencyReference>
    {
        /// <summary>
        /// Both required ids are non-nullable ints, so an omitted one arrives as 0.
        /// </summary>
        [ServiceStack.ApiMember(Name = "JobPriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The price quote ID to tie the currency reference to")]
        public int JobPriceId { get; set; }

        [ServiceStack.ApiMember(Name = "CurrencyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The currency ID the to reference on the price quote")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// Nullable, so omitting it differs from sending an explicit rate; the decimal type itself
        /// does not reject a negative value.
        /// </summary>
        [ServiceStack.ApiMember(Name = "OverrideCurrencyRate", IsRequired = false, DataType = "number", Format = "double", ParameterType = "Query", Description = "The factor by which to override the system currency rate. Must not be a negative value.")]
        public decimal? OverrideCurrencyRate { get; set; }
    }
}
