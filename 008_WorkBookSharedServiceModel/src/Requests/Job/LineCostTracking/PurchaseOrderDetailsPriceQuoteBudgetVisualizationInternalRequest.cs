/*
 * Returns the price quote budget visualization for the one purchase order line given by Id. It has
 * no route, VisibilityTo None hides it from metadata, and it leaves AccessTo unset.
 */
using System.ComponentModel;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
// using WorkBook.Shared.ServiceModel.DTO.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
    [RestrictAttribute(VisibilityTo = RequestAttributes.None)]
    public class PurchaseOrderDetailsPriceQuoteBudgetVisualizationInternalRequest : IReturn<PurchaseOrderDetailsPriceQuoteBudgetVisualization>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the purchase order detail")]
        public int Id { get; set; }
    }
}
