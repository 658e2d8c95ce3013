/*
 * Deletion contract for task links: read info for string link ids, delete those links, then update
 * tasks by int target ids.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Tasks.DataAccess.TaskLinkDeleteRequest
{
    public interface ITaskLinkDeleteRepository
    {
        Task<IReadOnlyCollection<TaskLinkDeleteInfo>> GetTaskLinkDeleteInfoAsync(
            IReadOnlyCollection<string> taskLinkIdList);

        Task DeleteTaskLinkListAsync(IReadOnlyCollection<string> taskLinkIdList);

        /// <summary>
        /// Takes int task ids, unlike the string link ids used by the two methods above.
        /// </summary>
        Task SetTaskAsNotDependedAsync(IReadOnlyCollection<int> targetIdList);
    }
}
