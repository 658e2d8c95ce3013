/*
 * Reads the TaskResourceInfo view per task: hours, unbooked hours, time registered, progress
 * percent, sale with an ISO code, and an information icon and text. Short column names bind
 * through Alias.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    [Alias("TaskResourceInfo")]
    [Obsolete("Discontinued from release 13.3. Please use TaskResourceInfoSimpleVisualization or TaskPlanTotalSaleVisualization instead.")]
    public class TaskResourceInfoVisualization
    {
        [PrimaryKey]
        [Alias("TaskId")]
        public int Id { get; set; }

        [Alias("TaskHours")]
        public decimal? Hours { get; set; }

        [Alias("TaskHoursNotBooked")]
        public decimal? HoursNotBooked { get; set; }

        public string InformationIcon { get; set; }
        public string InformationText { get; set; }

        [Alias("TaskTimeReg")]
        public decimal? TimeRegistration { get; set; }

        /// <summary>
        /// The column is spelled TaskProgressPercen, so the alias must keep that spelling for the
        /// value to bind.
        /// </summary>
        [Alias("TaskProgressPercen")]
        public decimal? ProgressPercent { get; set; }

        public decimal? TotalSale { get; set; }
        public string IsoCode { get; set; }

        public int PlanId { get; set; }
    }
}
