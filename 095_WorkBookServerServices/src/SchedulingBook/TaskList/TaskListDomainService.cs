/*
 * Exposes the task-list data to authenticated callers in the Employee role. Query methods pass
 * straight through to the data context's tables and composable functions, so filters the client
 * adds run in SQL. One invoke operation returns which of the given tasks carry any of the given
 * tags. Two update methods persist a task's status by a direct SQL command on dbo.Task rather than
 * through the row's own mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// Implements application logic using the TaskListDataClassesDataContext context, for the client's WorkBook.Server.Services.SchedulingBook.TaskList.TaskListDomainContext.

namespace WorkBook.Server.Services.SchedulingBook.TaskList
{
    /// <summary>
    /// These attributes apply to every operation in the class. A caller who is not signed in, or
    /// not in the Employee role, is refused before any method runs.
    /// </summary>
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class TaskListDomainService : WorkBookDomainService<TaskListDataClassesDataContext>
    {
        public IQueryable<ResourcesWithTasksResult> GetResourcesWithTasks()
        {
            return base.DataContext.GetResourcesWithTasks();
        }

        /// <summary>
        /// Taking int rather than int? means the client must supply a value, so the function never
        /// receives NULL from this path.
        /// </summary>
        public IQueryable<ScheduleTaskListFilterKeyListResult> GetScheduleTaskListFilterKeyList(int userId)
        {
            return base.DataContext.GetScheduleTaskListFilterKeyList(userId);
        }

        public IQueryable<ScheduleTaskListGroupListResult> GetScheduleTaskListGroupList()
        {
            return base.DataContext.GetScheduleTaskListGroupList();
        }

        public IQueryable<Tag> GetTags()
        {
            return base.DataContext.Tags;
        }

        /// <summary>
        /// As an invoke operation, this runs once per call and returns plain ids, not entities the
        /// client tracks.
        /// </summary>
        [Invoke]
        public IEnumerable<int> GetTaskFromTags(List<string> tags, List<int> taskIds)
        {
            // The given tasks that carry one of the tags (dbo.TagRef links a tag to the task it is set on).
            var names = tags.ToList();
            // Contains on the local list becomes an SQL IN over TagName. Names matching no tag
            // simply drop out.
            var tagIds = base.DataContext.Tags.Where(x => names.Contains(x.TagName)).Select(x => x.TagId).ToList();
            // Returning early when no name matched avoids building "IN ()", which is not valid
            // SQL. An empty tags list therefore gives an empty result.
            if (tagIds.Count == 0)
                return new List<int>();

            // For example, tagIds [4, 9, 15] gives "{0}, {1}, {2}". ExecuteQuery then sends the
            // three ids as parameters in that order.
            var placeholders = string.Join(", ", tagIds.Select((x, i) => "{" + i + "}"));
            var tagged = base.DataContext.ExecuteQuery<int>("SELECT DISTINCT RefId FROM dbo.TagRef WHERE TagId IN (" + placeholders + ")", tagIds.Cast<object>().ToArray()).ToList();
            // The result keeps the caller's order and any duplicates in taskIds. Each Contains is
            // a linear scan of the matched RefIds.
            return taskIds.Where(x => tagged.Contains(x)).ToList();
        }

        /// <summary>
        /// All eight filters are nullable. A null is passed through as SQL NULL, and what it means
        /// is decided by the function.
        /// </summary>
        public IQueryable<TaskView> GetTaskView(int? periodSpan, int? taskId, DateTime? pB, DateTime? pE, int? taskType, int? jobStatus, int? scope, int? scopeId)
        {
            return base.DataContext.GetTaskView(periodSpan, taskId, pB, pE, taskType, jobStatus, scope, scopeId);
        }

        public IQueryable<TaskViewFilterJobStatus> GetTaskViewFilterJobStatus()
        {
            return base.DataContext.TaskViewFilterJobStatuses;
        }

        public IQueryable<TaskViewFilterPriorityStatus> GetTaskViewFilterPriorityStatus()
        {
            return base.DataContext.TaskViewFilterPriorityStatuses;
        }

        public IQueryable<TaskViewFilterTreeSourceResult> GetTaskViewFilterTreeSource()
        {
            return base.DataContext.GetTaskViewFilterTreeSource();
        }

        public IQueryable<TaskViewWithResource> GetTaskViewWithResources(int? periodSpan, int? taskId, DateTime? pB, DateTime? pE, int? taskType, int? jobStatus, int? scope, int? scopeId)
        {
            return base.DataContext.GetTaskViewWithResources(periodSpan, taskId, pB, pE, taskType, jobStatus, scope, scopeId);
        }

        public void UpdateTaskView(TaskView entity)
        {
            // The list's rows are the tasks' reads; what the client changes on them is the task's status (set done).
            var original = base.ChangeSet.GetOriginal(entity);
            // When GetOriginal gives null, the update runs unconditionally. Otherwise it writes
            // only if TaskStatus differs, for example original 0 and new 1. Any other edited
            // member is not saved.
            if (original == null || original.TaskStatus != entity.TaskStatus)
                base.DataContext.ExecuteCommand("UPDATE dbo.Task SET TStatus = {0} WHERE TaskId = {1}", entity.TaskStatus, entity.TaskId);
        }

        public void UpdateTaskViewWithResource(TaskViewWithResource entity)
        {
            // The list's rows are the tasks' reads; what the client changes on them is the task's status (set done).
            var original = base.ChangeSet.GetOriginal(entity);
            // The logic matches UpdateTaskView. Only TaskStatus reaches dbo.Task, keyed by TaskId,
            // and it is written only when changed or when no original was sent.
            if (original == null || original.TaskStatus != entity.TaskStatus)
                base.DataContext.ExecuteCommand("UPDATE dbo.Task SET TStatus = {0} WHERE TaskId = {1}", entity.TaskStatus, entity.TaskId);
        }
    }
}
