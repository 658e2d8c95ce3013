/*
 * Request hidden from metadata by Restrict, carrying only a purchase order id and returning a
 * PurchaseOrder.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class PurchaseOrderUpdateHeaderRequest : IReturn<PurchaseOrder>
    {
        public int Id { get; set; }
    }
}
