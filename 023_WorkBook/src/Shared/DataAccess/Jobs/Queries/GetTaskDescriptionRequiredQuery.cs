/*
 * Request and result types for deciding, per task, whether supplementary text is required, with
 * each answer keyed by its job and task pair.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Shared.DataAccess.Jobs.Queries
{
    public class GetTaskDescriptionRequiredQuery : IRequest<GetTaskDescriptionRequiredQueryResult>
    {
        public GetTaskDescriptionRequiredQuery(IEnumerable<int> taskIds)
        {
            TaskIds = taskIds.ToList().AsReadOnly();
        }

        public IReadOnlyCollection<int> TaskIds { get; }
    }

    public class GetTaskDescriptionRequiredQueryResult
    {
        /// <summary>
        /// The handler fills TaskId in every key, unlike the job-only result where it is null.
        /// </summary>
        public GetTaskDescriptionRequiredQueryResult(Dictionary<(int JobId, int? TaskId), bool> decisions)
        {
            DecisionsBasedOnTaskIds = decisions;
        }

        /// <summary>
        /// TaskId is NOT OPTIONAL, TaskRequired IS provided
        /// </summary>
        public IReadOnlyDictionary<(int JobId, int? TaskId), bool> DecisionsBasedOnTaskIds { get; }
    }
}
