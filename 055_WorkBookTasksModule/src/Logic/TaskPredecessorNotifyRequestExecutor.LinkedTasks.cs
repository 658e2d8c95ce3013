using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Agent;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Task;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.Module.Logic
{
    /// <summary>
    /// Written for the executor (no piece of the first commit holds these): the links to notify about, and the agent
    /// setup its reference records are kept under.
    /// </summary>
    public partial class TaskPredecessorNotifyRequestExecutor
    {
        /// <summary>
        /// The links whose predecessor (source) task is done and whose done date is not yet recorded for this agent
        /// setup (no reference record for the source, or one with an earlier date): what MakeNotification then posts
        /// and records.
        /// </summary>
        private async Task<List<TaskLinkTemp>> RetriveLinkedTask(TaskPredecessorNotifyRequest request)
        {
            var links = await _service.Db.SelectAsync<TaskLink>();
            if (links.Count == 0)
                return new List<TaskLinkTemp>();

            var sourceIds = links.Select(x => x.Source).Distinct().ToList();
            var doneDates = (await _service.Db.SelectAsync<TaskDTO>(x => sourceIds.Contains(x.Id) && x.DoneDate != null))
                .ToDictionary(x => x.Id, x => x.DoneDate.Value);
            if (doneDates.Count == 0)
                return new List<TaskLinkTemp>();

            var doneIds = doneDates.Keys.ToList();
            var notified = (await _service.Db.SelectAsync<AgentReferenceData>(x =>
                    x.AgentSetupId == (int)WBEnums.AgentSetup.TaskPredecessorNotify && doneIds.Contains((int)x.ReferenceId)))
                .GroupBy(x => x.ReferenceId.Value)
                .ToDictionary(x => x.Key, x => x.Max(r => r.ReferenceDate));

            return links
                .Where(x => doneDates.ContainsKey(x.Source)
                            && !(notified.TryGetValue(x.Source, out var noted) && noted >= doneDates[x.Source]))
                .Select(x => new TaskLinkTemp { TaskTargetId = x.Target, TaskSourceId = x.Source, DoneDate = doneDates[x.Source] })
                .ToList();
        }
    }

    /// <summary>The fixed setup ids the executor keeps its reference records under.</summary>
    internal static class WBEnums
    {
        internal enum AgentSetup
        {
            TaskPredecessorNotify = 1
        }
    }
}
