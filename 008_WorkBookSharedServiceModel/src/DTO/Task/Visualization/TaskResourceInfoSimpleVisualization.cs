/*
 * Reads the TaskResourceInfoSimple view, where the key column TaskId binds to Id. Each row gives
 * an information icon and text together with a plan id.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    [Alias("TaskResourceInfoSimple")]
    public class TaskResourceInfoSimpleVisualization
    {
        [PrimaryKey]
        [Alias("TaskId")]
        public int Id { get; set; }

        public string InformationIcon { get; set; }
        public string InformationText { get; set; }

        public int PlanId { get; set; }
    }
}
