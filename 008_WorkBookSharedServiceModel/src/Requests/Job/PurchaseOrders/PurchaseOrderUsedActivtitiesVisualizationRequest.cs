/*
 * GET request listing activities already used on purchase orders of one job, identified by the
 * required JobId query value. The rows come back as PurchaseOrderUsedActivityVisualization from
 * the Virtualization DTO namespace.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/job/purchase/visualization/usedactivities", "GET", Summary = "Get a list of activities that has already been used")]
    public class PurchaseOrderUsedActivtitiesVisualizationRequest : IReturn<List<PurchaseOrderUsedActivityVisualization>>
    {
        [ApiMember(Name = "JobId", Description = "The job id to check for.", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int JobId { get; set; }
    }
}
