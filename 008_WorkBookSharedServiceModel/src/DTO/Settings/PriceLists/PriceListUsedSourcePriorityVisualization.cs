/*
 * A plain pair of a priority and a source type, with no column aliases.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists
{
    public class PriceListUsedSourcePriorityVisualization
    {
        public int Priority { get; set; }
        public int SourceType { get; set; }
    }
}
