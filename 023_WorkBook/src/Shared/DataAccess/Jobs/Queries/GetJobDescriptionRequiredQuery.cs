/*
 * Request and result types for deciding, per job, whether supplementary text is required, keyed by
 * job with no task.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Shared.DataAccess.Jobs.Queries
{
    public class GetJobDescriptionRequiredQuery : IRequest<GetJobDescriptionRequiredQueryResult>
    {
        public GetJobDescriptionRequiredQuery(IEnumerable<int> jobIds, bool tasklessTimeRegReqSuppText)
        {
            JobIds = jobIds.ToList().AsReadOnly();
            // The handler ORs this flag into every job's decision, so when it is true every found
            // job maps to true.
            TasklessTimeRegReqSuppText = tasklessTimeRegReqSuppText;
        }

        public bool TasklessTimeRegReqSuppText { get; }

        public IReadOnlyCollection<int> JobIds { get; }
    }

    public class GetJobDescriptionRequiredQueryResult
    {
        /// <summary>
        /// The handler builds keys of the form (JobId, null); the dictionary is stored as given,
        /// not copied.
        /// </summary>
        public GetJobDescriptionRequiredQueryResult(Dictionary<(int JobId, int? TaskId), bool> decisionsBasedOnJobIds)
        {
            DecisionsBasedOnJobIds = decisionsBasedOnJobIds;
        }

        /// <summary>
        /// TaskId is OPTIONAL, TaskRequired not provided
        /// </summary>
        public IReadOnlyDictionary<(int JobId, int? TaskId), bool> DecisionsBasedOnJobIds { get; }
    }
}
