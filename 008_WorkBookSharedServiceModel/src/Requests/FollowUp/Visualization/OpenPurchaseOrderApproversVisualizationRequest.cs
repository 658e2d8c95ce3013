/*
 * Declares a GET request that lists the approvers of one purchase order. The order's id fills the
 * {Id} route segment, and an optional flag asks for deleted entries as well.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [Route("/followup/purchaseorder/{Id}/visualization/approvers", "GET", Summary = "Get a list of approvers on a purchase order.")]
    public class OpenPurchaseOrderApproversVisualizationRequest : IReturn<List<PurchaseOrderApprover>>
    {
        [ApiMember(Name = "Id", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the purchase order to get the approvers of.")]
        public int Id { get; set; }

        /// <summary>
        /// As a bool?, this flag keeps unset (null) apart from an explicit false.
        /// </summary>
        [ApiMember(Name = "Deleted", ParameterType = "Body", DataType = "boolean", IsRequired = false, Description = "Fetch deleted entries")]
        public bool? Deleted { get; set; }
    }
}
