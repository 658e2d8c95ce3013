/*
 * Confirms that every job referenced by a batch of JobTeam rows exists. Each instance remembers
 * the ids it has already confirmed, so repeated calls query only for new ids.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Jobs.Module.Services
{
    internal class JobFilter
    {
        private readonly IDbConnection _db;
        private readonly HashSet<int> _checkedJobs = new();

        private JobFilter(IDbConnection dbConnection)
        {
            _db = dbConnection;
        }

        /// <summary>
        /// Provided a list of jobs to assign the resource to, check whether the jobs exist
        /// </summary>
        public async Task<bool> CheckIfJobsExist(List<JobTeam> insertObjects)
        {
            var ids = insertObjects
                .Select(x => x.JobId);

            // Duplicates collapse in the set, and an empty batch or all-known ids return true with
            // no query; ids are cached only after the whole new set is found.
            var newIds = new HashSet<int>(ids.Where(x => !_checkedJobs.Contains(x)));
            if (newIds.Count > 0)
            {
                if (!await CheckInDb(newIds))
                {
                    return false;
                }
                foreach(var x in newIds)
                {
                    _checkedJobs.Add(x);
                }
            }
            
            return true;
        }
        
        private async Task<bool> CheckInDb(HashSet<int> toCheck)
        {
            var q = _db.From<Job>();
            q.WBIn(x => x.Id, toCheck);
            var count = await _db.CountAsync(q);
            // Compares the row count with the distinct id count: asking for 4, 7 and 9 when only 4
            // and 9 exist counts 2, not 3, so false.
            return (count == toCheck.Count); // If they haven't all been found, then one/more don't exist
        }

        public static JobFilter Create(IDbConnection db)
        {
            return new JobFilter(db);
        }
    }
}
