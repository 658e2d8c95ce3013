using ServiceStack.DataAnnotations;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using WorkBook.Shared.ServiceModel.Attributes;
using Schema = System.ComponentModel.DataAnnotations.Schema.TableAttribute;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    /// <summary>
    /// The DTO the visualization
    /// Note: Not in default WB-Kernel ( PublicSchema ) so it should not be used outside of the module "Visualization"
    /// </summary>
	[System.ComponentModel.Description("NoTest")]
	public class TaskResourceVisualization
    {
        /// <summary>
        /// Maps the TaskResId column to Id, and the Id column to ResourceId; the two aliases must
        /// not be swapped.
        /// </summary>
        [Alias("TaskResId")]
        public int Id { get; set; }
        public int TaskId { get; set; }

        [Alias("RessNavn")]
        public string ResourceName { get; set; }

        /// <summary>
        /// Takes the resource table's Id column through BelongTo.
        /// </summary>
        [BelongTo(typeof(DTO.Resources.Resource))]
        [ServiceStack.DataAnnotations.Alias("Id")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Resources.Resource), "Id")]
        public int ResourceId { get; set; }

        [Alias("Hrs")]
        public decimal Hours { get; set; }

        [Alias("HrsNotBooked")]
        public decimal HoursNotBooked { get; set; }

        [Alias("DropCapacityCalc")]
        public bool DropCapacityCalculation { get; set; }

        /// <summary>
        /// RW IO
        /// </summary>
        public int? BookingApprovalStatus { get; set; }
    }
}
