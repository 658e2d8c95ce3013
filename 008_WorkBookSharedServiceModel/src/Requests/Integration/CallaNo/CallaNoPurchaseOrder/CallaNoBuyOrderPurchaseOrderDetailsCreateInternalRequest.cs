/*
 * Defines an in-process request that carries a list of purchase order detail records and gets a
 * PurchaseOrder back.
 */
using ServiceStack;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPurchaseOrder
{
    /// <summary>
    /// Restrict limits calls to in-process dispatch and hides the request from metadata, so no HTTP
    /// route reaches it and it has no Route attribute.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class CallaNoBuyOrderPurchaseOrderDetailsCreateInternalRequest : IReturn<PurchaseOrder>
    {
        /// <summary>
        /// GaleForceMedia purchase order details
        /// </summary>
        [ApiMember(Name = nameof(CallaNoPurchaseOrderDetails), IsRequired = true, DataType = "array", ParameterType = "query", Description = "GaleForceMedia purchase order details.")]
        public List<CallaNoPurchaseOrderDetail> CallaNoPurchaseOrderDetails { get; set; }
    }
}
