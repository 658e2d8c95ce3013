/*
 * Read model for one price quote line that places its budgeted amount beside the sum of the
 * purchase order amounts linked to it. Both amounts are in the price quote currency given by
 * CurrencyId.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking
{
    public class PriceQuoteDetailPurchaseOrderCostsVisualization
    {
        [Description("The ID of the price quote detail")]
        [ForeignKeyInformation(typeof(JobPriceActivity), "Id", "", 0)]
        public int Id { get; set; }
        [Description("Price quote currency")]
        public int CurrencyId { get; set; }
        [Description("Amount budgeted on line in price quote currency")]
        public decimal PriceQuoteDetailAmount { get; set; }
        /// <summary>
        /// Nullable, unlike the budget amount, so a missing sum can be told apart from a sum of
        /// zero.
        /// </summary>
        [Description("Amount on purchase orders in price quote currency")]
        public decimal? PurchaseOrderDetailsSum { get; set; }
    }
}
