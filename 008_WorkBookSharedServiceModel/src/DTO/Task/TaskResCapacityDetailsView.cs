using ServiceStack.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Schema = System.ComponentModel.DataAnnotations.Schema.TableAttribute;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    /// <summary>
    /// The DTO the visualization
    /// Note: Not in default WB-Kernel ( PublicSchema ) so it should not be used outside of the module "Visualization"
    /// </summary>
    [Alias("TaskResCapacityDetailsView")]
    public class TaskResCapacityDetailsView
    {
        /// <summary>
        /// Two members carry both PrimaryKey and AutoIncrement, but OrmLite uses only one key, and
        /// this type maps a view that is never inserted.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Taskid { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("TaskResId")]
        public int TaskResourceId { get; set; }

        [Alias("ResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ResourceId { get; set; }
        /// <summary>
        /// All figures are nullable, so rows with missing capacity data come through as null, not
        /// zero.
        /// </summary>
        public decimal? BasicTime { get; set; }
        public decimal? Capacity { get; set; }
        public int? BookingIcon { get; set; }
        public decimal? Available { get; set; }
    }
}
