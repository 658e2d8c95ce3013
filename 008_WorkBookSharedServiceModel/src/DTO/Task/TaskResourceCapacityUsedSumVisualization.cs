namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    /// <summary>
    /// The DTO the visualization
    /// Note: Not in default WB-Kernel ( PublicSchema ) so it should not be used outside of the module "Visualization"
    /// </summary>
    public class TaskResourceCapacityUsedSumVisualization
    {
        /// <summary>
        /// One sum of booked capacity hours per task; null means no value was returned.
        /// </summary>
        public int TaskId { get; set; }
        public decimal? CapUsedHrsBooked { get; set; }
    }
}
