namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    /// <summary>
    /// The DTO the visualization
    /// Note: Not in default WB-Kernel ( PublicSchema ) so it should not be used outside of the module "Visualization"
    /// </summary>
    public class PlanTasksHoursVisualization
    {
        /// <summary>
        /// Hours and HoursTimeRegistration are non-nullable, so the query must return a number for
        /// each.
        /// </summary>
        public int Id { get; set; }
        public string Title { get; set; }
        public int TaskId { get; set; }
        public int PlanId { get; set; }
        public decimal Hours { get; set; }
        public decimal HoursTimeRegistration { get; set; }
        public int? ResourceId { get; set; }

        /// <summary>
        /// Null while the task is not done.
        /// </summary>
        public System.DateTime? TaskDoneDate { get; set; }

        public int TaskStatus { get; set; }
    }
}
