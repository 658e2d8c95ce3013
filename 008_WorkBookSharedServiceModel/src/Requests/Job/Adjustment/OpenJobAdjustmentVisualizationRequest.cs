/*
 * GET request for open adjustments that the given resource has not yet approved, returned as a
 * List<OpenJobAdjustmentVisualization>; ResourceId is nullable, and the description says that
 * without it all open adjustments are returned.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    [Route("/job/adjustment/open/approver/{ResourceId}", "GET", Summary = "Get open job adjustments where the specified resource has not approved")]
    public class OpenJobAdjustmentVisualizationRequest : IReturn<List<OpenJobAdjustmentVisualization>>
    {
        [ApiMember(Name = "ResourceId ", DataType = "integer", Format = "int32", IsRequired = false, Description = "Resource Id where the items are for approval. If not set, returns all open adjustmnets")]
        public int? ResourceId { get; set; }
    }
}
