/*
 * Returns the line budget overview for the purchase order given by Id. It has no route, so no REST
 * path maps to it, and VisibilityTo None keeps it off metadata pages.
 */
using System.ComponentModel;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
// using WorkBook.Shared.ServiceModel.DTO.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
    [RestrictAttribute(VisibilityTo = RequestAttributes.None)]
    public class PurchaseOrderLineBudgetOverviewVisualizationInternalRequest : IReturn<PurchaseOrderLineBudgetOverviewVisualization>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the purchase order")]
        public int Id { get; set; }
    }
}
