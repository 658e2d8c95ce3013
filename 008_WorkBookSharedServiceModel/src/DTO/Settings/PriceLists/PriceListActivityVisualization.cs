/*
 * Row shape that maps the columns AID and ActTxt onto Id and OriginalActivityText, and keeps
 * Active as a string.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;


    public class PriceListActivityVisualization
    {
        [Alias("AID")]
        public int Id { get; set; }
        [Alias("ActTxt")]
        public string OriginalActivityText { get; set; }
        public string Active { get; set; }
    }
}
