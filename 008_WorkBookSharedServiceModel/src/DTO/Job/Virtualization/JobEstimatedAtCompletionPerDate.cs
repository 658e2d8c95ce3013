using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization
{
    /// <summary>
    /// Represents a calculated eac view.
    /// This view supports batching due to drastically increased presence on large DBs.
    /// </summary>
    [DatabaseFunctionOutput("JobEACHourPerDate")]
    public class JobEstimatedAtCompletionPerDate
    {
        /// <summary>
        /// Associated job
        /// </summary>
        [ForeignKeyInformation(typeof(Job), "Id")]
        public int JobId { get; set; }

        /// <summary>
        /// Associated activity 
        /// </summary>
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int ActivityId { get; set; }

        /// <summary>
        /// Associated task
        /// </summary>
        public int TaskId { get; set; }

        /// <summary>
        /// Id of the employee
        /// </summary>
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }

        /// <summary>
        /// Date of the registration
        /// </summary>
        [Alias("RegDate")]
        public DateTime RegistrationDate { get; set; }

        /// <summary>
        /// Hour of the EAC
        /// </summary>
        public decimal EACHour { get; set; }

        /// <summary>
        /// Hour cost of the EAC
        /// </summary>
        public decimal EACHourCost { get; set; }

        /// <summary>
        /// Hour sale of the EAC
        /// </summary>
        public decimal EACHourSale { get; set; }
    }

    /// <summary>
    /// Represents a calculated eac view.
    /// This view supports batching due to drastically increased presence on large DBs.
    /// </summary>
    [DatabaseFunctionOutput("JobEACRemainingHourPerDate")]
    public class JobRemainingEstimatedAtCompletionVisualization
    {
        /// <summary>
        /// Associated job
        /// </summary>
        [ForeignKeyInformation(typeof(Job), "Id")]
        public int JobId { get; set; }

        /// <summary>
        /// Associated activity 
        /// </summary>
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int ActivityId { get; set; }

        /// <summary>
        /// Associated task
        /// </summary>
        [ForeignKeyInformation(typeof(Task.Task), "Id")]
        public int TaskId { get; set; }

        /// <summary>
        /// Id of the employee
        /// </summary>
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }

        /// <summary>
        /// Date of the registration
        /// </summary>
        [Alias("RegDate")]
        public DateTime RegistrationDate { get; set; }

        /// <summary>
        /// Remaining Hour of the EAC
        /// </summary>
        public decimal EACRemainingHour { get; set; }

        /// <summary>
        /// Remaining Hour cost of the EAC
        /// </summary>
        public decimal EACRemainingHourCost { get; set; }

        /// <summary>
        /// Remaining Hour sale of the EAC
        /// </summary>
        public decimal EACRemainingHourSale { get; set; }
    }
}
