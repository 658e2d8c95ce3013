/*
 * Asks for the purchase orders awaiting approval as a list of GetPurchaseOrdersForApprovalDTO. The
 * optional resource id narrows the list to one resource.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/purchaseorders", "GET", Summary = "Purchase follow-up list")]
    public class FollowUpPurchase : IReturn<List<GetPurchaseOrdersForApprovalDTO>>
    {
        /// <summary>
        /// Nullable, so a client may leave it unset and still send a valid request.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "body", DataType = "integer",
             Format = "int32", IsRequired = false, Description = "Id of the resource to fetch purchase order approvals for")]
        public int? ResourceId { get; set; }
    }
}
