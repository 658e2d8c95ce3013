/*
 * Carries summary figures for one price quote: net amount, gross revenue, hours, purchases, cost,
 * extra sale and discount, all as non-nullable decimals, with DatabaseTable given false.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization
{
    [DatabaseTable(false)]
    public class PriceQuoteFiguresDTO
    {
        public int PriceQuouteId { get; set; }

        public decimal NetAmount { get; set; }

        public decimal GrossRevenue { get; set; }

        public decimal Hours { get; set; }

        public decimal Purchases { get; set; }

        public decimal Cost { get; set; }

        public decimal ExtraSale { get; set; }

        public decimal Discount { get; set; }
    }
}
