/*
 * Holds booked resource hours per day and the read models built on them. CapacityUsed is the
 * stored row in CapUsed, with one row per reference, resource and day, and it records the hours
 * used and the fixed-start and recurrence details. CapacityUsedVisualization joins that usage with
 * job data such as status, priority, billability and sale. CapacityVisualization sets the daily
 * capacity against booked hours, and CapacityUsedTaskVisualization pairs a day with the end date
 * of its task.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.Resources.Capacities
{
    [Alias("CapUsed")]
    [CompositeIndex(true, nameof(ReferenceId), nameof(ResourceId), nameof(DayDate))]
    public class CapacityUsed
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public Int32 Id { get; set; }
        /// <summary>
        /// The reference points to a task-resource record, not straight to a task.
        /// </summary>
        [Alias("RefId")]
        [ForeignKeyInformation(typeof(TaskResDTO), "Id")]
        public Int32 ReferenceId { get; set; }
        [Alias("ResId")]
        [ForeignKeyInformation(typeof(Shared.ServiceModel.DTO.Resources.Resource), "Id")]
        public Int32 ResourceId { get; set; }
        /// <summary>
        /// Part of the unique index, so any time-of-day part makes otherwise equal days count as
        /// different keys.
        /// </summary>
        public DateTime DayDate { get; set; }
        [Alias("HrsUsed")]
        public Decimal HoursUsed { get; set; }
        public DateTime? CreateDate { get; set; }
        [Alias("StartTimeIsFixed")]
        public Int32? StartTimeFixed { get; set; }
        /// <summary>
        /// Null when the booking does not come from a task recurrence.
        /// </summary>
        [Alias("RecurrenceId")]
        public Int32? TaskRecurrenceBookingId { get; set; }
    }

    /// <summary>
    /// A read model with no table alias that adds the task, job status, priority, billability, sale
    /// and job to each day's usage.
    /// </summary>
    public class CapacityUsedVisualization
    {
        public Int32 Id { get; set; }
        [ForeignKeyInformation(typeof(Shared.ServiceModel.DTO.Resources.Resource), "Id")]
        public Int32 ResourceId { get; set; }
        public Int32? TaskId { get; set; }
        public DateTime DayDate { get; set; }
        public Decimal HoursUsed { get; set; }
        public Int32 ReferenceId { get; set; }
        [ForeignKeyInformation(typeof(Shared.ServiceModel.DTO.Job.JobStatus), "Id")]
        public Int32? JobStatusId { get; set; }
        public Int32? TaskPriority { get; set; }
        public Boolean? JobBillable { get; set; }
        public Decimal Sale { get; set; }
        [ForeignKeyInformation(typeof(Shared.ServiceModel.DTO.Job.Job), "Id")]
        public Int32 JobId { get; set; }
    }

    /// <summary>
    /// A daily capacity summary. Each nullable Current field sits beside a non-nullable base
    /// figure, so "no current value" stays distinct from 0.
    /// </summary>
    public class CapacityVisualization
    {
        public int ReferenceId { get; set; }
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Shared.ServiceModel.DTO.Resources.Resource), "Id")]
        public int ResourceId { get; set; }
        public DateTime DayDate { get; set; }
        /// <summary>
        /// ToDate is optional, so a row may cover just DayDate or run up to ToDate.
        /// </summary>
        public DateTime? ToDate { get; set; }
        public decimal Capacity { get; set; }
        public decimal? CapacityCurrent { get; set; }
        public decimal? AvailableCapacity { get; set; }
        public decimal HoursBooked { get; set; }
        public decimal? HoursBookedCurrent { get; set; }
        public decimal TotalHoursBooked { get; set; }
        public decimal? TotalHoursBookedCurrent { get; set; }
        public decimal TotalApprovedHoursBooked { get; set; }
        public decimal? TotalApprovedHoursBookedCurrent { get; set; }
        public decimal HoursNormal { get; set; }
        public decimal? HoursIdeal { get; set; }
        public decimal? HoursFlex { get; set; }
        public int BookingLevel { get; set; }
        public int? DayType { get; set; }
        public decimal? HoursHoliday { get; set; }
    }

    /// <summary>
    /// Pairs a usage day with the end date of its task.
    /// </summary>
    public class CapacityUsedTaskVisualization
    {
        public Int32 Id { get; set; }
        public DateTime DayDate { get; set; }
        public DateTime TaskEndDate { get; set; }
    }
}
