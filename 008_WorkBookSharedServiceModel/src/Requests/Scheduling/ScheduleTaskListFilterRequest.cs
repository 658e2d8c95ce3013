/*
 * Public POST form of the task list filter, returning the matching task ids. Criteria arrive as
 * strings and nullable flags rather than the typed id lists of the internal requests, and this
 * class does no conversion of them.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Scheduling;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    [Route("/schedule/tasks/filter", Verbs="POST")]
    public class ScheduleTaskListFilterRequest : IReturn<List<int>>
    {
        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public string BookedResource { get; set; }

        public string EmployeeDimension { get; set; }

        public string TaskResponsible { get; set; }

        public string JobDimension { get; set; }

        public string Period { get; set; }

        public string TaskRelation { get; set; }

        public string TaskState { get; set; }

        public string Skills { get; set; }

        public bool? Open { get; set; }

        public bool? OnHold { get; set; }

        public bool? Closed { get; set; }

        public bool? ShowOnlyTasksWithUnassignedBookings { get; set; }

        public bool? HideImportedCalendarItems { get; set; }

        /// <summary>
        /// The word order differs from ShowOnlyTasksWithEndDateWithinPeriod on the internal
        /// requests, so a name-based property copy will not carry this value across.
        /// </summary>
        public bool? OnlyShowTasksWithEndDateWithinPeriod { get; set; }
    }
}
