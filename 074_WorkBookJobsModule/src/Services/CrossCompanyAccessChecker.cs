/*
 * Answers whether an employee may reach a job through the job's company. It loads two lookups up
 * front: job id to company id from Job rows, and the (company, employee) pairs from
 * EmployeeCompany rows flagged AllowJobAccess. A Create factory fills both before construction, so
 * each HasCrossCompanyAccess call runs in memory with no further queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Jobs.Module.Services
{
    internal class CrossCompanyAccessChecker
    {
        /// <summary>
        /// Keyed by job id; only the jobs loaded by the chosen Create overload are present.
        /// </summary>
        private readonly IDictionary<int, int> _jobToCompanyMap;
        private readonly HashSet<(int company, int employee)> _companyAccessMap;

        private CrossCompanyAccessChecker(IDictionary<int, int> jobMap, HashSet<(int company, int employee)> companyAccessMap)
        {
            _jobToCompanyMap = jobMap;
            _companyAccessMap = companyAccessMap;
        }

        /// <summary>
        /// Looks up the job's company, then tests the pair; a job id that was not loaded makes the
        /// dictionary indexer throw KeyNotFoundException rather than return false.
        /// </summary>
        public bool HasCrossCompanyAccess(int jobId, int employeeId)
        {
            var company = _jobToCompanyMap[jobId];
            return _companyAccessMap.Contains((company, employeeId));
        }

        private static async Task<IDictionary<int, int>> CreateJobToCompanyMap(IDbConnection db, IEnumerable<int> jobIds = null)
        {
            var q = db.From<Job>();
            q.Select(x => new { x.Id, x.CompanyId });
            if (jobIds != null)
            {
                q.WBIn(x => x.Id, jobIds);
            }

            return await db.DictionaryAsync<int, int>(q);
        }

        /// <summary>
        /// Without companyIds every flagged row is read; pairs are stored company first, the order
        /// HasCrossCompanyAccess builds its tuple in.
        /// </summary>
        private static async Task<HashSet<(int, int)>> CreateJobAccessMap(IDbConnection db, IEnumerable<int> companyIds = null)
        {
            var q = db
                .From<EmployeeCompany>()
                .Select(x => new { x.CompanyId, x.EmployeeId })
                .Where(x => x.AllowJobAccess);
            if (companyIds != null)
            {
                q.WBIn(x => x.CompanyId, companyIds);
            }

            return new HashSet<(int, int)>((await db.SelectAsync(q))
                .Select(x => (x.CompanyId, x.EmployeeId)));
        }

        public static async Task<CrossCompanyAccessChecker> Create(IDbConnection db)
        {
            var jobMap = await CreateJobToCompanyMap(db);
            var companyAccessMap = await CreateJobAccessMap(db);
            return new CrossCompanyAccessChecker(jobMap, companyAccessMap);
        }

        public static async Task<CrossCompanyAccessChecker> Create(IDbConnection db, IEnumerable<int> jobIds)
        {
            var jobMap = await CreateJobToCompanyMap(db, jobIds);
            // Limits the access query to the companies of the requested jobs; if jobs 5 and 6 both
            // belong to company 2, only company 2's rows are loaded.
            var distinctCompanyIds = jobMap.Values.Distinct();
            var companyAccessMap = await CreateJobAccessMap(db, distinctCompanyIds);

            return new CrossCompanyAccessChecker(jobMap, companyAccessMap);
        }
    }
}
