/*
 * Groups the budget data of the lines of one purchase order under the purchase order Id.
 */
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking
{
    public class PurchaseOrderLineBudgetOverviewVisualization
    {
        [Description("The ID of the purchase order")]
        [ForeignKeyInformation(typeof(PurchaseOrder), "Id", "", 0)]
        public int Id { get; set; }
        [Description("Purchase order line budget tracking data")]
        public List<PurchaseOrderDetailsPriceQuoteBudgetVisualization> PurchaseOrderDetailBudgets { get; set; }
    }
}
