/*
 * Gives a visualization view one task resource's hours, optional cost and sale, registered hours
 * and an IsoCode string.
 */
using ServiceStack;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    public class TaskResourcePriceVisualization
    {
        public int Id { get; set; }

        /// <summary>
        /// Refers to Task.Id.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Task.Task), "Id")]
        public int TaskId { get; set; }

        /// <summary>
        /// Nullable, so a row may have no resource.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ResId { get; set; }

        /// <summary>
        /// Not nullable, so it always has a value.
        /// </summary>
        public decimal Hours { get; set; }
        /// <summary>
        /// Cost and Sale are nullable, so a missing amount reads as null rather than zero.
        /// </summary>
        public decimal? Cost { get; set; }
        public decimal? Sale { get; set; }
        public decimal HoursTimeRegistration { get; set; }
        public string IsoCode { get; set; }
    }
}
