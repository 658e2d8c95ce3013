/*
 * Holds simple result shapes for purchase order costs by activity: single activity and amount
 * pairs, and a per-order dictionary keyed by activity id.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

public class PurchaseOrderDetailActivityCostVisualization
{
    public int ActivityId { get; set; }

    public decimal Amount { get; set; }
}

public class PurchaseOrderJobCostVisualization
{
    public int PurchaseOrderId { get; set; }

    public Dictionary<int, decimal> ActivityAmounts { get; set; }
}
