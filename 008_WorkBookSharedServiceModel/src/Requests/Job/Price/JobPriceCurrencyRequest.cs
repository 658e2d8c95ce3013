/*
 * Changes a price quote's currency over POST, with both the quote and the new currency carried as
 * path segments.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

[Route("/job/price/{PriceId}/currency/{CurrencyId}", "POST", Summary = "Converts the currency of the price quote")]
public class JobPriceCurrencyRequest : IReturnVoid
{
    [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The target price id you wish to copy to.")]
    public int PriceId { get; set; }

    [ApiMember(Name = "CurrencyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The new currency id for the price quote")]
    public int CurrencyId { get; set; }

    /// <summary>
    /// Nullable with no stated default, so an omitted value is not the same as an explicit false.
    /// </summary>
    [ApiMember(Name = "ConvertLines", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Determines if the activity lines should be converted to the new currency")]
    public bool? ConvertLines { get; set; }
}
