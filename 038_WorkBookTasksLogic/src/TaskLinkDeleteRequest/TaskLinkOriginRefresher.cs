/*
 * Re-points the origin of task links reachable from given source tasks. Links are loaded once for
 * all sources. For each request, the chain is then walked recursively from the source through each
 * link's target, and all collected link ids are written in one update carrying that request's new
 * origin.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using WorkBook.Shared.DataAccess;
using WorkBook.Tasks.DataAccess.TaskLinkDeleteRequest;

namespace WorkBook.Tasks.Logic.TaskLinkDeleteRequest
{
    public class TaskLinkOriginRefresher : ITaskLinkOriginRefresher
    {
        private readonly ITaskLinkOriginRefresherRepository _taskLinkOriginRefresherRepository;

        public TaskLinkOriginRefresher(IDbConnector dbConnector)
        {
            _taskLinkOriginRefresherRepository = new TaskLinkOriginRefresherRepository(dbConnector);
        }

        public async Task RefreshTaskLinkOriginAsync(int sourceTaskId, int newOriginTaskId)
        {
            var param = new RefreshTaskLinkOriginParams(sourceTaskId, newOriginTaskId);
            await RefreshTaskLinkOriginAsync(new List<RefreshTaskLinkOriginParams> { param });
        }

        public async Task RefreshTaskLinkOriginAsync(IReadOnlyCollection<RefreshTaskLinkOriginParams> paramsList)
        {
            var sourceTaskIds = paramsList.Select(p => p.SourceTaskId).ToList();
            // The walk below follows only links present in this result, which the repository loads
            // by source ids.
            var allTaskLinkList = await _taskLinkOriginRefresherRepository.GetAllTaskLinkInfoListAsync(sourceTaskIds);

            // When no links are loaded there is nothing to update, so the update call is skipped.
            if (!allTaskLinkList.Any())
            {
                return;
            }

            var taskLinkParamList = new List<UpdateTaskLinkOriginParams>();

            foreach (var param in paramsList)
            {
                // A link reachable from two requests is listed under both, each time with that
                // request's new origin.
                var taskLinkIdToUpdateList = GetTaskLinkIdToUpdateList(allTaskLinkList, param.SourceTaskId);

                taskLinkParamList.AddRange(taskLinkIdToUpdateList.Select(taskLinkId =>
                    new UpdateTaskLinkOriginParams(taskLinkId, param.NewOriginTaskId)));
            }

            await _taskLinkOriginRefresherRepository.UpdateTaskLinkOriginAsync(taskLinkParamList);
        }

        private IReadOnlyCollection<string> GetTaskLinkIdToUpdateList(IReadOnlyCollection<TaskLinkInfo> allTaskLinkList,
            int startSource)
        {
            var taskLinkIdToUpdateList = new List<string>();

            // Walks depth-first: each link's id is followed by the ids found from its target; for
            // example, links A→B and B→C walked from A give both ids in that order. The links must
            // not form a cycle, because the walk keeps no visited set.
            foreach (var taskLink in allTaskLinkList.Where(tl => tl.SourceTaskId == startSource))
            {
                taskLinkIdToUpdateList.Add(taskLink.Id);
                var taskLinkIdList = GetTaskLinkIdToUpdateList(allTaskLinkList, taskLink.TargetTaskId);
                taskLinkIdToUpdateList.AddRange(taskLinkIdList);
            }

            return taskLinkIdToUpdateList;
        }
    }
}
