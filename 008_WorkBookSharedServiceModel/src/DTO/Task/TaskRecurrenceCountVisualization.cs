/*
 * Maps a task id to the number of recurrences it has, for the visualization view.
 */
using ServiceStack.DataAnnotations;
using System.Threading.Tasks;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    /// <summary>
    /// View for visualization
    /// </summary>
    public class TaskRecurrenceCountVisualization
    {
        /// <summary>
        /// Per its Description, this key holds the task id.
        /// </summary>
        [PrimaryKey]
        [Description("Task id")]
        public int Id { get; set; }

        [Description("Number of recurrences")]
        public int Recurrences { get; set; }
    }
}
