/*
 * Extends PriceList with a currency ISO code that [Ignore] keeps out of persistence.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists
{
    using ServiceStack.DataAnnotations;


    public class PriceListVisualization : PriceList
    {
        [Ignore]
        public string CurrencyIsoCode { get; set; }
    }
}
