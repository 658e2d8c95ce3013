/*
 * Queries the job dirty-log table through OrmLite, returning its newest entry id and the distinct
 * job ids logged after a given id.
 */
using System.Data;
using ServiceStack.OrmLite;
// using WorkBook.Jobs.Logic.Interfaces; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Jobs.Module.DirtyJobs;

public class DirtyJobsLog(IDbConnection db)
    : IDirtyJobsLog
{
    /// <summary>
    /// Returns null when the table has no rows.
    /// </summary>
    public long? GetLastJobLogEntryId() =>
        db.Scalar<long?>(db
            .From<JobIsDirtyLogDTO>()
            .Select(j => j.Id)
            .OrderByDescending(j => j.Id)
            .Take(1));
    
    
    public IEnumerable<int> GetJobsInsertedAfter(long lastSeenId)
    {
        var query = db.From<JobIsDirtyLogDTO>()
            .Where(x => x.Id > lastSeenId)
            .SelectDistinct(x=>x.JobId);

        return db.ColumnDistinct<int>(query);
    }
}
