/*
 * Holds the weekly schedule for a resource and login session, with the hours not booked and a
 * TaskList of ScheduleWeeklyTaskList days. OrmLite ignores TaskList, so callers must fill it.
 * TaskViewFilterPriorityStatus is a separate id and text pair for priority statuses.
 */
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
// using WorkBook.Shared.Common.Constants; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.Scheduling.Week
{
    public class ScheduleWeeklyUserList
    {
        [Alias("ResId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Marked as a primary key alongside Id.
        /// </summary>
        [PrimaryKey, Alias("LoginSessionId")]
        public int SessionId { get; set; }

        [Alias("HrsNotBooked")]
        public decimal? HoursNotBooked { get; set; }

        [Ignore]
        public List<ScheduleWeeklyTaskList> TaskList { get; set; }
    }

    [Alias("TaskViewFilterPriorityStatus")]
    public class TaskViewFilterPriorityStatus
    {
        [Alias("PrioStatus")]
        public int? Id { get; set; }

        [Alias("PrioStatusText")]
        public string Text { get; set; }
    }
}
