/*
 * Fills an hours figure on each caller item from summed time entries. Matching entries are read
 * once and summed three ways: by resource and task together, by resource alone, and by task alone.
 * The caller supplies delegates that read an item's resource and task ids and write the chosen
 * total back. The most specific sum that the item's ids allow is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Logic
{
    public static partial class TimeEntryHelper
    {
        public static Task AddTimeEntrySummarized<T>(IDbConnector dbConnector, T Item, Action<T, decimal> TaskHours, Func<T, int?> ResourceId, Func<T, int?> TaskId, IEnumerable<int> JobIds = null)
        {
            // Wraps the single item in a one-element list so it goes through the same lookup as a
            // collection.
            return AddTimeEntrySummarized(dbConnector, new List<T>() { Item }, TaskHours, ResourceId, TaskId, JobIds, false);
        }

        public static async Task AddTimeEntrySummarized<T>(IDbConnector dbConnector,
            IEnumerable<T> Collection, Action<T, decimal> TaskHours, Func<T, int?> ResourceId,
            Func<T, int?> TaskId, IEnumerable<int> JobIds = null, bool showOnlyApprovedStatus = false)
        {
            var timeEntry = await GetRelatedTimeEntry(dbConnector, JobIds);
            // TaskId.Value cannot throw here because the query keeps only entries whose TaskId is
            // not null. A null Hours adds 0 to each sum.
            var timeEntryGroup = timeEntry.GroupBy(x => (x.ResourceId, x.TaskId.Value)).ToDictionary(x => x.Key, x => x.Sum(y =>
                y.Hours.GetValueOrDefault()));
            var resourceGroup = timeEntry.GroupBy(x => x.ResourceId).ToDictionary(x => x.Key, x =>
                x.Sum(y => y.Hours.GetValueOrDefault()));
            var taskGroup = timeEntry.GroupBy(x => x.TaskId.Value).ToDictionary(x => x.Key, x
                => x.Sum(y => y.Hours.GetValueOrDefault()));
            foreach (var item in Collection)
            {
                bool taskFound = default, resourceFound = default;
                // With both ids set, only the pair sum is used: entries (R1,T1,2), (R1,T2,3) and
                // (R2,T1,4) give R1/T1 the value 2, and a pair with no entries gets 0.
                if (ResourceId(item).HasValue && TaskId(item).HasValue)
                {
                    decimal? hours = timeEntryGroup.GetValueOrDefault((ResourceId(item).Value, TaskId(item).Value));
                    TaskHours(item, hours ?? 0);
                    taskFound = true;
                }
                // With only a task id, T1 gets 2+4=6. With only a resource id, R1 gets 2+3=5. With
                // neither id, TaskHours is not called.
                if (!taskFound && TaskId(item).HasValue)
                {
                    decimal? hours = taskGroup.GetValueOrDefault(TaskId(item).Value);
                    TaskHours(item, hours ?? 0);
                }
                else if (!taskFound && !resourceFound && ResourceId(item).HasValue)
                {
                    decimal? hours = resourceGroup.GetValueOrDefault(ResourceId(item).Value);
                    TaskHours(item, hours ?? 0);
                }
            }
        }

        /// <summary>
        /// The time entries of the given jobs (every job when JobIds is null) that are booked on a
        /// task, with their resource, task and hours: the sums above key on the task id.
        /// </summary>
        private static async Task<List<TimeRegDTO>> GetRelatedTimeEntry(IDbConnector dbConnector, IEnumerable<int> JobIds)
        {
            var query = dbConnector.Db.From<TimeRegDTO>().Where(x => x.TaskId != null);
            if (JobIds != null)
                query.Where(x => Sql.In(x.JobId, JobIds));
            // Only these three columns are loaded, so other fields of the returned rows keep their
            // defaults.
            query.Select(x => new { x.ResourceId, x.TaskId, x.Hours });
            return await dbConnector.Db.SelectAsync(query);
        }
    }
}
