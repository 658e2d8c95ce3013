/*
 * Answers whether an employee may reach a job's client using two lookups loaded up front. The
 * first maps job id to the ResourceId of the CustomerProject joined on the job's ProjectId. The
 * second is a set of (ResourceId, CustomerId) pairs from ResourceAccessDTO rows where AccessLevel
 * holds. A Create factory fills both, so HasAccessToClient runs in memory.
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
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Jobs.Module.Services
{
    internal class EmployeesAccessToClientsChecker
    {
        /// <summary>
        /// Filled through an inner join on ProjectId, so jobs with no matching CustomerProject row
        /// are absent.
        /// </summary>
        private readonly IDictionary<int, int> _jobToResourceIdMap;
        private readonly HashSet<(int resource, int customer)> _resourceAccessMap;

        private EmployeesAccessToClientsChecker(IDictionary<int, int> jobMap, HashSet<(int employee, int customer)> companyAccessMap)
        {
            _jobToResourceIdMap = jobMap;
            _resourceAccessMap = companyAccessMap;
        }

        /// <summary>
        /// Puts employeeId first and the job's mapped value second in the tested pair; a job id
        /// that was not loaded throws KeyNotFoundException.
        /// </summary>
        public bool HasAccessToClient(int jobId, int employeeId)
        {
            var customerId = _jobToResourceIdMap[jobId];
            return _resourceAccessMap.Contains((employeeId, customerId));
        }

        private static async Task<IDictionary<int, int>> CreateJobToResourceIdMap(IDbConnection db, IEnumerable<int> jobIds = null)
        {
            var q = db.From<Job>();
            q.Join<CustomerProject>((j, cp) => j.ProjectId == cp.Id);
            q.Select<Job, CustomerProject>((j, cp) => new { j.Id, cp.ResourceId });
            if (jobIds != null)
            {
                q.WBIn(x => x.Id, jobIds);
            }

            return await db.DictionaryAsync<int, int>(q);
        }

        /// <summary>
        /// When ids are given they filter the CustomerId column, and each pair is stored ResourceId
        /// first and CustomerId second, the order HasAccessToClient queries with.
        /// </summary>
        private static async Task<HashSet<(int, int)>> CreateResourceAccessMap(IDbConnection db, IEnumerable<int> resourceIds = null)
        {
            var q = db
                .From<ResourceAccessDTO>()
                .Select(x => new { x.ResourceId, x.CustomerId })
                .Where(x => x.AccessLevel);
            if (resourceIds != null)
            {
                q.WBIn(x => x.CustomerId, resourceIds);
            }

            return new HashSet<(int, int)>((await db.SelectAsync(q))
                .Select(x => (x.ResourceId, x.CustomerId)));
        }

        public static async Task<EmployeesAccessToClientsChecker> Create(IDbConnection db)
        {
            var resourceMap = await CreateJobToResourceIdMap(db);
            var resourceAccessMap = await CreateResourceAccessMap(db);
            return new EmployeesAccessToClientsChecker(resourceMap, resourceAccessMap);
        }

        public static async Task<EmployeesAccessToClientsChecker> Create(IDbConnection db, IEnumerable<int> jobIds)
        {
            var resourceMap = await CreateJobToResourceIdMap(db, jobIds);
            // The distinct values of the job map become the filter for the access query, keeping
            // it to rows whose CustomerId is among them.
            var distinctResourceIds = resourceMap.Values.Distinct();
            var resourceAccessMap = await CreateResourceAccessMap(db, distinctResourceIds);

            return new EmployeesAccessToClientsChecker(resourceMap, resourceAccessMap);
        }
    }
}
