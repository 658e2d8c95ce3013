/*
 * Groups one weekly task list with its detail rows, day-type colours and absence codes. Only
 * DetailLists starts as an empty list; the other lists stay null until they are set.
 */
using System.Collections.Generic;
using WorkBook.Server.Services.SchedulingBook.WeeklySchedule;

namespace WorkBook.Client.Views.Scheduling
{
    public class TaskListProxy
    {
        public List<ScheduleWeeklyDetailList> DetailLists { get; set; }
        public ScheduleWeeklyTaskList TaskList { get; set; }

        public List<DayTypeColor> DayTypeColors { get; set; }
        public List<AbsenceCode> AbsenceCodes { get; set; }

        public TaskListProxy()
        {
            DetailLists = new List<ScheduleWeeklyDetailList>();
        }
    }
}
