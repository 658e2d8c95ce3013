/*
 * Extension methods that pull integer id lists out of task user sequences, returning an empty list
 * rather than null when the sequence is null.
 */
using WorkBook.Server.Services.Home.SimpleTaskView;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Client.Views.Home.SimpleTaskView
{
    public static class Util
    {
        /// <summary>
        /// Return Ids from a list of Task Users
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public static List<int> GetTaskResIds(this IEnumerable<TaskViewUser> items)
        {
            if (items == null)
            {
                return new List<int>();
            }
            // Users without a TaskRes are skipped, so the list can be shorter than the input.
            return
                items.Cast<TaskViewUser>().
                Where(x => x.TaskRes != null).
                Select(x => x.TaskRes.TaskResId).
                ToList();
        }

        public static List<int> GetTaskIds(this IEnumerable<TaskViewUser> items)
        {
            if (items == null)
            {
                return new List<int>();
            }
            // One id per user in input order, duplicates kept.
            return
                items.Cast<TaskViewUser>().
                Select(x => x.TaskId).
                ToList();
        }
    }
}
