/*
 * Reads a total sale, together with an ISO code and a plan id, from the TaskPlanTotalSale view.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    [Alias("TaskPlanTotalSale")]
    public class TaskPlanTotalSaleVisualization
    {
        public decimal? TotalSale { get; set; }
        public string IsoCode { get; set; }
        public int PlanId { get; set; }
    }
}
