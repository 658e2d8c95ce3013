/*
 * Asks for the approvers of one purchase order. The order is chosen by the {Id} segment, and the
 * reply is a list of GetPurchaseOrdersApproversListDTO.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/purchaseorder/{Id}/approvers", "GET", Summary = "Purchase follow-up approvers list")]
    public class FollowUpPurchaseApprovers : IReturn<List<GetPurchaseOrdersApproversListDTO>>
    {
        /// <summary>
        /// Filled from the {Id} path segment.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
             Description = "Id of the purchase order record you wish to get a list of approvers of.")]
        public int Id { get; set; }
    }
}
