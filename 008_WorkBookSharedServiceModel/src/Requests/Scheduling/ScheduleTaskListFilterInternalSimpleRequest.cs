/*
 * Mirrors ScheduleTaskListFilterInternalRequest field for field, with the same SqlExpression
 * response and hidden metadata visibility. The difference is that each enum-typed field becomes
 * int: Periods, Priorities, TaskStatuses and the keys of both dimension dictionaries. A caller
 * holding only numeric values can fill this one without casting to the scheduling enums.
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
    public class ScheduleTaskListFilterInternalSimpleRequest : IReturn<SqlExpression<DTO.Job.Job>>
    {
        public int? ResourceId { get; set; }

        public List<int> Periods { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public List<int> Priorities { get; set; }

        public List<int> TaskStatuses { get; set; }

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
        /// Keyed by plain int where the other internal request uses ScheduleDimensions, so
        /// converting between the two means casting each key. EmployeeDimensions below follows the
        /// same pattern.
        /// </summary>
        public Dictionary<int, List<int>> Dimensions { get; set; }

        public Dictionary<int, List<int>> EmployeeDimensions { get; set; }

        public List<int> TaskIds { get; set; }

        public int? PlanId { get; set; }

        /// <summary>
        /// The four flags are nullable, so null marks an option the caller did not set, distinct
        /// from false.
        /// </summary>
        public bool? ShowOnlyTasksWithUnassignedBookings { get; set; }

        public bool? HideImportedCalendarItems { get; set; }

        public bool? ShowOnlyTasksWithEndDateWithinPeriod { get; set; }

        public bool? Milestone { get; set; }
    }
}
