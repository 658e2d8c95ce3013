using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization
{
    /// <summary>
    /// Represents EAC for a job per a specific Date per day
    /// </summary>
    public class JobEstimatedAtCompletionPerDateVisualization
    {
        /// <summary>
        /// The id of the job for a specific date
        /// </summary>
        [ForeignKeyInformation(typeof(Job), "Id")]
        public int JobId { get; set; }

        /// <summary>
        /// The EAC for selling hours on per day basis
        /// </summary>
        public decimal EACHourSale { get; set; }

        /// <summary>
        /// The EAC for selling hours within a month
        /// </summary>
        public decimal EACHourSaleCurrentMonth { get; set; }
    }
}
