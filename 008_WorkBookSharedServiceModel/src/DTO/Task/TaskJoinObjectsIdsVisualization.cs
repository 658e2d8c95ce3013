using ServiceStack;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    /// <summary>
    /// The DTO the visualization
    /// Note: Not in default WB-Kernel ( PublicSchema ) so it should not be used outside of the module "Visualization"
    /// </summary>
    public class TaskJoinObjectsIdsVisualization
    {
        /// <summary>
        /// A read-only row for the visualization module; with no attributes its columns map by
        /// property name only.
        /// </summary>
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(DTO.Job.Job), "Id")]
        public int JobId { get; set; }

        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }
        public int PhaseNumber { get; set; }
        public int PlanId { get; set; }
        public int ProjectManagerId { get; set; }
        public int? ResponsibleResourceId { get; set; }
        /// <summary>
        /// The attribute marks ActivityId below, even with the blank line between them.
        /// </summary>
        [ForeignKeyInformation(typeof(Activity), "Id")]

        public int? ActivityId { get; set; }
        public int? ProductionManagerId { get; set; }
    }
}
