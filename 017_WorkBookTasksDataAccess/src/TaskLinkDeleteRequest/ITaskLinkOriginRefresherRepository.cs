/*
 * Reads link info for int source task ids and writes updated link origins from a collection of
 * UpdateTaskLinkOriginParams.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Tasks.DataAccess.TaskLinkDeleteRequest
{
    public interface ITaskLinkOriginRefresherRepository
    {
        Task<IReadOnlyCollection<TaskLinkInfo>> GetAllTaskLinkInfoListAsync(
            IReadOnlyCollection<int> sourceTaskIdList);

        Task UpdateTaskLinkOriginAsync(
            IReadOnlyCollection<UpdateTaskLinkOriginParams>
                taskLinkIdToUpdateOriginList);
    }
}
