/*
 * Maps the columns RefId and RefText onto Id and ReferenceText, a reference with its display text.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;


    public class PriceListDataSourceVisualization
    {
        [Alias("RefId")]
        public int Id { get; set; }
        [Alias("RefText")]
        public string ReferenceText { get; set; }
    }
}
