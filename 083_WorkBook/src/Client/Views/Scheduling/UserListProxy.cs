/*
 * Groups one weekly user list and its Ress with that user's task list proxies. TaskLists starts
 * empty, so the total converters add up zero instead of failing.
 */
using System.Collections.Generic;
using WorkBook.Server.Services.SchedulingBook.WeeklySchedule;

namespace WorkBook.Client.Views.Scheduling
{
    public class UserListProxy
    {
        public List<TaskListProxy> TaskLists { get; set; }
        public ScheduleWeeklyUserList UserList { get; set; }
        public Ress Ress { get; set; }

        public UserListProxy()
        {
            TaskLists = new List<TaskListProxy>();
        }
    }
}
