/*
 * Fetches purchase order cost figures for price quote lines. VisibilityTo None hides it from
 * metadata, but unlike the insert and delete requests it leaves AccessTo unset and declares no
 * route.
 */
using System.ComponentModel;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
// using WorkBook.Shared.ServiceModel.DTO.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
    [RestrictAttribute(VisibilityTo = RequestAttributes.None)]
    public class PriceQuoteDetailPurchaseOrderCostsVisualizationInternalRequest : IReturn<PriceQuoteDetailPurchaseOrderCostsVisualization>
    {
        /// <summary>
        /// Takes an array, so several price quote lines are covered in one call.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the price quote line")]
        public int[] Ids { get; set; }

        /// <summary>
        /// Purchase orders listed here are counted even when their status would otherwise leave
        /// them out.
        /// </summary>
        [ApiMember(Name = "ForcePurchaseOrderIds", DataType = "integer", Format = "int32", IsRequired = false, Description = "Purchase order IDs to include in calculations regardless of status")]
        public int[] ForcePurchaseOrderIds { get; set; }
    }
}
