/*
 * Carries one time registration for follow-up: the employee, job, job status and customer, the
 * phase and optional task, the date, the hours and the text, plus optional booking and
 * registered-hours figures.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    public class Follow_UpYesterdaysTimeEntriesVisualization
    {
        /// <summary>
        /// Stored in the RecId column; AutoIncrement means the database assigns the value on
        /// insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }

        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        [ForeignKeyInformation(typeof(JobStatus), "Id")]
        public int JobStatusId { get; set; }

        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

        public string PhaseName { get; set; }

        public int? TaskId { get; set; }

        public DateTime RegistrationDate { get; set; }

        public decimal Hours { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Both are nullable, so null and 0 are different states.
        /// </summary>
        public decimal? TaskBooking { get; set; }
        public decimal? HoursRegistered { get; set; }
    }
}
