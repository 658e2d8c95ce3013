/*
 * Holds the typed criteria for building a task query. It has no Route, and its response type is an
 * OrmLite SqlExpression over Job: a query builder rather than fetched rows, so the caller gets a
 * query it can extend before running it. Restrict with RequestAttributes.None keeps it out of the
 * ServiceStack metadata listings.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Scheduling;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    [Restrict(VisibilityTo = global::ServiceStack.RequestAttributes.None)]
    public class ScheduleTaskListFilterInternalRequest : IReturn<SqlExpression<DTO.Job.Job>>
    {
        public int? ResourceId { get; set; }

        /// <summary>
        /// Periods, Priorities and TaskStatuses use the scheduling enum types here, while the
        /// Simple variant of this request carries the same fields as plain ints.
        /// </summary>
        public List<SchedulePeriodType> Periods { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public List<ScheduleTaskPriority> Priorities { get; set; }

        public List<ScheduleTaskStatus> TaskStatuses { get; set; }

        public List<int> JobStatuses { get; set; }

        public List<int> TicketTypes { get; set; }

        public List<int> TicketStatuses { get; set; }

        public List<int> BookedResources { get; set; }

        public List<int> Customers { get; set; }

        public List<int> Projects { get; set; }

        public List<int> Tags { get; set; }

        public List<int> Teams { get; set; }

        public List<int> Departments { get; set; }

        public List<int> Positions { get; set; }
        
        public List<int> Skills { get; set; }

        public List<int> TaskResponsible { get; set; }

        public List<int> Companies { get; set; }

        public List<int> TaskProgressStatuses { get; set; }

        public List<int> ScrumSprints { get; set; }

        /// <summary>
        /// Each key names a dimension, and its list holds the ids given for it. EmployeeDimensions
        /// below works the same way with ScheduleEmployeeDimensions keys.
        /// </summary>
        public Dictionary<ScheduleDimensions, List<int>> Dimensions { get; set; }

        public Dictionary<ScheduleEmployeeDimensions, List<int>> EmployeeDimensions { get; set; }
        
        public List<int> TaskIds { get; set; }

        public int? PlanId { get; set; }

        public bool? ShowOnlyTasksWithUnassignedBookings { get; set; }

        public bool? HideImportedCalendarItems { get; set; }

        public bool? ShowOnlyTasksWithEndDateWithinPeriod { get; set; }

        public bool? Milestone { get; set; }
    }
}
