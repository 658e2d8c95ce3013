/*
 * Declares view shapes for time entry screens: one registered entry with its job, task, customer
 * and approval fields, per-task sums for a resource, and a flag saying whether a description is
 * required for a given entry, job or task. Alias maps properties onto short column names, and
 * ForeignKeyInformation points values at Employee, Activity, Resource, Job, Task and Customer
 * properties. The types hold data only.
 */
using ServiceStack.DataAnnotations;
using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
    /// <summary>
    /// Hours is nullable, while ActivityId and TaskNumber are plain ints that read as 0 when left
    /// unset.
    /// </summary>
    public class TimeEntryVisualization
    {
        [Alias("RecId")]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        [Alias("EmpId")]
        public int EmployeeId { get; set; }
        [Alias("SeqNo")]
        public int SequenceNumber { get; set; }
        [Alias("RegHrs")]
        public decimal? Hours { get; set; }
        [Alias("RegDescr")]
        public string Description { get; set; }
        /// <summary>
        /// Still read from RegDescrReq, so loads keep filling it; code that uses it gets an
        /// obsolete warning at compile time.
        /// </summary>
        [Alias("RegDescrReq")]
        [Obsolete("Whether a description is required is determined by system variables 750, 728, 567 among others. This field will be removed in a future version")]
        public bool DescriptionRequired { get; set; }
        [Alias("RegDate")]
        public DateTime RegistrationDate { get; set; }
        [Alias("Aid")]
        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
        public int ActivityId { get; set; }
        /// <summary>
        /// ApprovalStatus is a bare int; the rejection resource, comment and date are nullable and
        /// stay null when unset.
        /// </summary>
        public int ApprovalStatus { get; set; }
        [Alias("IsBillable")]
        public bool Billable { get; set; }
        public DateTime? CorrectionDate { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ApprovalRejectResourceId { get; set; }
        public string ApprovalRejectComment { get; set; }
        public DateTime? ApprovalRejectDate { get; set; }
        // Job related
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
        public int JobId { get; set; }
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.JobName))]
        public string JobName { get; set; }
        // Task related
        [ForeignKeyInformation(typeof(Task.Task), nameof(Task.Task.Id))]
        public int? TaskId { get; set; }
        [ForeignKeyInformation(typeof(Task.Task), nameof(Task.Task.TaskName))]
        public string TaskName { get; set; }
        /// <summary>
        /// TaskNumber is non-nullable though TaskId is nullable, so an entry with no task still
        /// carries a TaskNumber, 0 by default.
        /// </summary>
        [ForeignKeyInformation(typeof(Task.Task), nameof(Task.Task.TaskNumber))]
        public int TaskNumber { get; set; }
        // Customer related
        [ForeignKeyInformation(typeof(Resources.Customer), nameof(Resources.Customer.Name))]
        public string CustomerName { get; set; }
        /// <summary>
        /// The total amount of hours booked for the task
        /// </summary>
        public decimal? TaskResourceHoursBooked { get; set; }
        /// <summary>
        /// The total amount of hours used by the resource for the task
        /// </summary>
        public decimal? TaskResourceHoursUsed { get; set; }

        // Written for 029's tasks of today (TimeEntryVisualizationService), which reads them from the day's entries; the
        // day list of TimeEntryService.3 selects no such columns, so they keep their defaults there.
        public string TaskDescription { get; set; }
        public string JobDescription { get; set; }
        /// <summary>
        /// Nullable bools such as HasMilestone, TimeConstrained, HasTimeCodes and Access need
        /// GetValueOrDefault or a HasValue test, since a bool? cannot be used directly as an if
        /// condition.
        /// </summary>
        public bool? HasMilestone { get; set; }
        /// <summary>
        /// CustomerType is an int? here, not an enum type.
        /// </summary>
        public int? CustomerType { get; set; }
        public bool? TimeConstrained { get; set; }
        public DateTime? MilestoneDate { get; set; }
        public DateTime? StopDate { get; set; }
        public bool? HasTimeCodes { get; set; }
        public decimal? PlanHoursTaskResource { get; set; }
        public int? TaskTypeId { get; set; }
        public string TaskDescriptionFieldText { get; set; }
        public bool? Access { get; set; }
        public int? Accuracy { get; set; }
        public int? LockedLate { get; set; }

    }

    /// <summary>
    /// Pairs a resource and a task with registered hours and status flags; HasTimeRegistration and
    /// HasTimeEntry are nullable, so null stays distinct from false.
    /// </summary>
    public class TimeEntryTaskResourceSumVisualization
    {
        public int Id { get; set; }
        public int ResourceId { get; set; }
        public int TaskId { get; set; }
        public decimal HoursTimeRegistration { get; set; }
        public bool Done { get; set; }
        public bool? HasTimeRegistration { get; set; }

        // Written for 029's task resource sum (TimeEntryVisualizationService): the columns its queries select and the
        // values it fills in afterwards.
        public int JobId { get; set; }
        /// <summary>
        /// WorkFlowId, TaskTypeId and the approval, correction and deletion flags are non-nullable,
        /// so they read as 0 or false until set.
        /// </summary>
        public int WorkFlowId { get; set; }
        public int TaskTypeId { get; set; }
        public string TaskTypeName { get; set; }
        public bool IsApproved { get; set; }
        public bool Iscorrection { get; set; }
        public bool Isdeleted { get; set; }
        public string ApprovedByResource { get; set; }
        public bool? HasTimeEntry { get; set; }
    }

    /// <summary>
    /// All three ids are nullable and may be null independently; Required is a plain bool, false by
    /// default.
    /// </summary>
    public class TimeEntryDescriptionRequiredVisualization
    {
        public int? TimeEntryId { get; set; }
        public int? JobId { get; set; }
        public int? TaskId { get; set; }
        public bool Required { get; set; }
    }
}
