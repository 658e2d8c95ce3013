/*
 * Carries the price quotes and the purchase orders for a buy order import side by side in one
 * object, and declares no key of its own.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo
{
    [DatabaseTable(false)]
    public class CallaNoBuyOrderExecutedDataVisualization
    {
        public List<JobPrice> PriceQuotes { get; set; }
        public List<PurchaseOrder> PurchaseOrders { get; set; }
    }
}
