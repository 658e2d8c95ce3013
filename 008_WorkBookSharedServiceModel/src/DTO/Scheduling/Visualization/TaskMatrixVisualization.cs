/*
 * Defines the row and request shapes behind the scheduling visualizations: per-job hour figures,
 * bookings to move, customer, project and job pick lists for adding a task, a week-list filter
 * tree, a per-resource progress summary and the task matrix. TaskMatrix is the only type with a
 * route, the POST body for updating the matrix, and it nests TaskMatrixDetail entries through
 * Details. The other classes are plain rows that relate only through ResourceId, JobId, CustomerId
 * and ProjectId values, with no shared state or required call order.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Dashboards.Incoming; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.Response.Scheduling; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization
{
    /// <summary>
    /// Id is computed from JobId and has no setter, so each row is identified by its job: JobId 42
    /// yields Id 42, and Id cannot be assigned on its own.
    /// </summary>
    public class ETCResourceVisualization
    {
        public int Id => JobId;
        [ForeignKeyInformation(typeof(DTO.Job.Job), "Id")]
        public int JobId { get; set; }
        /// <summary>
        /// The hour and amount figures are non-nullable decimals, so an unset value reads as 0
        /// rather than null.
        /// </summary>
        public decimal Hours { get; set; }
        public decimal HoursAmount { get; set; }
        public decimal HoursNotBooked { get; set; }
        public decimal HoursNotBookedAmount { get; set; }
    }

    /// <summary>
    /// Id is a plain settable int with no key attributes, so whatever builds the row must supply
    /// it.
    /// </summary>
    public class ScheduleBookingsToMoveVisualization
    {
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
        [ForeignKeyInformation(typeof(DTO.Job.Job), "Id")]
        public int JobId { get; set; }
        public int StatusId { get; set; }
        public int TaskId { get; set; }
        public int BookingApprovalStatus { get; set; }
        public int TaskResponsibleResouceId { get; set; }
        public bool Done { get; set; }
        public int PriorityId { get; set; }
        public int TaskStatus { get; set; }
        public string CustomerName { get; set; }
        public string PhaseText { get; set; }
        public int? AssignedResourceId { get; set; }
        public decimal HoursTimeRegistration { get; set; }

        /// <summary>
        /// The dates are required while StartTime and EndTime are nullable, so a booking can carry
        /// dates without a time of day; an unset StartDate or EndDate stays at DateTime's default
        /// value.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime? EndTime { get; set; }
    }

    /// <summary>
    /// Customer pick-list rows combine ResourceId and CustomerId, with the MyClients flag carried
    /// on each row.
    /// </summary>
    public class ScheduleCalendarAddTaskCustomerVisualization
    {
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }
        public string CustomerName { get; set; }
        public bool MyClients { get; set; }
    }

    /// <summary>
    /// Project rows carry both CustomerId and ResourceId, so one project can show up once per
    /// resource it is listed for.
    /// </summary>
    public class ScheduleCalendarAddTaskProjectVisualization
    {
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
        public string ProjectName { get; set; }
        public bool MyClients { get; set; }
    }

    public class ScheduleCalendarAddTaskJobVisualization
    {
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
        public int Id { get; set; }
        public string JobName { get; set; }
        public string ProjectName { get; set; }
        public string CompanyInitials { get; set; }
    }

    /// <summary>
    /// Repeats the job pick-list columns and adds CustomerId, ProjectId and the MyClients and
    /// OnlyActiveProjects flags, so cached rows can be narrowed on those values without another
    /// lookup.
    /// </summary>
    public class ScheduleCalendarAddTaskJobCacheVisualization
    {
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
        public int Id { get; set; }
        public string JobName { get; set; }
        public string ProjectName { get; set; }
        public string CompanyInitials { get; set; }
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }
        public int ProjectId { get; set; }
        public bool MyClients { get; set; }
        public bool OnlyActiveProjects { get; set; }
    }

    /// <summary>
    /// Unlike ScheduleWeekListFilterTreeDTO, Parent, Scope and ScopeReferenceId are non-nullable,
    /// so a node whose ParentId is null has to be given some int value when copied into this shape.
    /// </summary>
    public class ScheduleWeekListFilterTreeVisualization
    {
        public int Id { get; set; }
        public int Parent { get; set; }
        public string Text { get; set; }
        public int Scope { get; set; }
        public int ScopeReferenceId { get; set; }
        /// <summary>
        /// IconType and ExtraText have no counterpart in the DTO and must be filled in separately.
        /// </summary>
        public int IconType { get; set; }
        public string ExtraText { get; set; }
    }

    /// <summary>
    /// After the top-level BookedHours and UsedHours pairs, each of the eight buckets (Overdue,
    /// Started, NotStarted, Active, Future, Today, ThisWeek, ThisMonth) repeats one six-field
    /// shape: a count, booked and used hours, and Total versions of all three.
    /// </summary>
    public class TaskCalculatedResourceProgressSummaryDetailVisualization
    {
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ResourceId { get; set; }
        public decimal? BookedHours { get; set; }
        public decimal? UsedHours { get; set; }
        public decimal? BookedHoursTotal { get; set; }
        public decimal? UsedHoursTotal { get; set; }
        /// <summary>
        /// Counts are ints that default to 0 while hours are nullable, so a bucket with no hours
        /// can be told apart from one with zero hours.
        /// </summary>
        public int Overdue { get; set; }
        public decimal? OverdueBookedHours { get; set; }
        public decimal? OverdueUsedHours { get; set; }
        public int OverdueTotal { get; set; }
        public decimal? OverdueBookedHoursTotal { get; set; }
        public decimal? OverdueUsedHoursTotal { get; set; }
        public int Started { get; set; }
        public decimal? StartedBookedHours { get; set; }
        public decimal? StartedUsedHours { get; set; }
        public int StartedTotal { get; set; }
        public decimal? StartedBookedHoursTotal { get; set; }
        public decimal? StartedUsedHoursTotal { get; set; }
        public int NotStarted { get; set; }
        public decimal? NotStartedBookedHours { get; set; }
        public decimal? NotStartedUsedHours { get; set; }
        public int NotStartedTotal { get; set; }
        public decimal? NotStartedBookedHoursTotal { get; set; }
        public decimal? NotStartedUsedHoursTotal { get; set; }

        public int Active { get; set; }
        public decimal? ActiveBookedHours { get; set; }
        public decimal? ActiveUsedHours { get; set; }
        public int ActiveTotal { get; set; }
        public decimal? ActiveBookedHoursTotal { get; set; }
        public decimal? ActiveUsedHoursTotal { get; set; }

        public int Future { get; set; }
        public decimal? FutureBookedHours { get; set; }
        public decimal? FutureUsedHours { get; set; }
        public int FutureTotal { get; set; }
        public decimal? FutureBookedHoursTotal { get; set; }
        public decimal? FutureUsedHoursTotal { get; set; }

        public int Today { get; set; }
        public decimal? TodayBookedHours { get; set; }
        public decimal? TodayUsedHours { get; set; }
        public int TodayTotal { get; set; }
        public decimal? TodayBookedHoursTotal { get; set; }
        public decimal? TodayUsedHoursTotal { get; set; }

        public int ThisWeek { get; set; }
        public decimal? ThisWeekBookedHours { get; set; }
        public decimal? ThisWeekUsedHours { get; set; }
        public int ThisWeekTotal { get; set; }
        public decimal? ThisWeekBookedHoursTotal { get; set; }
        public decimal? ThisWeekUsedHoursTotal { get; set; }

        public int ThisMonth { get; set; }
        public decimal? ThisMonthBookedHours { get; set; }
        public decimal? ThisMonthUsedHours { get; set; }
        public int ThisMonthTotal { get; set; }
        public decimal? ThisMonthBookedHoursTotal { get; set; }
        public decimal? ThisMonthUsedHoursTotal { get; set; }
    }

    /// <summary>
    /// Route makes this the POST body for the task matrix update path.
    /// </summary>
    [Route("/schedule/visualization/taskmatrix/update", Verbs = "POST")]
    [DatabaseTable(false)]
    public class TaskMatrix
    {
        public int TaskResourceId { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
        [ForeignKeyInformation(typeof(DTO.Job.Job), "Id")]
        public int JobId { get; set; }
        public int TaskId { get; set; }
        public decimal? Sale { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime? EndTime { get; set; }
        public int TaskStatus { get; set; }
        public int BookingStatus { get; set; }
        public decimal TaskHours { get; set; }
        /// <summary>
        /// TaskResourceIds and Details are reference-typed lists and stay null when a request omits
        /// them, so readers must check for null before iterating.
        /// </summary>
        public List<int> TaskResourceIds { get; set; }
        public List<TaskMatrixDetail> Details { get; set; }
        public string TaskName { get; set; }
        public string CustomerName { get; set; }
        public int? TaskProgressId { get; set; }
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }
        public int TaskPhaseId { get; set; }
        [ForeignKeyInformation(typeof(Department), "Id")]
        public int DepartmentId { get; set; }
        public int EmployeePosition { get; set; }
        public int ApprovalStatus { get; set; }
        public int BookingApprovalStatus { get; set; }
        public bool Done { get; set; }
        public int PriorityId { get; set; }
        [ForeignKeyInformation(typeof(JobStatus), "Id")]
        public int JobStatusId { get; set; }
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int? CompanyId { get; set; }
        public int Interval { get; set; }
        public int ShowType { get; set; }
        public int ProjectManagerId { get; set; }
        public int AccountManagerId { get; set; }
        public int? EmployeeHolidayRecordId { get; set; }
        public int? EmployeeHolidayAbsenceCode { get; set; }
        public bool Access { get; set; }
        public bool? InactivePlan { get; set; }
        public float? ActivationEstimate { get; set; }
        public bool? JobBillable { get; set; }
        public int? TaskPriority { get; set; }
        /// <summary>
        /// Unlike the other keys here, this one points at Task's CostingCodeId column rather than
        /// at an Id.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Task.Task), "CostingCodeId")]
        public int? CostingCodeId { get; set; }
        public decimal TotalCapacity { get; set; }
        public decimal HoursTimeRegistration { get; set; }
    }

    /// <summary>
    /// Entries travel in TaskMatrix.Details, each carrying its own TaskId and a FromDate–ToDate
    /// span on top of what CapacityUsed defines.
    /// </summary>
    [DatabaseTable(false)]
    public class TaskMatrixDetail : CapacityUsed
    {
        public int TaskId { get; set; }
        public decimal? Capacity { get; set; }
        public int DayTypeId { get; set; }
        public bool InTaskPeriod { get; set; }
        /// <summary>
        /// Capacity and Hours are nullable, while OtherHours and HoursHoliday are non-nullable and
        /// default to 0.
        /// </summary>
        public decimal? Hours { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public decimal OtherHours { get; set; }
        public decimal HoursHoliday { get; set; }
    }
}
