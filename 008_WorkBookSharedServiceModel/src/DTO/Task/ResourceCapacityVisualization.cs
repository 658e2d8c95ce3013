using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    /// <summary>
    /// The DTO the visualization
    /// Note: Not in default WB-Kernel ( PublicSchema ) so it should not be used outside of the module "Visualization"
    /// </summary>
    public class ResourceCapacityVisualization
    {
        /// <summary>
        /// A read-only row for the visualization module, mapped by property name.
        /// </summary>
        public int ResourceId { get; set; }
        public decimal AvailableCapacity { get; set; }
        public string GroupName { get; set; }
    }
}
