/*
 * Read model for one purchase order line that pairs the line's amount and currency with the cost
 * data of its linked price quote line. That data is nested as a
 * PriceQuoteDetailPurchaseOrderCostsVisualization.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking
{
    public class PurchaseOrderDetailsPriceQuoteBudgetVisualization
    {
        [Description("The ID of the purchase order detail")]
        [ForeignKeyInformation(typeof(PurchaseOrderDetail), "Id", "", 0)]
        public int Id { get; set; }
        [Description("Purchase order detail amount in purchase order currency.")]
        public decimal PurchaseOrderDetailAmount { get; set; }
        [Description("Purchase order currency")]
        public int CurrencyId { get; set; }
        /// <summary>
        /// The nested object has its own CurrencyId, which is the price quote currency, beside this
        /// line's purchase order currency, so comparing amounts across the two needs both ids.
        /// </summary>
        [Description("Price quote line cost tracking data. Only defined if budgeted")]
        public PriceQuoteDetailPurchaseOrderCostsVisualization PriceQuoteDetailBudgetData { get; set; }
    }
}
