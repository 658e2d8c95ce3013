/*
 * Request and result types for asking which of a set of job ids exist.
 */
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Shared.DataAccess.Jobs.Queries
{
    public class CheckIfJobsExistsQuery : IRequest<CheckIfJobsExistsResult>
    {
        public CheckIfJobsExistsQuery(IEnumerable<int> jobIds)
        {
            // ToList copies the ids once, so a lazy sequence is evaluated here and later changes
            // to the caller's collection do not reach the request.
            SoughtJobIds = jobIds.ToList().AsReadOnly();
        }

        public IReadOnlyCollection<int> SoughtJobIds { get; }
    }

    public class CheckIfJobsExistsResult
    {
        public CheckIfJobsExistsResult(IEnumerable<int> foundJobsIds)
        {
            // Stored as a set, so repeated ids appear once.
            FoundJobsIds = foundJobsIds.ToWBHashSet();
        }
        public IReadOnlyCollection<int> FoundJobsIds { get; }
    }
}
