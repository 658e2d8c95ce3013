/*
 * Minimal id and name pair that the plan visualizations nest in their plans lists.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job.Plan
{
    public class ScheduleVisualization
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
