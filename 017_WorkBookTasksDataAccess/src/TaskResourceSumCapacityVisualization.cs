/*
 * Holds a task resource id and its total capacity as decimal.
 */
namespace WorkBook.Tasks.DataAccess
{
    public class TaskResourceSumCapacityVisualization
    {
        public int TaskResId { get; set; }
        public decimal TotalCapacity { get; set; }
    }
}
