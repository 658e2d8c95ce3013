using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPurchaseOrder
{
    /// <summary>
    /// Handles creation of a PO imported from GaleForceMedia.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class CallaNoBuyOrderPurchaseOrderCreateInternalRequest : IReturn<PurchaseOrder>
    {
        /// <summary>
        /// GaleForceMedia purchase order data
        /// </summary>
        [ApiMember(Name = nameof(CallaNoPurchaseOrder), IsRequired = true, DataType = "Object", ParameterType = "query", Description = "GaleForceMedia purchase order data.")]
        public WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo.CallaNoPurchaseOrder CallaNoPurchaseOrder { get; set; }
    }
}
