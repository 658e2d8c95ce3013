/*
 * Maps one task-resource row from TaskWithNotFullyBookedHours for follow-up. It holds the task
 * with its job, status, responsible, dates and icon, and the resource assigned to it. Three hour
 * figures (required, from time entries, not scheduled) show how fully the task's hours are booked.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Planning; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization
{
    [Alias("TaskWithNotFullyBookedHours")]
    public class TaskWithInefficientBookingCapacityVisualization
    {
        /// <summary>
        /// Id is the task-resource record (TaskResId). JobId and TaskId carry the same PrimaryKey
        /// and AutoIncrement markers.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TaskResId")]
        public int Id { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("JobStatusID")]
        [ForeignKeyInformation(typeof(Job.JobStatus), "Id")]
        public int JobStatusId { get; set; }
        public string JobStatusText { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }
        public string JobText { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        public int TaskId { get; set; }

        [Alias("TaskText")]
        public string Text { get; set; }

        [Alias("TaskResponsibleId")]
        public int? ResponsibleId { get; set; }

        [Alias("TaskResponsibleName")]
        public string ResponsibleName { get; set; }

        /// <summary>
        /// Start and Deadline are required dates. DeadlineTime is separate and nullable, so a
        /// deadline may have no time of day.
        /// </summary>
        [Alias("TaskStart")]
        public DateTime Start { get; set; }

        [Alias("TaskDeadline")]
        public DateTime Deadline { get; set; }

        [Alias("TaskDeadlineTime")]
        public DateTime? DeadlineTime { get; set; }

        public int TaskStatus { get; set; }

        /// <summary>
        /// Nullable, so a row can carry no resource.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ResourceId { get; set; }
        public string ResourceName { get; set; }

        /// <summary>
        /// Read from the HoursRequered column. It is nullable, unlike HoursTimeEntry, which always
        /// holds a value.
        /// </summary>
        [Alias("HoursRequered")]
        public decimal? HoursRequired { get; set; }

        [Alias("HoursTimeEntry")]
        public decimal HoursTimeEntry { get; set; }

        public decimal? HoursNotScheduled { get; set; }

        public int JobProjectManagerId { get; set; }

        [Alias("TaskIcon")]
        public string Icon { get; set; }
    }
}
