using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization
{
    /// <summary>
    /// Represents the EAC hours, hour costs and hour sales per job, activity, task, employee and date.
    /// This is the canonical type returned from REST service(s)
    /// </summary>
    [Alias("JobEACHourView")]
    public class JobEstimatedAtCompletionVisualization
    {
        /// <summary>
        /// Id of the job the dataset is for
        /// </summary>
        [ForeignKeyInformation(typeof(Job), "Id")]
        public int JobId { get; set; }

        /// <summary>
        /// Id of the activity the dataset is for
        /// </summary>
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int? ActivityId { get; set; }

        /// <summary>
        /// Id of the task the dataset is for
        /// </summary>
        public int? TaskId { get; set; }

        /// <summary>
        /// Id of the employee the dataset is for
        /// </summary>
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }

        /// <summary>
        /// The date of the dataset - In Framework this is a string of format 'yyyy-MM-dd'
        /// </summary>
        public DateTime? RegistrationDate { get; set; }

        /// <summary>
        /// Quantity of hours used in EAC calculcation
        /// </summary>
        public decimal? EACHour { get; set; }

        /// <summary>
        /// Quantity of hour costs used in EAC calculcation
        /// </summary>
        public decimal? EACHourCost { get; set; }

        /// <summary>
        /// Quantity of hour sales used in EAC calculcation
        /// </summary>
        public decimal? EACHourSale { get; set; }
    }
}
